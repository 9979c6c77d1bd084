/*
 * Creates two employees once through the running site's admin form, a manager set to auto-approve
 * and an employee reporting to him, then checks admin and self-service pages against those two
 * records. The fixture is built lazily and shared, so both test classes see the same records and
 * the same random suffix. The suffix keeps names and logins distinct from rows left by earlier
 * runs. The manager has to be saved before the employee, because the employee's form picks him by
 * name from its manager list. The closures test writes its calendar rows straight through the
 * app's table adapters before it opens the page.
 */
extern alias web;
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using web::Vallanor.Data;
using web::Vallanor.Data.OrgDataTableAdapters;
using Xunit;
using static EmployeeVu.Tests.WebSession;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// Two employees made once through Admin/NewEmployee.aspx as the README's admin login,
    /// with unique logins: a manager (auto-approve) and an employee reporting to him.
    /// </summary>
    class EmployeeAdminPagesFixture
    {
        /// <summary>
        /// Lazy&lt;T&gt; built from a factory defaults to thread-safe execution and publication, so
        /// test classes running in parallel still build exactly one pair of employees.
        /// </summary>
        static readonly Lazy<EmployeeAdminPagesFixture> _shared = new Lazy<EmployeeAdminPagesFixture>( () => new EmployeeAdminPagesFixture() );
        public static EmployeeAdminPagesFixture Shared { get { return _shared.Value; } }

        /// <summary>
        /// The first six hex digits of a GUID without hyphens, for example "3f2a9c", give names
        /// such as "boss3f2a9c" that are very unlikely to clash with earlier runs.
        /// </summary>
        public readonly string Suffix = Guid.NewGuid().ToString( "N" ).Substring( 0, 6 );
        public readonly string Boss, Clerk, BossLogin, ClerkLogin;
        public readonly int BossID, ClerkID;
        /// <summary>The page the employee's save landed on.</summary>
        public readonly WebSession Saved;

        /// <summary>
        /// Each Add is a full page round trip, so building the fixture takes three requests before
        /// any test body runs.
        /// </summary>
        EmployeeAdminPagesFixture()
        {
            Boss = "boss" + Suffix;
            Clerk = "clerk" + Suffix;
            BossLogin = @"EMPLOYEEVU\" + Boss;
            ClerkLogin = @"EMPLOYEEVU\" + Clerk;
            // The boss is saved first so that his name is already in the ManagerPicker list when
            // the clerk's form loads.
            BossID = Id( Add( Boss, "Manager", null ) );
            // The clerk's save response is kept so that NewEmployeeIsSavedAndOpensItsDetails can
            // read the details page without another request.
            Saved = Add( Clerk, "Employee", Boss );
            ClerkID = Id( Saved );
        }

        /// <summary>
        /// A successful save redirects to the details page, so the id is read from the landing URL,
        /// for example ".../EmployeeDetails.aspx?id=42" gives 42. If the form stayed put, the
        /// assertion fails and shows the page text.
        /// </summary>
        static int Id( WebSession inSaved )
        {
            Match id = Regex.Match( inSaved.Url, "EmployeeDetails.aspx\\?id=(\\d+)" );
            Assert.True( id.Success, "Not saved: " + inSaved.Text );
            return int.Parse( id.Groups[ 1 ].Value );
        }

        /// <summary>Fills and saves the new employee page; approved by the manager when one is given.</summary>
        internal WebSession Add( string inLogin, string inRole, string inManager )
        {
            // The form is always opened fresh, so combo values come from the lists as they stand
            // now and not from an earlier page.
            const string C = Content;
            WebSession web = Open( Admin, "Admin/NewEmployee.aspx" );
            // The employee number is "N" plus the login, which the list and export tests look for.
            // Without a manager, the approver is Auto-approve and the manager combo posts "0",
            // meaning none is chosen.
            return web.PostBack( C + "SaveButton", "", Fields(
                C + "BasicDetails$EmployeeNumberBox", "N" + inLogin,
                C + "BasicDetails$LastNameBox", inLogin,
                C + "BasicDetails$FirstNameBox", "Lee",
                C + "BasicDetails$DomainBox", "EMPLOYEEVU",
                C + "BasicDetails$LoginBox", inLogin,
                C + "BasicDetails$RoleCombo", web.Option( "$RoleCombo", inRole ),
                C + "BasicDetails$CompanyStartEdit", "2020-01-01",
                C + "Organization$ApprovalCombo", web.Option( "$ApprovalCombo", inManager == null ? "Auto-approve" : "Manager" ),
                C + "Organization$ManagerPicker$EmployeeCombo", inManager == null ? "0" : web.Option( "ManagerPicker$EmployeeCombo", inManager ),
                // Other tests add calendars, categories and policies: then nothing is preselected.
                C + "CalendarCombo", web.Option( "$CalendarCombo", "Default" ),
                C + "CategoryCombo", web.Option( "$CategoryCombo", "Default" ),
                C + "ScheduleCombo", web.Option( "$ScheduleCombo", "Default" ),
                C + "TeleworkCombo", web.Option( "$TeleworkCombo", "No Telework" ) ) );
        }
    }

    /// <summary>The admin's employee jobs against the started site.</summary>
    public class EmployeeAdminPagesTests
    {
        const string C = Content;
        readonly EmployeeAdminPagesFixture _f = EmployeeAdminPagesFixture.Shared;

        [Fact]
        public void EmployeesListFiltersByLastNameAndExportsCsv()
        {
            // The header text confirms the admin reached the list and was not sent to the error
            // page.
            WebSession web = Open( Admin, "Admin/Employees.aspx" );
            Assert.Contains( "Employee # Last Name First Name Department", web.Text );

            string grid = C + "EmployeeList$EmployeeGridView";
            // Filtering on the clerk's unique last name should leave only his row, so the boss's
            // number and name must be absent.
            web.PostBack( grid, "", Fields( grid + "$AF3", _f.Clerk ) );
            Assert.Contains( "N" + _f.Clerk + " " + _f.Clerk + " Lee", web.Text );
            Assert.DoesNotContain( "N" + _f.Boss + " " + _f.Boss, web.Text );

            string exporter = C + "EmployeeList$Exporter$";
            // Export takes two postbacks: the first chooses the format, and the second fetches the
            // file into Body and ContentType.
            web.PostBack( exporter + "ExportButton", "", Fields( exporter + "FormatCombo", web.Option( "FormatCombo", "Comma Separated" ) ) );
            web.PostBack( exporter + "HiddenExportButton" );
            Assert.Contains( "csv", web.ContentType );
            Assert.Contains( "N" + _f.Clerk + "," + _f.Clerk + ",Lee", Encoding.UTF8.GetString( web.Body ) );
            // the file is sent once: the download button again shows the page
            Assert.Contains( "text/html", web.Get( "Admin/Employees.aspx" ).PostBack( exporter + "HiddenExportButton" ).ContentType );
        }

        [Fact]
        public void NewEmployeeIsSavedAndOpensItsDetails()
        {
            // These lines come from the details page that the clerk's save redirected to, and they
            // confirm the manager and default calendar were stored.
            Assert.Contains( _f.Clerk + ", Lee", _f.Saved.Text );
            Assert.Contains( "Manager: " + _f.Boss + ", Lee", _f.Saved.Text );
            Assert.Contains( "Calendar: Default", _f.Saved.Text );
        }

        [Fact]
        public void NewEmployeeApprovedByTheManagerNeedsAManager()
        {
            // Approver is Manager by default; with no manager picked nothing is saved.
            WebSession web = Open( Admin, "Admin/NewEmployee.aspx" );
            // Only the number, names and start date are posted, so the approver stays at its
            // default of Manager and no manager is picked. The save must be refused.
            web.PostBack( C + "SaveButton", "", Fields( C + "BasicDetails$EmployeeNumberBox", "X" + _f.Suffix, C + "BasicDetails$LastNameBox", "orphan" + _f.Suffix,
                C + "BasicDetails$FirstNameBox", "Lee", C + "BasicDetails$CompanyStartEdit", "2020-01-01" ) );
            // A refused save keeps the browser on the form, while a successful one would redirect
            // to the details page.
            Assert.EndsWith( "/Admin/NewEmployee.aspx", web.Url );
            Assert.Contains( "Manager must be selected when 'Approver' is set to 'Manager'.", web.Text );
        }

        [Fact]
        public void EmployeeDetailsShowsEveryTabAndSavesBasicDetails()
        {
            WebSession web = Open( Admin, "Admin/EmployeeDetails.aspx?id=" + _f.ClerkID );
            Assert.Contains( "Quick Links", web.Text );
            // Index 0 is null because the loop starts at tab 1. Tab 0 is checked at the end, after
            // the edit round trip, through its Quick Links text.
            string[] tabs = { null, @"Login: EMPLOYEEVU\" + _f.Clerk, "Approver: Manager", "Effective Category", "Effective Leave Type Minutes", "Physical Address", "User added employee" };
            for ( int i = 1; i < tabs.Length; i++ )
                Assert.Contains( tabs[ i ], web.PostBack( C + "MainPageControl", "TAB:" + i ).Text );

            // The edit button sits on tab 1, so that tab is shown before Edit is posted.
            web.PostBack( C + "MainPageControl", "TAB:1" ).PostBack( C + "BasicPanel$EditButton" );
            // The e-mail contains the unique clerk name, so the check below cannot pass on a value
            // left from another run.
            web.PostBack( C + "BasicPanel$EditSaveButton", "", Fields( C + "BasicPanel$EmailBox", _f.Clerk + "@example.com" ) );
            Assert.Contains( "E-mail: " + _f.Clerk + "@example.com", web.Text );
            Assert.Contains( "Quick Links", web.PostBack( C + "MainPageControl", "TAB:0" ).Text );
        }

        /// <summary>Bulk assign of the category with the given id to the employee, effective today.</summary>
        static WebSession BulkAssign( string inCategoryID, int inEmployeeID )
        {
            // Picks the employee list by scope, moves the given id to the selection, then saves
            // with today's date as the effective date.
            WebSession web = Open( Admin, "Admin/BulkAssign.aspx?type=700&id=" + inCategoryID );
            string scope = C + "EmployeePicker$ScopeCombo";
            // The scope is widened to all employees so that the target appears in the list
            // whatever manager he has.
            web.PostBack( scope, "", Fields( scope, web.Option( "$ScopeCombo", "All employees" ) ) );
            web.PostBack( C + "AddButton", "", Fields( C + "EmployeeList", inEmployeeID.ToString() ) );
            return web.PostBack( C + "SaveButton", "", Fields( C + "EffectiveDateEdit", DateTime.Today.ToString( "yyyy-MM-dd" ), C + "EmployeeList", null, C + "SelectedList", null ) );
        }

        [Fact]
        public void BulkAssignMovesTheSelectedEmployeeToACategory()
        {
            // The category name carries the suffix, so its row and its bulk-assign link are this
            // run's own.
            string category = "Cat" + _f.Suffix, grid = C + "CatGridView";
            WebSession web = Open( Admin, "Admin/EmployeeCategories.aspx" ).PostBack( grid, "ADDNEW" );
            web.PostBack( grid, "UPDATE", Fields( grid + "$DXEditor2", category ) );
            // Links in the HTML escape & as &amp;, and the lazy .*? takes the first BulkAssign
            // link after the new category's cell, which is that row's link.
            Match link = Regex.Match( web.Html, "<td>" + category + "</td>.*?BulkAssign.aspx\\?type=700&amp;id=(\\d+)" );
            Assert.True( link.Success, web.Text );

            // The boss is moved rather than the clerk, so
            // BulkAssignOfTheCurrentCategoryChangesNothing still finds the clerk in his original
            // category.
            web = BulkAssign( link.Groups[ 1 ].Value, _f.BossID );
            Assert.Contains( "Type: Employee Category Value: " + category, web.Text );
            Assert.Contains( "1 employees successfully modified.", web.Text );
            web = Open( Admin, "Admin/EmployeeDetails.aspx?id=" + _f.BossID );
            Assert.Contains( "Category: " + category, web.Text );
        }

        [Fact]
        public void BulkAssignOfTheCurrentCategoryChangesNothing()
        {
            // The clerk is expected to already be in category "10", so the page must report that
            // nothing changed.
            WebSession web = BulkAssign( "10", _f.ClerkID );
            Assert.Contains( _f.Clerk + ", Lee: The new category and current category are the same.", web.Text );
            Assert.Contains( "NO CHANGES WERE MADE.", web.Text );
        }
    }

    /// <summary>
    /// The employee self-service jobs against the started site, as the fixture's employee and
    /// manager. In the web database collection since the closures job publishes a calendar year
    /// through the app's own table adapters: the site's Publish is a menu item, and the menu
    /// stays refused by its licence check.
    /// </summary>
    [Collection( "WebDatabase" )]
    public class SelfServicePagesTests
    {
        const string C = Content;
        readonly EmployeeAdminPagesFixture _f = EmployeeAdminPagesFixture.Shared;

        [Fact]
        public void OutOfOfficeShowsTheManagerThenHisReports()
        {
            // The manager's own login is used, so "Me" and "my direct reports" resolve to the
            // fixture's pair.
            WebSession web = Open( _f.BossLogin, "OutOfOffice.aspx" );
            Assert.Contains( "Out of Office Calendar", web.Text );
            string scope = C + "GanttCalendar$EmployeePicker$ScopeCombo";
            web.PostBack( scope, "", Fields( scope, web.Option( scope, "Me" ) ) );
            // The header row must begin with day columns 1 and 2, each followed by a weekday
            // letter, before the boss's row. The clerk must not appear while the scope is "Me".
            Assert.Matches( "Employee 1[SMTWF] 2[SMTWF] .* " + _f.Boss + ", Lee", web.Text );
            Assert.DoesNotContain( _f.Clerk, web.Text );

            web.PostBack( scope, "", Fields( scope, web.Option( scope, "Me & my direct reports" ) ) );
            Assert.Contains( _f.Boss + ", Lee", web.Text );
            Assert.Contains( _f.Clerk + ", Lee", web.Text );
        }

        [Fact]
        public void PreferencesDelegateApprovalsToAnEmployee()
        {
            WebSession web = Open( _f.BossLogin, "Preferences.aspx" );
            Assert.Contains( "delegation of approvals while away", web.Text );
            string scope = C + "DelegatePicker$ScopeCombo";
            // The delegate list is widened to all employees so that it offers the clerk.
            web.PostBack( scope, "", Fields( scope, web.Option( scope, "All employees" ) ) );
            web.PostBack( C + "SaveButton", "", Fields( C + "DelegationEnabledCheck", "on", C + "DelegationStartDateEdit", "1/7/2030", C + "DelegationEndDateEdit", "1/11/2030",
                C + "DelegatePicker$EmployeeCombo", web.Option( "DelegatePicker$EmployeeCombo", _f.Clerk ) ) );
            // A successful save leaves Preferences.aspx, and a refusal would stay on it.
            Assert.DoesNotContain( "Preferences.aspx", web.Url );

            // The page is fetched again so that the checks read stored values, not the posted
            // form.
            web.Get( "Preferences.aspx" );
            Assert.Matches( "DelegationEnabledCheck[^>]*checked", web.Html );
            Assert.Contains( "value=\"1/7/2030\"", web.Html );
            Assert.Matches( "selected=\"selected\">" + _f.Clerk, web.Html );
        }

        [Fact]
        public void PreferencesRefuseDelegationWithoutDelegateOrWithReversedDates()
        {
            WebSession web = Open( _f.ClerkLogin, "Preferences.aspx" );
            // One postback sends both faults, N/A as delegate and a start after the end, so both
            // messages must appear together.
            web.PostBack( C + "SaveButton", "", Fields( C + "DelegationEnabledCheck", "on", C + "DelegationStartDateEdit", "2/7/2030", C + "DelegationEndDateEdit", "2/1/2030",
                C + "DelegatePicker$EmployeeCombo", web.Option( "DelegatePicker$EmployeeCombo", "N/A" ) ) );
            Assert.EndsWith( "Preferences.aspx", web.Url );
            Assert.Contains( "You must select a delegate when delegation is enabled.", web.Text );
            Assert.Contains( "Start date cannot be after end date.", web.Text );
        }

        [Fact]
        public void ClosuresListTheDaysOfAPublishedCalendarYear()
        {
            // A calendar with one closure day in a published year (Admin/CalendarDays.aspx's steps).
            string calendar = "Closures" + _f.Suffix;
            // The current year is used so that the published year is the one the Closures page
            // selects.
            int year = DateTime.Today.Year;
            TestData.UseSite();
            new CalendarsTableAdapter().Insert( true, calendar );
            // The description is unique through the suffix, so the first match is the calendar
            // just inserted.
            int id = ( (OrgData.CalendarsRow)new CalendarsTableAdapter().GetData().Select( "Description = '" + calendar + "'" )[ 0 ] ).CalendarID;
            TestData.PublishYear( id, year );
            // A single closure day, July 4 of that year, which the page lists as 7/4/year.
            new CalendarDaysTableAdapter().Insert( id, year, new DateTime( year, 7, 4 ), "Founders Day " + _f.Suffix, 0 );

            WebSession web = Open( _f.ClerkLogin, "Closures.aspx" );
            Assert.Contains( "Calendar: ", web.Text );
            // Before the change, the clerk's own Default calendar is preselected.
            Assert.Matches( "selected=\"selected\">Default<", web.Html );
            web.PostBack( C + "CalendarCombo", "", Fields( C + "CalendarCombo", web.Option( "$CalendarCombo", calendar ) ) );
            // Choosing the new calendar must preselect its only published year.
            Assert.Matches( "selected=\"selected\">" + year + "<", web.Html );
            Assert.Contains( "Day Date Description 7/4/" + year + " Founders Day " + _f.Suffix, web.Text );
        }

        [Fact]
        public void OrgTreeNestsTheEmployeeUnderTheManagerAndExports()
        {
            WebSession web = Open( _f.ClerkLogin, "Reports/OrgTree.aspx" );
            // The tree indents by padding-left in pixels, so a larger value for the clerk means he
            // is nested under the boss.
            Match boss = Regex.Match( web.Html, "padding-left:(\\d+)px\">" + _f.Boss ), clerk = Regex.Match( web.Html, "padding-left:(\\d+)px\">" + _f.Clerk );
            Assert.True( boss.Success && clerk.Success, web.Text );
            Assert.True( int.Parse( clerk.Groups[ 1 ].Value ) > int.Parse( boss.Groups[ 1 ].Value ) );

            // The Excel export is HTML table markup, so its rows are read through Html, with the
            // boss's row before the clerk's.
            web.PostBack( C + "ExportButton", "", Fields( C + "FormatCombo", web.Option( "FormatCombo", "Excel" ) ) ).PostBack( C + "HiddenExportButton" );
            Assert.Equal( "application/xls", web.ContentType );
            Assert.Matches( "<td>" + _f.Boss + ", Lee</td>.*<td>\\s+" + _f.Clerk + ", Lee</td>", web.Html );
            // the file is sent once: the download button again shows the page
            Assert.Contains( "text/html", web.Get( "Reports/OrgTree.aspx" ).PostBack( C + "HiddenExportButton" ).ContentType );
            // After the first file has been sent, a fresh export has to be requested through both
            // postbacks again.
            web.PostBack( C + "ExportButton", "", Fields( C + "FormatCombo", web.Option( "FormatCombo", "PDF" ) ) ).PostBack( C + "HiddenExportButton" );
            Assert.Equal( "application/pdf", web.ContentType );
            // The PDF body is read as text, and it must start with the PDF file signature.
            Assert.StartsWith( "%PDF", web.Html );
        }

        [Fact]
        public void AboutContactAndSessionRedirectRender()
        {
            WebSession web = Open( _f.ClerkLogin, "About.aspx" );
            Assert.Contains( "Licensed to: FREE LICENSE - For up to 25 employees", web.Text );
            Assert.Contains( "Database: ", web.Text );
            Assert.Matches( "Contact For help with EmployeeVu, .* Business: .* Technical: ", web.Get( "Contact.aspx" ).Text );

            // The target is sent back in a Refresh header as "5;/About.aspx": a five-second delay,
            // then the local path.
            web.Get( "SessionRedirect.aspx?url=About.aspx" );
            Assert.Contains( "Your session has ended.", web.Text );
            Assert.Equal( "5;/About.aspx", web.Headers[ "Refresh" ] );
            // Only local addresses: another host becomes the home page.
            Assert.Equal( "5;/Default.aspx", web.Get( "SessionRedirect.aspx?url=" + HttpUtility.UrlEncode( "//example.com/x" ) ).Headers[ "Refresh" ] );
        }

        [Fact]
        public void ErrorPageNamesTheCauseAndADirectVisitGoesHome()
        {
            // The clerk has no admin rights, so the admin list sends him to the error page with
            // the cause.
            WebSession web = Open( _f.ClerkLogin, "Admin/Employees.aspx" );
            Assert.EndsWith( "/Error.aspx", web.Url );
            Assert.Contains( "Access Denied You do not have access to this record or feature.", web.Text );
            // The id 999999 is taken to match no employee, so the error names the missing record.
            web = Open( Admin, "Admin/EmployeeDetails.aspx?id=999999" );
            Assert.Contains( "The specified employee cannot be found.", web.Text );
            // Opening the error page directly, with no error behind it, goes to the home page.
            Assert.EndsWith( "/Default.aspx", Open( _f.ClerkLogin, "Error.aspx" ).Url );
        }

        [Fact]
        public void DemographicsSelfServiceAddsADatedRecord()
        {
            WebSession web = Open( _f.ClerkLogin, "Demographics.aspx" );
            Assert.Contains( "You can update your demographic data here.", web.Text );
            // The panel must be switched to edit mode before its save button and fields are
            // posted.
            web.PostBack( C + "DemographicsPanel$EditButton" );
            string panel = C + "DemographicsPanel$";
            // The date is posted as yyyy-MM-dd and shown as M/d/yyyy, so 2030-06-01 appears as
            // 6/1/2030.
            web.PostBack( panel + "SaveButton", "", Fields( panel + "EffectiveDateEdit", "2030-06-01",
                panel + "PStreetBox", "1 Main St", panel + "PCityBox", "Springfield", panel + "HomePhoneBox", "555-0100" ) );
            Assert.Contains( "Effective Date: 6/1/2030 Home Phone: 555-0100", web.Text );
            Assert.Contains( "Street Address: 1 Main St City: Springfield", web.Text );
            // The history lists the new dated record. It also shows 1/1/2020, which matches the
            // company start date posted by Add.
            web.PostBack( C + "DemographicsPanel$HistoryButton" );
            Assert.Contains( "6/1/2030 555-0100 1 Main St Springfield Checked 1 Main St Springfield", web.Text );
            Assert.Contains( "1/1/2020", web.Text );
        }
    }
}
