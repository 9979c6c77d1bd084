extern alias web;
using System;
using System.Configuration;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using EmployeeVuCommon;
using web::Vallanor.Data;
using web::Vallanor.Data.CorDataTableAdapters;
using web::Vallanor.Data.EeDataTableAdapters;
using web::Vallanor.Data.OrgDataTableAdapters;
using web::Vallanor.Data.PcyDataTableAdapters;
using Xunit;
// The web assembly's global types, under its alias (its LicenseManager would hide
// System.ComponentModel's in the other tests).
using AccrualType = web::AccrualType;
using ApprovalOption = web::ApprovalOption;
using CalendarYearState = web::CalendarYearState;
using ConcurrencyManager = web::ConcurrencyManager;
using CurrentUser = web::CurrentUser;
using EmployeeManager = web::EmployeeManager;
using LeaveManager = web::LeaveManager;
using RecordType = web::RecordType;
using ScheduleManager = web::ScheduleManager;
using UserAccessException = web::UserAccessException;
using UserRole = web::UserRole;
using Validator = web::Validator;
using WorkflowAction = web::WorkflowAction;
using WorkflowState = web::WorkflowState;
using WorkTimeDayInfoManager = web::WorkTimeDayInfoManager;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// The web app's managers over the typed DataSets and TableAdapters, on a database made by the
    /// create scripts on the SQL Server stand-in (EMPLOYEEVU_SQL). Each test signs in through a
    /// request context of its own (CurrentUser reads the login and keeps the user in the session).
    /// The adapters' connection string is process-wide, so tests that set it share one collection.
    /// </summary>
    [Collection( "WebDatabase" )]
    public class DataSetTests
    {
        static readonly string Server = Environment.GetEnvironmentVariable( "EMPLOYEEVU_SQL" ) ?? "127.0.0.1,14330";
        const string Admin = "TEST\\admin";

        static DataSetTests()
        {
            ToolRunner.PrepareDatabaseTools();
            // System.Transactions reads its settings once; under a request context Mono would look
            // for a web configuration, so that happens here, before any test signs in.
            new System.Transactions.TransactionScope().Dispose();
        }

        /// <summary>A new database from the create scripts (Admin is its sysadmin login), used by the adapters.</summary>
        public DataSetTests()
        {
            string db = "EvData" + Guid.NewGuid().ToString( "N" ).Substring( 0, 8 );
            DbManager.RunCreateScript( DbManager.GetConnection( Server ), db, "Data_Secret1", Admin, null );
            UseDatabase( DbManager.BuildConnectionString( Server, db, "Data_Secret1" ) );
        }

        /// <summary>
        /// Sets the connection string the TableAdapters read as on the site (EmployeeVuConnectionString).
        /// Mono rereads no configuration file: it is set in System.Web's configuration, which serves
        /// request contexts too once the domain has an application path, as the site's has.
        /// </summary>
        internal static void UseDatabase( string inConnectionString )
        {
            AppDomain.CurrentDomain.SetData( ".appVPath", "/" );
            AppDomain.CurrentDomain.SetData( ".appPath", HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory );
            ConfigurationManager.ConnectionStrings.Remove( "EmployeeVuConnectionString" );
            ConfigurationManager.ConnectionStrings.Add( new ConnectionStringSettings( "EmployeeVuConnectionString", inConnectionString ) );
        }

        class NamedIdentity : WindowsIdentity
        {
            readonly string _name;
            public NamedIdentity( string inName ) : base( inName ) { _name = inName; }
            public override string Name { get { return _name; } }
        }

        /// <summary>A request of its own (new session) signed in as the login (the web tests' fixtures use it too).</summary>
        internal static void SignIn( string inLogin )
        {
            HttpContext context = new HttpContext( new HttpRequest( "", "http://127.0.0.1/Default.aspx", "" ), new HttpResponse( new StringWriter() ) );
            SessionStateUtility.AddHttpSessionStateToContext( context, new HttpSessionStateContainer( Guid.NewGuid().ToString(),
                new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false ) );
            context.User = new WindowsPrincipal( new NamedIdentity( inLogin ) );
            HttpContext.Current = context;
        }

        /// <summary>
        /// As the administrator: an employee with the default calendar and policies from Jan 1 of
        /// this year, reporting to the manager (if any) who approves, and a published calendar year.
        /// </summary>
        static int AddEmployee( string inLogin, int? inManagerID )
        {
            SignIn( Admin );
            string name = inLogin.Substring( 5 );
            DateTime start = new DateTime( DateTime.Today.Year, 1, 1 );
            int id = EmployeeManager.SaveBasic( -1, -1, "N" + name, name, "Test", "TEST", name, name + "@example.com",
                UserRole.User, false, start, null, null );
            EeData.EmployeePositionsDataTable positions = new EeData.EmployeePositionsDataTable();
            EeData.EmployeePositionsRow position = positions.NewEmployeePositionsRow();
            position.EmployeeID = id;
            EmployeeManager.SaveOrg( 10, inManagerID, inManagerID.HasValue ? (int)ApprovalOption.Manager : (int)ApprovalOption.Auto, null, "Clerk", position );
            EmployeeManager.SaveNewTimeBased( id, 10, 10, 10, 10 );
            if ( new CalendarYearsTableAdapter().GetDataByCalendarAndYear( 10, start.Year ).Count == 0 )
            {
                OrgData.CalendarYearsDataTable years = new OrgData.CalendarYearsDataTable();
                OrgData.CalendarYearsRow year = years.NewCalendarYearsRow();
                year.CalendarID = 10;
                year.Year = start.Year;
                year.CalendarYearStateID = (int)CalendarYearState.Published;
                years.AddCalendarYearsRow( year );
                new CalendarYearsTableAdapter().Update( years );
            }
            return id;
        }

        /// <summary>The first Wednesday of March this year: a working day of the default calendar.</summary>
        static DateTime Wednesday()
        {
            DateTime day = new DateTime( DateTime.Today.Year, 3, 1 );
            while ( day.DayOfWeek != DayOfWeek.Wednesday ) day = day.AddDays( 1 );
            return day;
        }

        static int AddLeaveType()
        {
            new LeaveTypesTableAdapter().Insert( "Vacation", (int)AccrualType.NoBalanceTracked, false, true, false, "VAC" );
            return new LeaveTypesTableAdapter().GetData()[0].LeaveTypeID;
        }

        [Fact]
        public void LeaveRequestIsSavedSubmittedAndApprovedByTheManager()
        {
            int manager = AddEmployee( "TEST\\boss", null );
            int employee = AddEmployee( "TEST\\clerk", manager );
            int type = AddLeaveType();
            DateTime day = Wednesday();

            SignIn( "TEST\\clerk" );
            Assert.Equal( employee, CurrentUser.EmployeeID );
            // A whole Wednesday and half of Thursday.
            int id = LeaveManager.Save( employee, day, day.AddDays( 1 ), 8, 4, type, -1, false, "trip", null );
            CorData.ViewLeaveRequestsRow view = new ViewLeaveRequestsTableAdapter().GetDataByID( id )[0];
            Assert.Equal( (int)WorkflowState.LeaveRequestInactive, view.WorkflowStateID );
            Assert.Equal( 1, view.DayCount );
            Assert.Equal( 12m, view.TotalHours );

            LeaveManager.Transition( new LeaveRequestsTableAdapter().GetDataByID( id )[0], 1002 );
            Assert.Equal( (int)WorkflowState.LeaveRequestSubmitted, new LeaveRequestsTableAdapter().GetDataByID( id )[0].WorkflowStateID );

            SignIn( "TEST\\boss" );
            LeaveManager.Transition( new LeaveRequestsTableAdapter().GetDataByID( id )[0], 1022 );
            Assert.Equal( (int)WorkflowState.LeaveRequestFinalized, new LeaveRequestsTableAdapter().GetDataByID( id )[0].WorkflowStateID );
            CorData.ViewDayInfoDataTable days = new ViewDayInfoTableAdapter().GetDataByApproved( employee, day, day.AddDays( 1 ) );
            Assert.Equal( 480, days.FindByEmployeeIDDayDate( employee, day ).AllLeaveRequestMinutesSum );
            Assert.Equal( 240, days.FindByEmployeeIDDayDate( employee, day.AddDays( 1 ) ).AllLeaveRequestMinutesSum );
            // Created, submitted, approved.
            Assert.Equal( 3, new web::Vallanor.Data.SysDataTableAdapters.ViewEventLogTableAdapter().GetDataByDataLog( (int)RecordType.LeaveRequest, id ).Count );
        }

        [Fact]
        public void LeaveBeyondTheDayOrOverlappingAnotherRequestIsRefused()
        {
            int employee = AddEmployee( "TEST\\clerk", null );
            int type = AddLeaveType();
            DateTime day = Wednesday();
            SignIn( "TEST\\clerk" );
            int first = LeaveManager.Save( employee, day, day.AddDays( 2 ), 8, 8, type, -1, false, null, null );
            LeaveManager.Transition( new LeaveRequestsTableAdapter().GetDataByID( first )[0], 1002 );

            // Nothing left of Thursday, and a Saturday has no working time.
            Assert.False( LeaveManager.ValidateForSave( employee, day.AddDays( 1 ), day.AddDays( 1 ), 4, 4, type ) );
            SignIn( "TEST\\clerk" );
            Assert.False( LeaveManager.ValidateForSave( employee, day.AddDays( 3 ), day.AddDays( 3 ), 4, 4, type ) );
            SignIn( "TEST\\clerk" );
            Assert.False( LeaveManager.ValidateForSave( employee, day.AddDays( -1 ), day.AddDays( 3 ), 8, 8, type ) );
            SignIn( "TEST\\clerk" );
            Assert.True( LeaveManager.ValidateForSave( employee, day.AddDays( 5 ), day.AddDays( 5 ), 4, 4, type ) );
        }

        [Fact]
        public void ScheduleDraftIsCreatedEditedAndPublishedOnApproval()
        {
            int manager = AddEmployee( "TEST\\boss", null );
            int employee = AddEmployee( "TEST\\clerk", manager );
            DateTime day = Wednesday();
            StateBag state = new StateBag();

            SignIn( "TEST\\clerk" );
            ConcurrencyManager.LoadState( state, RecordType.WorkSchedule, employee );
            ScheduleManager.Transition( employee, WorkflowAction.Edit, state );
            Assert.Equal( WorkflowState.InDraft, ScheduleManager.GetState( employee ) );
            // One press takes the 8-hour day to the policy's next length: none.
            WorkTimeDayInfoManager.ToggleDate( employee, day );
            Assert.Equal( 0, new ViewDayInfoTableAdapter().GetDataByDraft( employee, day, day )[0].MinutesInDay );
            Assert.Equal( 480, new ViewDayInfoTableAdapter().GetDataByApproved( employee, day, day )[0].MinutesInDay );
            Assert.Single( ScheduleManager.GetProposedChanges( employee ) );

            ScheduleManager.Transition( employee, WorkflowAction.Submit, state );
            Assert.Equal( WorkflowState.Submitted, ScheduleManager.GetState( employee ) );
            SignIn( "TEST\\boss" );
            ConcurrencyManager.LoadState( state, RecordType.WorkSchedule, employee );
            ScheduleManager.Transition( employee, WorkflowAction.Approve, state );
            Assert.Equal( WorkflowState.Approved, ScheduleManager.GetState( employee ) );
            Assert.Equal( 0, new ViewDayInfoTableAdapter().GetDataByApproved( employee, day, day )[0].MinutesInDay );
            Assert.Empty( new WorkScheduleTableAdapter().GetDataByDraftDay( employee, day ) );
        }

        [Fact]
        public void BasicDetailsAreSavedWithTheNewEmployeesRowsAndRefusedWhenTaken()
        {
            int id = AddEmployee( "TEST\\clerk", null );
            EeData.EmployeesRow row = new EmployeesTableAdapter().GetDataByID( id )[0];
            EmployeeManager.SaveBasic( -1, -1, row.EmployeeNumber, "Clerk", "Tina", "TEST", "clerk", "tina@example.com",
                UserRole.DeptAdmin, false, row.CompanyStartDate, null, row );

            EeData.ViewEmployeesDetailedRow saved = new ViewEmployeesDetailedTableAdapter().GetDataByID( id )[0];
            Assert.Equal( "Clerk, Tina", saved.FullName );
            Assert.Equal( (int)UserRole.DeptAdmin, saved.UserRoleID );
            Assert.Equal( "Clerk", saved.JobTitle );
            Assert.Equal( (int)WorkflowState.Approved, saved.WorkScheduleStateID );
            Assert.Single( new EmployeeDemographicsTableAdapter().GetDataByEmployee( id ) );

            SignIn( Admin );
            EmployeeManager.ValidateBasic( "Nclerk2", "Clerk", "Tina", "TEST", "clerk", "", UserRole.User, false,
                row.CompanyStartDate, null, null );
            Assert.False( Validator.IsValid );
        }

        [Fact]
        public void AManagerIsRefusedOnlyWhenHeReportsToTheEmployee()
        {
            int boss = AddEmployee( "TEST\\boss", null ), mid = AddEmployee( "TEST\\mid", boss ), clerk = AddEmployee( "TEST\\clerk", mid );
            EmployeeManager.ValidateOrg( mid, boss, (int)ApprovalOption.Manager, null );
            Assert.True( Validator.IsValid );
            EmployeeManager.ValidateOrg( boss, clerk, (int)ApprovalOption.Manager, null );
            Assert.False( Validator.IsValid );
        }

        [Fact]
        public void CurrentUserIsFoundByLoginAndAnUnknownLoginIsRefused()
        {
            int id = AddEmployee( "TEST\\clerk", null );
            SignIn( "test\\CLERK" );
            Assert.Equal( id, CurrentUser.EmployeeID );
            Assert.Equal( UserRole.User, CurrentUser.Role );

            SignIn( Admin );
            Assert.True( CurrentUser.IsSysAdmin );

            SignIn( "TEST\\nobody" );
            Assert.Throws<UserAccessException>( () => CurrentUser.EmployeeID );
        }
    }
}
