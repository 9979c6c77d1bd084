using System;
using System.Data.SqlClient;
using System.IO;
using EmployeeVuCommon;
using Xunit;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// DbManager's create, verify and password jobs and the backup program against the SQL Server stand-in that
    /// .ci/run starts (stubs/SqlServer/start.sh; address from EMPLOYEEVU_SQL). Administration runs
    /// with Integrated Security as the tools do it: Mono's client signs in over GSSAPI, which
    /// needs the gss-ntlmssp package and an NTLM_USER_FILE naming the OS user.
    /// </summary>
    public class SqlServerTests
    {
        static readonly string Server = Environment.GetEnvironmentVariable( "EMPLOYEEVU_SQL" ) ?? "127.0.0.1,14330";

        static SqlServerTests()
        {
            ToolRunner.PrepareDatabaseTools();
        }

        static string NewName()
        {
            return "EvTest" + Guid.NewGuid().ToString( "N" ).Substring( 0, 8 );
        }

        /// <summary>An administrator's connection (integrated), to the named database or none.</summary>
        static SqlConnection Admin( string inDatabase = null )
        {
            return DbManager.GetConnection( Server, inDatabase );
        }

        static string CreateDatabase( string inPassword, string inCustomPath = null )
        {
            string db = NewName();
            DbManager.RunCreateScript( Admin(), db, inPassword, "DOMAIN\\admin", inCustomPath );
            return db;
        }

        static int CountSysAdmins( string inDb, string inPassword )
        {
            using ( SqlConnection cn = DbManager.GetConnection( Server, inDb, inPassword ) )
            {
                cn.Open();
                return Convert.ToInt32( new SqlCommand( "SELECT COUNT(*) FROM SysAdminLogins", cn ).ExecuteScalar() );
            }
        }

        [Fact]
        public void CreateScriptMakesADatabaseTheUserLoginVerifies()
        {
            string db = CreateDatabase( "first-Pw1" );

            Assert.Equal( new Version( 1, 0, 0, 0 ), DbManager.VerifyConnection( false, Server, db, "first-Pw1" ) );
            // the administrator (integrated) holds the server permissions; no database named
            Assert.Null( DbManager.VerifyConnection( true, Server ) );
            Assert.Contains( db, DbManager.GetDatabaseList( Admin() ) );
            Assert.Equal( 1, CountSysAdmins( db, "first-Pw1" ) );

            // the admin login row is added once only
            DbManager.RunAddUserScript( DbManager.GetConnection( Server, db, "first-Pw1" ), "DOMAIN\\admin" );
            Assert.Equal( 1, CountSysAdmins( db, "first-Pw1" ) );
        }

        [Fact]
        public void UserLoginLacksAdminPermissionsAndNeedsItsPassword()
        {
            string db = CreateDatabase( "second-Pw2" );

            ApplicationException notAdmin = Assert.Throws<ApplicationException>( () => DbManager.VerifyConnection( true, Server, db, "second-Pw2" ) );
            Assert.Contains( "insufficient permissions", notAdmin.Message );

            SqlException wrong = Assert.Throws<SqlException>( () => DbManager.VerifyConnection( false, Server, db, "wrong" ) );
            Assert.Equal( 18456, wrong.Number );

            DbManager.RunResetScript( Admin(), "reset-Pw3" );
            Assert.Equal( new Version( 1, 0, 0, 0 ), DbManager.VerifyConnection( false, Server, db, "reset-Pw3" ) );
        }

        [Fact]
        public void CustomPathPutsTheDataFileInThatFolder()
        {
            string folder = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() ) ).FullName;

            string db = CreateDatabase( "custom-Pw4", folder );

            Assert.True( File.Exists( Path.Combine( folder, db + ".mdf" ) ) );
            Assert.Equal( new Version( 1, 0, 0, 0 ), DbManager.VerifyConnection( false, Server, db, "custom-Pw4" ) );

            // a quote in the folder and the password, a quote and a bracket in the name
            folder = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), "O'Neil " + Path.GetRandomFileName() ) ).FullName;
            db = "Leave's [" + NewName() + "]";
            DbManager.RunCreateScript( Admin(), db, "custom'Pw5", "DOMAIN\\admin", folder );
            Assert.True( File.Exists( Path.Combine( folder, db + ".mdf" ) ) );
            Assert.Equal( new Version( 1, 0, 0, 0 ), DbManager.VerifyConnection( false, Server, db, "custom'Pw5" ) );
            DbManager.RunOptimizeScript( Admin( db ) );
            DbManager.RunBackupScript( Admin( db ), Path.Combine( folder, "leave.bak" ) );
            Assert.True( File.Exists( Path.Combine( folder, "leave.bak" ) ) );
            DbManager.RunRestoreScript( Admin( db ), Path.Combine( folder, "leave.bak" ) );
        }

        [Fact]
        public void BackupProgramBacksUpTheConfiguredDatabase()
        {
            string db = CreateDatabase( "tool-Pw7" );
            Options.OptionKey = "EmployeeVuConfig";
            Options.SaveConnectionString( DbManager.BuildConnectionString( Server, db, "tool-Pw7" ) );

            // The tool runs on the server machine and upper-cases its path; a relative path is
            // taken from the working folder by the tool and from the server's backup folder by
            // the server, so the program runs in that folder.
            string folder;
            using ( SqlConnection cn = Admin() )
            {
                cn.Open();
                folder = ( string )new SqlCommand( "SELECT SERVERPROPERTY('InstanceDefaultBackupPath')", cn ).ExecuteScalar();
            }
            string name = db.ToUpperInvariant() + ".BAK";

            ToolRunner.Result result = ToolRunner.Run( "EmployeeVuBackup.exe", folder, "./" + name.ToLowerInvariant() );

            Assert.True( result.ExitCode == 0, result.Out + result.Error );
            Assert.Contains( "Database sucessfully backed up to: ./" + name, result.Out );
            Assert.True( File.Exists( Path.Combine( folder, name ) ) );
        }
    }
}
