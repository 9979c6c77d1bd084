extern alias web;
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using EmployeeVuCommon;
using web::Vallanor.Data;
using web::Vallanor.Data.OrgDataTableAdapters;
using Xunit;
using CalendarYearState = web::CalendarYearState;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// Two employees made once through Admin/NewEmployee.aspx (A2) as the README's admin login,
    /// with unique logins: a manager (auto-approve) and an employee reporting to him.
    /// </summary>
    class EmployeeAdminPagesFixture
    {
        public const string Admin = @"EMPLOYEEVU\admin";
        public const string C = "ctl00$MasterContentHolder$";
        static readonly Lazy<EmployeeAdminPagesFixture> _shared = new Lazy<EmployeeAdminPagesFixture>( () => new EmployeeAdminPagesFixture() );
        public static EmployeeAdminPagesFixture Shared { get { return _shared.Value; } }

        public readonly string Suffix = Guid.NewGuid().ToString( "N" ).Substring( 0, 6 );
        public readonly string Boss, Clerk, BossLogin, ClerkLogin;
        public readonly int BossID, ClerkID;
        /// <summary>The page the employee's save landed on.</summary>
        public readonly WebSession Saved;

        EmployeeAdminPagesFixture()
        {
            Boss = "boss" + Suffix;
            Clerk = "clerk" + Suffix;
            BossLogin = @"EMPLOYEEVU\" + Boss;
            ClerkLogin = @"EMPLOYEEVU\" + Clerk;
            BossID = Id( Add( Boss, "Manager", null ) );
            Saved = Add( Clerk, "Employee", Boss );
            ClerkID = Id( Saved );
        }

        static int Id( WebSession inSaved )
        {
            Match id = Regex.Match( inSaved.Url, "EmployeeDetails.aspx\\?id=(\\d+)" );
            Assert.True( id.Success, "Not saved: " + inSaved.Text );
            return int.Parse( id.Groups[ 1 ].Value );
        }

        /// <summary>Fills and saves the new employee page; approved by the manager when one is given.</summary>
        internal WebSession Add( string inLogin, string inRole, string inManager )
        {
            WebSession web = Open( Admin, "Admin/NewEmployee.aspx" );
            return web.PostBack( C + "SaveButton", "", new System.Collections.Generic.Dictionary<string, string>
            {
                { C + "BasicDetails$EmployeeNumberBox", "N" + inLogin },
                { C + "BasicDetails$LastNameBox", inLogin },
                { C + "BasicDetails$FirstNameBox", "Lee" },
                { C + "BasicDetails$DomainBox", "EMPLOYEEVU" },
                { C + "BasicDetails$LoginBox", inLogin },
                { C + "BasicDetails$RoleCombo", Option( web, "$RoleCombo", inRole ) },
                { C + "BasicDetails$CompanyStartEdit", "2020-01-01" },
                { C + "Organization$ApprovalCombo", Option( web, "$ApprovalCombo", inManager == null ? "Auto-approve" : "Manager" ) },
                { C + "Organization$ManagerPicker$EmployeeCombo", inManager == null ? "0" : Option( web, "ManagerPicker$EmployeeCombo", inManager ) },
                // Other tests add calendars, categories and policies: then nothing is preselected.
                { C + "CalendarCombo", Option( web, "$CalendarCombo", "Default" ) },
                { C + "CategoryCombo", Option( web, "$CategoryCombo", "Default" ) },
                { C + "ScheduleCombo", Option( web, "$ScheduleCombo", "Default" ) },
                { C + "TeleworkCombo", Option( web, "$TeleworkCombo", "No Telework" ) },
            } );
        }

        /// <summary>A session signed in as the login, the EULA accepted (each user accepts it once).</summary>
        public static WebSession Open( string inLogin, string inPath )
        {
            WebSession web = new WebSession( inLogin ).Get( inPath );
            if ( web.Url.EndsWith( "Eula.aspx" ) )
                web.PostBack( web.FieldName( "$AcceptButton" ) ).Get( inPath );
            return web;
        }

        /// <summary>What a combo posts for its item whose text starts with the given text: the item's index.</summary>
        public static string Option( WebSession inWeb, string inNameSuffix, string inText )
        {
            Match select = Regex.Match( inWeb.Html, "<select name=\"[^\"]*" + Regex.Escape( inNameSuffix ) + "\".*?</select>", RegexOptions.Singleline );
            Match option = Regex.Match( select.Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>\\s*" + Regex.Escape( HttpUtility.HtmlEncode( inText ) ) );
            Assert.True( option.Success, "No item " + inText + " in " + inNameSuffix + " on " + inWeb.Url );
            return option.Groups[ 1 ].Value;
        }
    }

    /// <summary>The admin's employee jobs A1..A4 against the started site.</summary>
    public class EmployeeAdminPagesTests
    {
        const string C = EmployeeAdminPagesFixture.C;
        readonly EmployeeAdminPagesFixture _f = EmployeeAdminPagesFixture.Shared;

        [Fact]
        public void EmployeesListFiltersByLastNameAndExportsCsv()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( EmployeeAdminPagesFixture.Admin, "Admin/Employees.aspx" );
            Assert.Contains( "Employee # Last Name First Name Department", web.Text );

            string grid = C + "EmployeeList$EmployeeGridView";
            web.PostBack( grid, "", new System.Collections.Generic.Dictionary<string, string> { { grid + "$AF3", _f.Clerk } } );
            Assert.Contains( "N" + _f.Clerk + " " + _f.Clerk + " Lee", web.Text );
            Assert.DoesNotContain( "N" + _f.Boss + " " + _f.Boss, web.Text );

            string exporter = C + "EmployeeList$Exporter$";
            web.PostBack( exporter + "ExportButton", "", new System.Collections.Generic.Dictionary<string, string> { { exporter + "FormatCombo", EmployeeAdminPagesFixture.Option( web, "FormatCombo", "Comma Separated" ) } } );
            web.PostBack( exporter + "HiddenExportButton" );
            Assert.Contains( "csv", web.ContentType );
            Assert.Contains( "N" + _f.Clerk + "," + _f.Clerk + ",Lee", Encoding.UTF8.GetString( web.Body ) );
        }

        [Fact]
        public void NewEmployeeIsSavedAndOpensItsDetails()
        {
            Assert.Contains( _f.Clerk + ", Lee", _f.Saved.Text );
            Assert.Contains( "Manager: " + _f.Boss + ", Lee", _f.Saved.Text );
            Assert.Contains( "Calendar: Default", _f.Saved.Text );
        }

        [Fact]
        public void NewEmployeeApprovedByTheManagerNeedsAManager()
        {
            // Approver is Manager by default; with no manager picked nothing is saved.
            WebSession web = EmployeeAdminPagesFixture.Open( EmployeeAdminPagesFixture.Admin, "Admin/NewEmployee.aspx" );
            web.PostBack( C + "SaveButton", "", new System.Collections.Generic.Dictionary<string, string>
            {
                { C + "BasicDetails$EmployeeNumberBox", "X" + _f.Suffix },
                { C + "BasicDetails$LastNameBox", "orphan" + _f.Suffix },
                { C + "BasicDetails$FirstNameBox", "Lee" },
                { C + "BasicDetails$CompanyStartEdit", "2020-01-01" },
            } );
            Assert.EndsWith( "/Admin/NewEmployee.aspx", web.Url );
            Assert.Contains( "Manager must be selected when 'Approver' is set to 'Manager'.", web.Text );
        }

        [Fact]
        public void EmployeeDetailsShowsEveryTabAndSavesBasicDetails()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( EmployeeAdminPagesFixture.Admin, "Admin/EmployeeDetails.aspx?id=" + _f.ClerkID );
            Assert.Contains( "Quick Links", web.Text );
            string[] tabs = { null, @"Login: EMPLOYEEVU\" + _f.Clerk, "Approver: Manager", "Effective Category", "Effective Leave Type Minutes", "Physical Address", "User added employee" };
            for ( int i = 1; i < tabs.Length; i++ )
                Assert.Contains( tabs[ i ], web.PostBack( C + "MainPageControl", "TAB:" + i ).Text );

            web.PostBack( C + "MainPageControl", "TAB:1" ).PostBack( C + "BasicPanel$EditButton" );
            web.PostBack( C + "BasicPanel$EditSaveButton", "", new System.Collections.Generic.Dictionary<string, string> { { C + "BasicPanel$EmailBox", _f.Clerk + "@example.com" } } );
            Assert.Contains( "E-mail: " + _f.Clerk + "@example.com", web.Text );
            Assert.Contains( "Quick Links", web.PostBack( C + "MainPageControl", "TAB:0" ).Text );
        }

        /// <summary>Bulk assign of the category with the given id to the employee, effective today.</summary>
        static WebSession BulkAssign( string inCategoryID, int inEmployeeID )
        {
            WebSession web = EmployeeAdminPagesFixture.Open( EmployeeAdminPagesFixture.Admin, "Admin/BulkAssign.aspx?type=700&id=" + inCategoryID );
            string scope = C + "EmployeePicker$ScopeCombo";
            web.PostBack( scope, "", new System.Collections.Generic.Dictionary<string, string> { { scope, EmployeeAdminPagesFixture.Option( web, "$ScopeCombo", "All employees" ) } } );
            web.PostBack( C + "AddButton", "", new System.Collections.Generic.Dictionary<string, string> { { C + "EmployeeList", inEmployeeID.ToString() } } );
            return web.PostBack( C + "SaveButton", "", new System.Collections.Generic.Dictionary<string, string>
                { { C + "EffectiveDateEdit", DateTime.Today.ToString( "yyyy-MM-dd" ) }, { C + "EmployeeList", null }, { C + "SelectedList", null } } );
        }

        [Fact]
        public void BulkAssignMovesTheSelectedEmployeeToACategory()
        {
            string category = "Cat" + _f.Suffix, grid = C + "CatGridView";
            WebSession web = EmployeeAdminPagesFixture.Open( EmployeeAdminPagesFixture.Admin, "Admin/EmployeeCategories.aspx" ).PostBack( grid, "ADDNEW" );
            web.PostBack( grid, "UPDATE", new System.Collections.Generic.Dictionary<string, string> { { grid + "$DXEditor2", category } } );
            Match link = Regex.Match( web.Html, "<td>" + category + "</td>.*?BulkAssign.aspx\\?type=700&amp;id=(\\d+)" );
            Assert.True( link.Success, web.Text );

            web = BulkAssign( link.Groups[ 1 ].Value, _f.BossID );
            Assert.Contains( "Type: Employee Category Value: " + category, web.Text );
            Assert.Contains( "1 employees successfully modified.", web.Text );
            web = EmployeeAdminPagesFixture.Open( EmployeeAdminPagesFixture.Admin, "Admin/EmployeeDetails.aspx?id=" + _f.BossID );
            Assert.Contains( "Category: " + category, web.Text );
        }

        [Fact]
        public void BulkAssignOfTheCurrentCategoryChangesNothing()
        {
            WebSession web = BulkAssign( "10", _f.ClerkID );
            Assert.Contains( _f.Clerk + ", Lee: The new category and current category are the same.", web.Text );
            Assert.Contains( "NO CHANGES WERE MADE.", web.Text );
        }
    }

    /// <summary>
    /// The employee self-service jobs W9..W12, W14, W15 against the started site, as the
    /// fixture's employee and manager. In the web database collection since W11 publishes a
    /// calendar year through the app's own table adapters: the site's Publish is a menu item,
    /// and the menu stays refused by its licence check.
    /// </summary>
    [Collection( "WebDatabase" )]
    public class SelfServicePagesTests
    {
        const string C = EmployeeAdminPagesFixture.C;
        readonly EmployeeAdminPagesFixture _f = EmployeeAdminPagesFixture.Shared;

        static System.Collections.Generic.Dictionary<string, string> Fields( params string[] inPairs )
        {
            System.Collections.Generic.Dictionary<string, string> fields = new System.Collections.Generic.Dictionary<string, string>();
            for ( int i = 0; i < inPairs.Length; i += 2 )
                fields[ C + inPairs[ i ] ] = inPairs[ i + 1 ];
            return fields;
        }

        [Fact]
        public void OutOfOfficeShowsTheManagerThenHisReports()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( _f.BossLogin, "OutOfOffice.aspx" );
            Assert.Contains( "Out of Office Calendar", web.Text );
            string scope = "GanttCalendar$EmployeePicker$ScopeCombo";
            web.PostBack( C + scope, "", Fields( scope, EmployeeAdminPagesFixture.Option( web, scope, "Me" ) ) );
            Assert.Matches( "Employee 1[SMTWF] 2[SMTWF] .* " + _f.Boss + ", Lee", web.Text );
            Assert.DoesNotContain( _f.Clerk, web.Text );

            web.PostBack( C + scope, "", Fields( scope, EmployeeAdminPagesFixture.Option( web, scope, "Me & my direct reports" ) ) );
            Assert.Contains( _f.Boss + ", Lee", web.Text );
            Assert.Contains( _f.Clerk + ", Lee", web.Text );
        }

        [Fact]
        public void PreferencesDelegateApprovalsToAnEmployee()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( _f.BossLogin, "Preferences.aspx" );
            Assert.Contains( "delegation of approvals while away", web.Text );
            string scope = "DelegatePicker$ScopeCombo";
            web.PostBack( C + scope, "", Fields( scope, EmployeeAdminPagesFixture.Option( web, scope, "All employees" ) ) );
            web.PostBack( C + "SaveButton", "", Fields( "DelegationEnabledCheck", "on", "DelegationStartDateEdit", "2030-01-07", "DelegationEndDateEdit", "2030-01-11",
                "DelegatePicker$EmployeeCombo", EmployeeAdminPagesFixture.Option( web, "DelegatePicker$EmployeeCombo", _f.Clerk ) ) );
            Assert.DoesNotContain( "Preferences.aspx", web.Url );

            web.Get( "Preferences.aspx" );
            Assert.Matches( "DelegationEnabledCheck[^>]*checked", web.Html );
            Assert.Contains( "value=\"2030-01-07\"", web.Html );
            Assert.Matches( "selected=\"selected\">" + _f.Clerk, web.Html );
        }

        [Fact]
        public void PreferencesRefuseDelegationWithoutDelegateOrWithReversedDates()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( _f.ClerkLogin, "Preferences.aspx" );
            web.PostBack( C + "SaveButton", "", Fields( "DelegationEnabledCheck", "on", "DelegationStartDateEdit", "2030-02-07", "DelegationEndDateEdit", "2030-02-01",
                "DelegatePicker$EmployeeCombo", EmployeeAdminPagesFixture.Option( web, "DelegatePicker$EmployeeCombo", "N/A" ) ) );
            Assert.EndsWith( "Preferences.aspx", web.Url );
            Assert.Contains( "You must select a delegate when delegation is enabled.", web.Text );
            Assert.Contains( "Start date cannot be after end date.", web.Text );
        }

        [Fact]
        public void ClosuresListTheDaysOfAPublishedCalendarYear()
        {
            // A calendar with one closure day in a published year (Admin/CalendarDays.aspx's steps).
            string calendar = "Closures" + _f.Suffix;
            int year = DateTime.Today.Year;
            DataSetTests.UseDatabase( DbManager.BuildConnectionString( "127.0.0.1," + ( Environment.GetEnvironmentVariable( "EMPLOYEEVU_WEB_SQL_PORT" ) ?? "14331" ), "EmployeeVu", "EmployeeVu_1" ) );
            new CalendarsTableAdapter().Insert( true, calendar );
            int id = -1;
            foreach ( OrgData.CalendarsRow row in new CalendarsTableAdapter().GetData() )
                if ( row.Description == calendar ) id = row.CalendarID;
            OrgData.CalendarYearsDataTable years = new OrgData.CalendarYearsDataTable();
            OrgData.CalendarYearsRow yearRow = years.NewCalendarYearsRow();
            yearRow.CalendarID = id;
            yearRow.Year = year;
            yearRow.CalendarYearStateID = (int)CalendarYearState.Published;
            years.AddCalendarYearsRow( yearRow );
            new CalendarYearsTableAdapter().Update( years );
            new CalendarDaysTableAdapter().Insert( id, year, new DateTime( year, 7, 4 ), "Founders Day " + _f.Suffix, 0 );

            WebSession web = EmployeeAdminPagesFixture.Open( _f.ClerkLogin, "Closures.aspx" );
            Assert.Contains( "Calendar: ", web.Text );
            Assert.Matches( "selected=\"selected\">Default<", web.Html );
            web.PostBack( C + "CalendarCombo", "", Fields( "CalendarCombo", EmployeeAdminPagesFixture.Option( web, "$CalendarCombo", calendar ) ) );
            Assert.Matches( "selected=\"selected\">" + year + "<", web.Html );
            Assert.Contains( "Day Date Description 7/4/" + year + " Founders Day " + _f.Suffix, web.Text );
        }

        [Fact]
        public void OrgTreeNestsTheEmployeeUnderTheManagerAndExports()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( _f.ClerkLogin, "Reports/OrgTree.aspx" );
            Match boss = Regex.Match( web.Html, "padding-left:(\\d+)px\">" + _f.Boss ), clerk = Regex.Match( web.Html, "padding-left:(\\d+)px\">" + _f.Clerk );
            Assert.True( boss.Success && clerk.Success, web.Text );
            Assert.True( int.Parse( clerk.Groups[ 1 ].Value ) > int.Parse( boss.Groups[ 1 ].Value ) );

            web.PostBack( C + "ExportButton", "", Fields( "FormatCombo", EmployeeAdminPagesFixture.Option( web, "FormatCombo", "Excel" ) ) ).PostBack( C + "HiddenExportButton" );
            Assert.Equal( "application/xls", web.ContentType );
            Assert.Matches( "<td>" + _f.Boss + ", Lee</td>.*<td>\\s+" + _f.Clerk + ", Lee</td>", web.Html );
            web.Get( "Reports/OrgTree.aspx" );
            web.PostBack( C + "ExportButton", "", Fields( "FormatCombo", EmployeeAdminPagesFixture.Option( web, "FormatCombo", "PDF" ) ) ).PostBack( C + "HiddenExportButton" );
            Assert.Equal( "application/pdf", web.ContentType );
            Assert.StartsWith( "%PDF", web.Html );
        }

        [Fact]
        public void AboutContactAndSessionRedirectRender()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( _f.ClerkLogin, "About.aspx" );
            Assert.Contains( "Licensed to: FREE LICENSE - For up to 25 employees", web.Text );
            Assert.Contains( "Database: ", web.Text );
            Assert.Matches( "Contact For help with EmployeeVu, .* Business: .* Technical: ", web.Get( "Contact.aspx" ).Text );

            web.Get( "SessionRedirect.aspx?url=About.aspx" );
            Assert.Contains( "Your session has ended.", web.Text );
            Assert.Equal( "5;/About.aspx", web.Headers[ "Refresh" ] );
            // Only local addresses: another host becomes the home page.
            Assert.Equal( "5;/Default.aspx", web.Get( "SessionRedirect.aspx?url=" + HttpUtility.UrlEncode( "//example.com/x" ) ).Headers[ "Refresh" ] );
        }

        [Fact]
        public void ErrorPageNamesTheCauseAndADirectVisitGoesHome()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( _f.ClerkLogin, "Admin/Employees.aspx" );
            Assert.EndsWith( "/Error.aspx", web.Url );
            Assert.Contains( "Access Denied You do not have access to this record or feature.", web.Text );
            web = EmployeeAdminPagesFixture.Open( EmployeeAdminPagesFixture.Admin, "Admin/EmployeeDetails.aspx?id=999999" );
            Assert.Contains( "The specified employee cannot be found.", web.Text );
            Assert.EndsWith( "/Default.aspx", EmployeeAdminPagesFixture.Open( _f.ClerkLogin, "Error.aspx" ).Url );
        }

        [Fact]
        public void DemographicsSelfServiceAddsADatedRecord()
        {
            WebSession web = EmployeeAdminPagesFixture.Open( _f.ClerkLogin, "Demographics.aspx" );
            Assert.Contains( "You can update your demographic data here.", web.Text );
            web.PostBack( C + "DemographicsPanel$EditButton" );
            web.PostBack( C + "DemographicsPanel$SaveButton", "", Fields( "DemographicsPanel$EffectiveDateEdit", "2030-06-01",
                "DemographicsPanel$PStreetBox", "1 Main St", "DemographicsPanel$PCityBox", "Springfield", "DemographicsPanel$HomePhoneBox", "555-0100" ) );
            Assert.Contains( "Effective Date: 6/1/2030 Home Phone: 555-0100", web.Text );
            Assert.Contains( "Street Address: 1 Main St City: Springfield", web.Text );
            web.PostBack( C + "DemographicsPanel$HistoryButton" );
            Assert.Contains( "6/1/2030 555-0100 1 Main St Springfield Checked 1 Main St Springfield", web.Text );
            Assert.Contains( "1/1/2020", web.Text );
        }
    }
}
