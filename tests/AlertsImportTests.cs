/*
 * Runs the web app's alert sender, start-up version check, error handler and import refusals
 * against a database created anew for each test. Configure writes settings straight into the
 * single configuration row and invalidates ConfigManager's cached copy, so the managers read the
 * new values. In the alert test the sender runs in a second application domain (Site), pointed at
 * the same connection string. Its mail goes to SmtpSink, a loopback listener that queues each
 * accepted message for the test to take with a timeout.
 */
extern alias web;
using System;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using EmployeeVuCommon;
using web::Vallanor.Data;
using web::Vallanor.Data.CorDataTableAdapters;
using web::Vallanor.Data.EeDataTableAdapters;
using web::Vallanor.Data.SysDataTableAdapters;
using Xunit;
using AlertManager = web::AlertManager;
using App = web::App;
using ConfigManager = web::ConfigManager;
using ErrorManager = web::ErrorManager;
using GenericException = web::GenericException;
using ImportManager = web::ImportManager;
using LeaveManager = web::LeaveManager;
using UserRole = web::UserRole;
using Validator = web::Validator;
using WebExternalException = web::ExternalException;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// The web app's background jobs (version check, statistics, alert sender) and the import's
    /// refusals, through the managers on a new database; e-mail goes to a minimal SMTP sink on
    /// 127.0.0.1 that the test starts.
    /// </summary>
    [Collection( "WebDatabase" )]
    public class AlertsImportTests
    {
        /// <summary>
        /// xUnit constructs the class once per test, so every test starts on its own new database
        /// created through TestData.
        /// </summary>
        public AlertsImportTests()
        {
            TestData.UseNewDatabase( "TEST\\admin" );
        }

        /// <summary>
        /// Runs a raw statement on the test database for changes no TableAdapter offers; the
        /// connection is opened and closed on each call, and the affected row count is ignored.
        /// </summary>
        static void Sql( string inSql )
        {
            using ( SqlConnection connection = new SqlConnection( TableAdapterBase.ConnectionString ) )
            {
                connection.Open();
                new SqlCommand( inSql, connection ).ExecuteNonQuery();
            }
        }

        /// <summary>Changes the configuration row as the settings pages do.</summary>
        static void Configure( Action<SysData.ConfigurationRow> inChange )
        {
            SysData.ConfigurationDataTable config = new ConfigurationTableAdapter().GetData();
            // Only row 0 is changed; the settings live in that single configuration row.
            inChange( config[ 0 ] );
            new ConfigurationTableAdapter().Update( config );
            // The managers read settings through ConfigManager, so the cached row is dropped here;
            // the next read then sees the values just saved.
            ConfigManager.InvalidateConfigRow();
        }

        /// <summary>
        /// The site's side: System.Web reads its configuration (SmtpClient's settings) only in an
        /// application domain that has an application path, which a bare request context lacks.
        /// </summary>
        public class Site : MarshalByRefObject
        {
            /// <summary>
            /// Static state is separate in each application domain, so the database connection has
            /// to be set again here before the sender is started in this domain.
            /// </summary>
            public void StartAlerts( string inConnectionString )
            {
                TestData.UseDatabase( inConnectionString, "TEST\\admin" );
                AlertManager.StartAlerts();
            }

            /// <summary>
            /// Called through the MarshalByRefObject proxy from the test's domain, and stops the
            /// sender running in this one.
            /// </summary>
            public void StopAlerts() { AlertManager.StopAlerts(); }
        }

        /// <summary>A minimal SMTP server taking every message (with the AUTH LOGIN it was given).</summary>
        sealed class SmtpSink : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free loopback port; Port reads it back from the bound
            /// endpoint, which is valid once Start has run.
            /// </summary>
            readonly TcpListener _listener = new TcpListener( IPAddress.Loopback, 0 );
            /// <summary>
            /// Each accepted DATA block, prefixed with the AUTH line if the client logged in, is
            /// added here, and the test waits on it with TryTake.
            /// </summary>
            public readonly BlockingCollection<string> Messages = new BlockingCollection<string>();
            public int Port { get { return ( (IPEndPoint)_listener.LocalEndpoint ).Port; } }

            public SmtpSink()
            {
                _listener.Start();
                // The accept loop runs on a background thread, so it never keeps the process
                // alive. It serves one connection at a time and ends silently when Dispose stops
                // the listener and AcceptTcpClient throws.
                new Thread( () =>
                {
                    try { while ( true ) using ( TcpClient client = _listener.AcceptTcpClient() ) Talk( client.GetStream() ); }
                    catch ( Exception ) { }
                } ) { IsBackground = true }.Start();
            }

            /// <summary>
            /// Speaks just enough SMTP for SmtpClient: greeting, an EHLO reply offering AUTH LOGIN,
            /// the two-prompt login, DATA up to the lone dot, and QUIT; any other command, such as
            /// MAIL or RCPT, gets a plain 250.
            /// </summary>
            void Talk( Stream inStream )
            {
                StreamReader reader = new StreamReader( inStream, Encoding.ASCII );
                StreamWriter writer = new StreamWriter( inStream, Encoding.ASCII ) { NewLine = "\r\n", AutoFlush = true };
                // ask writes one server prompt, then reads the client's reply line and decodes it
                // from base64 as UTF-8; the user name and the password each arrive this way.
                Func<string, string> ask = inReply => { writer.WriteLine( inReply ); return Encoding.UTF8.GetString( Convert.FromBase64String( reader.ReadLine() ) ); };
                // auth stays empty when the client never authenticates, so a recorded message then
                // starts directly with its headers.
                string auth = "", line;
                writer.WriteLine( "220 sink" );
                while ( ( line = reader.ReadLine() ) != null )
                {
                    // Only the first word is compared, upper-cased, so 'ehlo host' and 'EHLO host'
                    // both match.
                    string verb = line.Split( ' ' )[ 0 ].ToUpperInvariant();
                    // In a multi-line reply every line but the last has a dash after the code; the
                    // last line advertises AUTH LOGIN, which lets the client send credentials.
                    if ( verb == "EHLO" ) { writer.WriteLine( "250-sink" ); writer.WriteLine( "250 AUTH LOGIN" ); }
                    else if ( verb == "AUTH" ) { auth = "Auth: " + ask( "334 VXNlcm5hbWU6" ) + ":" + ask( "334 UGFzc3dvcmQ6" ) + "\r\n"; writer.WriteLine( "235 ok" ); }
                    else if ( verb == "DATA" )
                    {
                        writer.WriteLine( "354 go" );
                        // The message starts with the Auth line, so one string carries both the
                        // credentials and the headers. Lines are read until the terminating '.' or
                        // a closed stream; dot-stuffed lines are kept as sent.
                        StringBuilder message = new StringBuilder( auth );
                        while ( ( line = reader.ReadLine() ) != "." && line != null ) message.AppendLine( line );
                        Messages.Add( message.ToString() );
                        writer.WriteLine( "250 ok" );
                    }
                    else if ( verb == "QUIT" ) { writer.WriteLine( "221 bye" ); return; }
                    else writer.WriteLine( "250 ok" );
                }
            }

            /// <summary>
            /// Stopping the listener makes AcceptTcpClient throw and ends the accept loop; a
            /// conversation already under way is not cut off here.
            /// </summary>
            public void Dispose() { _listener.Stop(); }
        }

        /// <summary>TEST\\clerk, the given employee, saves a day of a new leave type and submits it.</summary>
        static void SubmitLeaveDay( int inEmployeeID )
        {
            int type = TestData.AddLeaveType( "Vacation", 10 );
            DateTime day = TestData.Wednesday();
            TestData.SignIn( "TEST\\clerk" );
            // Runs as TEST\\clerk, signed in just before, and returns the new request's ID, which
            // loads the row that Transition needs.
            int id = LeaveManager.Save( inEmployeeID, day, day, 8, 8, type, -1, false, "trip", null );
            // Transition 1002 is the submit step named in the summary; the alert tests below rely
            // on it queuing an alert row for the approver.
            LeaveManager.Transition( new LeaveRequestsTableAdapter().GetDataByID( id )[ 0 ], 1002 );
        }

        [Fact]
        public void SubmittedLeaveRequestsAlertIsSentToTheApproverThroughTheConfiguredServer()
        {
            using ( SmtpSink sink = new SmtpSink() )
            {
                // As Admin/Settings/System.aspx saves them: host, port, credentials (password encrypted).
                Configure( inRow =>
                {
                    inRow.SmtpAddress = "127.0.0.1";
                    inRow.SmtpPort = sink.Port;
                    inRow.SmtpUseCredentials = true;
                    inRow.SmtpUser = "mailer";
                    inRow.SmtpPassword = "Mail_Secret1".Encrypt();
                } );

                // The clerk's manager is the boss, so the submitted request's alert is addressed
                // to the boss and sent from the clerk.
                int manager = TestData.AddEmployee( "TEST\\boss", UserRole.Manager, null );
                int employee = TestData.AddEmployee( "TEST\\clerk", UserRole.User, manager );
                SubmitLeaveDay( employee );

                // The sender thread as Global.asax's first request starts it, in a domain with the site's path.
                string message, folder = Path.GetDirectoryName( typeof( Site ).Assembly.Location );
                // ApplicationBase is the test assembly's folder, so the new domain loads the test
                // and web assemblies from there; the two SetData keys supply the application path
                // described on Site.
                AppDomain domain = AppDomain.CreateDomain( "site", null, new AppDomainSetup { ApplicationBase = folder } );
                domain.SetData( ".appVPath", "/" );
                domain.SetData( ".appPath", folder );
                // Site is created inside the new domain and used through a proxy, so StartAlerts
                // and StopAlerts run there.
                Site site = (Site)domain.CreateInstanceAndUnwrap( typeof( Site ).Assembly.FullName, typeof( Site ).FullName );
                // The connection string is passed in because the new domain's TableAdapterBase has
                // not been set up.
                site.StartAlerts( TableAdapterBase.ConnectionString );
                try
                {
                    // Waits up to 30 seconds for the first message; then polls up to 100 times,
                    // 100 ms apart, for the alert row's Sent time.
                    Assert.True( sink.Messages.TryTake( out message, 30000 ), "no message arrived" );
                    // The sender marks the row once the server has accepted the message.
                    for ( int i = 0; i < 100 && new ViewAlertsTableAdapter().GetData()[ 0 ].IsSentNull(); i++ )
                        Thread.Sleep( 100 );
                }
                finally
                {
                    // Stopped in finally, so a failed wait still stops the sender before the next
                    // test replaces the database.
                    site.StopAlerts();
                }
                // Stopping releases the mail queue.
                Assert.True( new InternalStateTableAdapter().GetData()[ 0 ].IsMailGuidNull() );
                // The Auth line shows the sender used the configured user and the decrypted
                // password.
                Assert.Contains( "Auth: mailer:Mail_Secret1", message );
                Assert.Contains( "To: boss@example.com", message );
                Assert.Contains( "From: clerk@example.com", message );
                Assert.Contains( "Subject: Leave Request Submitted", message );
                // Read again after the polling loop; Sent is set and Error is null when the sink
                // accepted the message.
                SysData.ViewAlertsRow alert = new ViewAlertsTableAdapter().GetData()[ 0 ];
                Assert.False( alert.IsSentNull() );
                Assert.True( alert.IsErrorNull() );
            }
        }

        [Fact]
        public void SubmittedLeaveRequestsAlertGoesToTheDelegateOfAnApproverWhoGaveOnlyAStartDate()
        {
            // Only a host is set; this test reads the queued alert's recipient and never waits for
            // a send.
            Configure( inRow => inRow.SmtpAddress = "127.0.0.1" );
            int manager = TestData.AddEmployee( "TEST\\boss", UserRole.Manager, null );
            int deputy = TestData.AddEmployee( "TEST\\deputy", UserRole.Manager, null );
            int employee = TestData.AddEmployee( "TEST\\clerk", UserRole.User, manager );
            // As Preferences.aspx saves a delegation with a start date and no end date.
            EeData.EmployeePreferencesDataTable preferences = new EmployeePreferencesTableAdapter().GetDataByID( manager );
            // A new preference row for the manager: delegation on, to the deputy, starting today,
            // with DelegationEnd left null.
            EeData.EmployeePreferencesRow delegation = preferences.NewEmployeePreferencesRow();
            delegation.EmployeeID = manager;
            delegation.DelegationEnabled = true;
            delegation.DelegateEmployeeID = deputy;
            delegation.DelegationStart = DateTime.Today;
            preferences.AddEmployeePreferencesRow( delegation );
            // Updating with the one added row inserts it.
            new EmployeePreferencesTableAdapter().Update( delegation );

            SubmitLeaveDay( employee );
            // The recipient is fixed when the alert is queued, so the open-ended delegation must
            // already send it to the deputy.
            Assert.Contains( "deputy@example.com", new ViewAlertsTableAdapter().GetData()[ 0 ].ToAddress );
        }

        [Fact]
        public void StartUpChecksPassOnANewDatabaseAndRefuseAnotherVersion()
        {
            // Both checks pass on a database just created by the scripts.
            App.CheckVersion();
            App.OptimizeStats();

            // Sets a database version the app does not accept; CheckVersion must then throw a
            // GenericException whose message names the version found.
            Sql( "UPDATE VersionInfo SET DatabaseVersion = '0.9.0.0'" );
            GenericException refused = Assert.Throws<GenericException>( () => App.CheckVersion() );
            Assert.Equal( "Version Error", refused.Caption );
            Assert.Contains( "0.9.0.0", refused.Message );
        }

        [Fact]
        public void AnUnexpectedErrorIsLoggedAndQueuedForTheErrorAddressAndAUserErrorIsNot()
        {
            // ErrorEmailAddress receives the alert queued for an unexpected error.
            Configure( inRow => { inRow.SmtpAddress = "127.0.0.1"; inRow.ErrorEmailAddress = "errors@example.com"; } );
            // The event count before the calls shows that the user-facing GenericException adds no
            // event row.
            int events = new ViewEventLogTableAdapter().GetDataByNonData().Count;

            ErrorManager errors = new ErrorManager();
            // A GenericException's own message becomes the user message, and nothing is logged or
            // queued.
            errors.HandleException( new GenericException( "Version Error", "Upgrade the database." ), "http://127.0.0.1/Default.aspx" );
            Assert.StartsWith( "Upgrade the database.", errors.UserMessage );
            Assert.Equal( events, new ViewEventLogTableAdapter().GetDataByNonData().Count );

            // Any other exception gives the generic user message, a new event row (read as row 0)
            // and an alert to the error address, with the exception text in both.
            errors.HandleException( new InvalidOperationException( "boom" ), "http://127.0.0.1/Default.aspx" );
            Assert.StartsWith( "An unexpected error occurred. The error has been logged.", errors.UserMessage );
            SysData.ViewEventLogRow logged = new ViewEventLogTableAdapter().GetDataByNonData()[ 0 ];
            Assert.Equal( "Error - Unexpected Error", logged.EventLabel );
            Assert.Contains( "boom", logged.EventData );
            SysData.ViewAlertsRow alert = new ViewAlertsTableAdapter().GetData()[ 0 ];
            Assert.Equal( "errors@example.com", alert.ToAddress );
            Assert.Contains( "Unexpected Error: boom", alert.Body );
        }

        [Fact]
        public void TextImportWithAMalformedLineSavesNothing()
        {
            // The first employee line is valid; the second has an unreadable date and an unknown
            // category, and the validator reports both with record number 2.
            ImportManager import = new ImportManager();
            import.ImportRaw( TestData.Tsv(
                "EmployeeNumber|LastName|FirstName|Domain|Login|Email|ServiceStart|ServiceEnd|Department|Manager|Approver|Calendar|Category|Schedule|Telework|JobTitle|OfficeLocation|DeskLocation|WorkPhone|MobilePhone",
                "E1|Boss|Bea|TEST|bea|bea@example.com|2024-01-02|||||Default|Default|Default (40 hours a week)|No Telework|||||",
                "E2|Clerk|Carl|TEST|carl|carl@example.com|someday|||||Default|Nobody|Default (40 hours a week)|No Telework|||||" ), "Employees" );
            Assert.False( Validator.IsValid );
            Assert.Contains( "Record 2: ServiceStart is unrecognized: someday", Validator.GetErrorText( false ) );
            Assert.Contains( "Record 2: Category is unrecognized: Nobody", Validator.GetErrorText( false ) );
            // SafeTable stays null when validation fails, so even the valid first record is not
            // saved.
            Assert.Null( import.SafeTable );
        }

        [Fact]
        public void SpreadsheetImportReportsTheConvertersFailure()
        {
            // The current ConfigPath registry value is read first, so it can be written back in
            // finally.
            string previous = AppHelper.GetRegistryValue( "ConfigPath", null );
            // A uniquely named .xls in the temp folder holding plain text, which the converter
            // cannot read as a workbook.
            string xls = Path.Combine( Path.GetTempPath(), "employeevu-import-" + Guid.NewGuid().ToString( "N" ) + ".xls" );
            File.WriteAllText( xls, "not a workbook" );
            // ConfigPath is pointed at the folder of the converter built with the tests;
            // CheckProvider then finds it there.
            AppHelper.SaveRegistryValue( "ConfigPath", Path.GetDirectoryName( ToolRunner.PathOf( "EmployeeVuConvert.exe" ) ) );
            try
            {
                Assert.True( ImportManager.CheckProvider() );
                // ImportFile runs the converter and surfaces its failure as the web app's
                // ExternalException, carrying the converter's error output.
                WebExternalException failure = Assert.Throws<WebExternalException>( () => new ImportManager().ImportFile( xls, "Employees" ) );
                // Jet can't run here: the converter's own report (standard error) is the message.
                Assert.Contains( "NotImplementedException", failure.ToString() );
            }
            finally
            {
                if ( previous != null ) AppHelper.SaveRegistryValue( "ConfigPath", previous );
                File.Delete( xls );
            }
        }
    }
}
