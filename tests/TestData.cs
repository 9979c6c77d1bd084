extern alias web;
using System;
using System.Configuration;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using EmployeeVuCommon;
using web::Vallanor.Data;
using web::Vallanor.Data.OrgDataTableAdapters;
using web::Vallanor.Data.PcyDataTableAdapters;
using WindowsAuth;
using App = web::App;
using ApprovalOption = web::ApprovalOption;
using CalendarYearState = web::CalendarYearState;
using ConfigManager = web::ConfigManager;
using EmployeeManager = web::EmployeeManager;
using UserRole = web::UserRole;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// The web app's side inside the test runner: the database its TableAdapters use (one for the
    /// process: the tests that set it share the "WebDatabase" collection), a request signed in as
    /// a login, and data made through the app's own calls.
    /// </summary>
    static class TestData
    {
        static TestData()
        {
            ToolRunner.PrepareDatabaseTools();
            // System.Transactions reads its settings once; under a request context Mono would look
            // for a web configuration, so that happens here, before any test signs in.
            new System.Transactions.TransactionScope().Dispose();
        }

        /// <summary>
        /// The database of the TableAdapters (EmployeeVuConnectionString, as on the site), signed in
        /// as its administrator; the configuration and state rows, which the app keeps in
        /// application state, are read again. Mono rereads no configuration file: the setting is
        /// made in System.Web's configuration, which serves request contexts too once the domain
        /// has an application path, as the site's has.
        /// </summary>
        public static void UseDatabase( string inConnectionString, string inAdmin )
        {
            AppDomain.CurrentDomain.SetData( ".appVPath", "/" );
            AppDomain.CurrentDomain.SetData( ".appPath", HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory );
            ConfigurationManager.ConnectionStrings.Remove( "EmployeeVuConnectionString" );
            ConfigurationManager.ConnectionStrings.Add( new ConnectionStringSettings( "EmployeeVuConnectionString", inConnectionString ) );
            SignIn( inAdmin );
            ConfigManager.InvalidateConfigRow();
            App.InvalidateStateRow();
        }

        /// <summary>The started site's database (web/start.sh), as its built-in administrator.</summary>
        public static void UseSite()
        {
            UseDatabase( DbManager.BuildConnectionString( "127.0.0.1," + ( Environment.GetEnvironmentVariable( "EMPLOYEEVU_WEB_SQL_PORT" ) ?? "14331" ),
                "EmployeeVu", "EmployeeVu_1" ), WebSession.Admin );
        }

        /// <summary>A new database from the create scripts with this year published, as its administrator.</summary>
        public static void UseNewDatabase( string inAdmin )
        {
            string server = Environment.GetEnvironmentVariable( "EMPLOYEEVU_SQL" ) ?? "127.0.0.1,14330";
            string db = "EvData" + Guid.NewGuid().ToString( "N" ).Substring( 0, 8 );
            DbManager.RunCreateScript( DbManager.GetConnection( server ), db, "Data_Secret1", inAdmin, null );
            UseDatabase( DbManager.BuildConnectionString( server, db, "Data_Secret1" ), inAdmin );
            PublishYear( 10, DateTime.Today.Year );
        }

        /// <summary>A request of its own (new session) signed in as the login, as the sign-in stand-in does it.</summary>
        public static void SignIn( string inLogin )
        {
            HttpContext context = new HttpContext( new HttpRequest( "", "http://127.0.0.1/Default.aspx", "" ), new HttpResponse( new StringWriter() ) );
            SessionStateUtility.AddHttpSessionStateToContext( context, new HttpSessionStateContainer( Guid.NewGuid().ToString(),
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false ) );
            context.User = new WindowsPrincipal( new WindowsAuthModule.NamedWindowsIdentity( inLogin ) );
            HttpContext.Current = context;
        }

        /// <summary>
        /// As a signed-in administrator: the employee DOMAIN\name "name, Pat" from Jan 1 of last year
        /// with the default calendar and policies, reporting to the manager (if any) who approves.
        /// </summary>
        public static int AddEmployee( string inLogin, UserRole inRole, int? inManagerID )
        {
            string[] login = inLogin.Split( '\\' );
            int id = EmployeeManager.SaveBasic( -1, -1, "N" + login[ 1 ], login[ 1 ], "Pat", login[ 0 ], login[ 1 ], login[ 1 ] + "@example.com",
                inRole, false, new DateTime( DateTime.Today.Year - 1, 1, 1 ), null, null );
            EeData.EmployeePositionsRow position = new EeData.EmployeePositionsDataTable().NewEmployeePositionsRow();
            position.EmployeeID = id;
            EmployeeManager.SaveOrg( 10, inManagerID, (int)( inManagerID.HasValue ? ApprovalOption.Manager : ApprovalOption.Auto ), null, "Clerk", position );
            EmployeeManager.SaveNewTimeBased( id, 10, 10, 10, 10 );
            return id;
        }

        /// <summary>A leave type as Admin/LeaveTypes.aspx's grid adds it (accrual 10: no balance, 20: annual); its id.</summary>
        public static int AddLeaveType( string inName, int inAccrualTypeID )
        {
            new LeaveTypesTableAdapter().Insert( inName, inAccrualTypeID, false, true, false, inName );
            return ( (PcyData.LeaveTypesRow)new LeaveTypesTableAdapter().GetData().Select( "Description = '" + inName + "'" )[ 0 ] ).LeaveTypeID;
        }

        /// <summary>An import's raw text: the lines ('|' between fields) tab-separated, the first the header.</summary>
        public static string Tsv( params string[] inLines )
        {
            return string.Join( "\r\n", inLines ).Replace( '|', '\t' );
        }

        /// <summary>The first Wednesday of March this year: a working day of the default calendar.</summary>
        public static DateTime Wednesday()
        {
            DateTime day = new DateTime( DateTime.Today.Year, 3, 1 );
            while ( day.DayOfWeek != DayOfWeek.Wednesday ) day = day.AddDays( 1 );
            return day;
        }

        /// <summary>
        /// The calendar's year published, as Admin/CalendarDays.aspx leaves it: the site can't
        /// publish, its Publish is a menu item and the menu's licence check refuses it.
        /// </summary>
        public static void PublishYear( int inCalendarID, int inYear )
        {
            if ( new CalendarYearsTableAdapter().GetDataByCalendarAndYear( inCalendarID, inYear ).Count > 0 )
                return;
            OrgData.CalendarYearsDataTable years = new OrgData.CalendarYearsDataTable();
            OrgData.CalendarYearsRow year = years.NewCalendarYearsRow();
            year.CalendarID = inCalendarID;
            year.Year = inYear;
            year.CalendarYearStateID = (int)CalendarYearState.Published;
            years.AddCalendarYearsRow( year );
            new CalendarYearsTableAdapter().Update( years );
        }
    }
}
