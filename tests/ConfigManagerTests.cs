using System;
using System.Data.SqlClient;
using System.IO;
using EmployeeVuCommon;
using EmployeeVuConfig;
using Microsoft.Web.Administration;
using Xunit;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// The configuration manager's main form, through the jobs its buttons run once their dialogs
    /// are answered: against the SQL Server stand-in (EMPLOYEEVU_SQL, started by .ci/run) and the
    /// IIS stand-in (a fresh EMPLOYEEVU_IIS_CONFIG per test). Windows Forms needs a display: .ci/run
    /// runs the tests under xvfb-run.
    /// </summary>
    public class ConfigManagerTests
    {
        static readonly string Server = Environment.GetEnvironmentVariable( "EMPLOYEEVU_SQL" ) ?? "127.0.0.1,14330";

        static ConfigManagerTests()
        {
            ToolRunner.PrepareDatabaseTools();

            // What the program's Main sets.
            Options.OptionKey = "EmployeeVuConfig";
        }

        static string TempFolder()
        {
            return Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() ) ).FullName;
        }

        [Fact]
        public void CreatesADatabaseSavesItsConnectionBacksItUpAndRestoresIt()
        {
            string db = "EvCfg" + Guid.NewGuid().ToString( "N" ).Substring( 0, 8 );
            string file = Path.Combine( TempFolder(), db + ".bak" );

            using ( MainForm form = new MainForm() )
            {
                form.UseServer( Server );
                form.CreateDatabase( db, "Cfg_Secret1", null );
                form.BackupDatabase( file );

                // The server lists it now, so it can only be opened.
                Assert.Contains( "already exists", Assert.Throws<ApplicationException>( () => form.CreateDatabase( db, "Cfg_Secret1", null ) ).Message );

                // An administrator added after the backup is gone once it is restored; the
                // database is optimized as the form's Optimize does it.
                DbManager.RunAddUserScript( DbManager.GetConnection( Server, db ), "DOMAIN\\later" );
                form.RestoreDatabase( file );
                DbManager.RunOptimizeScript( DbManager.GetConnection( Server, db ) );
            }

            // The web app's connection: the 'employeevu' login on the new database, readable with
            // the key the backup tool uses.
            SqlConnectionStringBuilder saved = new SqlConnectionStringBuilder( Options.GetConnectionString( false ) );
            Assert.Equal( Server, saved.DataSource );
            Assert.Equal( db, saved.InitialCatalog );
            Assert.Equal( "employeevu", saved.UserID );
            Assert.True( Options.IsDbRole );
            Assert.Equal( new Version( 1, 0, 0, 0 ), DbManager.VerifyConnection( false, new SqlConnection( saved.ConnectionString ) ) );

            // The creator is the web application's first administrator, and after the restore the only one.
            using ( SqlConnection cn = new SqlConnection( saved.ConnectionString ) )
            {
                cn.Open();
                Assert.Equal( 1, Convert.ToInt32( new SqlCommand( "SELECT COUNT(*) FROM SysAdminLogins", cn ).ExecuteScalar() ) );
                Assert.Equal( AppHelper.CurrentUserID, new SqlCommand( "SELECT DomainLogin FROM SysAdminLogins", cn ).ExecuteScalar() );
            }

            Assert.True( new FileInfo( file ).Length > 0 );
        }

        [Fact]
        public void CreateRefusesANameTheScriptsCannotTakeUnquoted()
        {
            using ( MainForm form = new MainForm() )
            {
                form.UseServer( Server );

                ApplicationException e = Assert.Throws<ApplicationException>( () => form.CreateDatabase( "Ev]; DROP DATABASE x", "Cfg_Secret2", null ) );
                Assert.Contains( "letters, numbers, and underscores", e.Message );
            }
        }

        [Fact]
        public void DeploysTheWebAppToTheSiteAndRemovesIt()
        {
            string config = Path.Combine( TempFolder(), "applicationHost.config" );
            Environment.SetEnvironmentVariable( "EMPLOYEEVU_IIS_CONFIG", config );
            string dir = "EvCfg" + Guid.NewGuid().ToString( "N" ).Substring( 0, 8 );

            using ( MainForm form = new MainForm() )
            {
                string url = form.DeployWebApp( "Default Web Site", dir );

                Assert.Equal( "http://localhost:8080/" + dir + "/", url );
                string appPath = Path.Combine( Path.GetDirectoryName( config ), "wwwroot", dir );
                // The site that the build put in the assets.
                Assert.Equal( File.ReadAllBytes( AssetManager.WebDllPath ), File.ReadAllBytes( AssetManager.GetInstalledWebDllPath( appPath ) ) );
                Assert.Equal( appPath, new ServerManager().Sites[ "Default Web Site" ].Applications[ "/" + dir ].VirtualDirectories[ "/" ].PhysicalPath );
                Assert.Equal( new[] { "Default Web Site", dir, appPath, url },
                    new[] { Options.Site, Options.VirtualDir, Options.AppPath, Options.Url } );
                Assert.Equal( AssetManager.BasePath, AppHelper.GetRegistryValue( "ConfigPath", null ) );

                // The name is taken now.
                Assert.Throws<ApplicationException>( () => form.DeployWebApp( "Default Web Site", dir ) );

                form.RemoveWebApp();

                Assert.False( Directory.Exists( appPath ) );
                ServerManager server = new ServerManager();
                Assert.Null( server.Sites[ "Default Web Site" ].Applications[ "/" + dir ] );
                Assert.Null( server.ApplicationPools[ dir + " AppPool" ] );
                Assert.Equal( string.Empty, Options.VirtualDir );
                Assert.False( Options.IsWebRole );
            }
        }
    }
}
