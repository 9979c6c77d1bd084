/*
 * Drives the site's administration pages end to end through WebSession postbacks, checking page
 * text, HTML and downloads, and, after TestData.UseSite, the database rows the pages wrote, read
 * through the app's TableAdapters. AdminPagesFixture builds shared data once for the class: an
 * employee imported through the import page, a leave type linked to calendar 10 with a leave day
 * taken on it, and a calendar of its own. These names carry a random suffix, so repeated runs
 * against the same site find only their own rows by name. Tests read the fixture's fields and add
 * their own suffixed rows. The settings tests post back the values they read before changing them.
 */
extern alias web;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using web::Vallanor.Data;
using web::Vallanor.Data.CorDataTableAdapters;
using web::Vallanor.Data.EeDataTableAdapters;
using web::Vallanor.Data.OrgDataTableAdapters;
using web::Vallanor.Data.PcyDataTableAdapters;
using web::Vallanor.Data.SysDataTableAdapters;
using Xunit;
using LeaveManager = web::LeaveManager;
using static EmployeeVu.Tests.WebSession;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// For the admin page jobs on the started site: an employee imported through the
    /// import page's raw text, who takes an (auto-approved) leave day of the last working day up
    /// to today, of a new leave type; and a calendar of its own (unique names).
    /// </summary>
    public class AdminPagesFixture
    {
        /// <summary>
        /// Six hex characters of a new GUID. The names the fixture and the tests create carry it,
        /// so DataTable.Select by name finds this run's rows.
        /// </summary>
        public readonly string Suffix = Guid.NewGuid().ToString( "N" ).Substring( 0, 6 );
        public readonly string Number, LeaveType, Calendar;
        public readonly int EmployeeID, CalendarID;
        /// <summary>
        /// Starts as today. The constructor moves it back past Saturday and Sunday only, so a
        /// holiday on a weekday is not skipped by that loop.
        /// </summary>
        public readonly DateTime Day = DateTime.Today;

        /// <summary>
        /// Order matters here. The employee is imported through the site first. TestData.UseSite
        /// then points the in-process TableAdapters at the site's database and signs in as its
        /// administrator, so the lookups and inserts that follow see the imported row.
        /// </summary>
        public AdminPagesFixture()
        {
            Number = "A" + Suffix;
            // The import runs through the page as the site's administrator. The assertion reads
            // the text after Save, so a failed import stops the fixture before any TableAdapter
            // work.
            Assert.Contains( "1 record(s) SUCCESSFULLY imported", ImportEmployee( Number, "Adm" + Suffix, "Ann", "ann" + Suffix ).PostBack( Content + "SaveButton" ).Text );

            TestData.UseSite();
            // The employee number carries the suffix, so the first matching row is the imported
            // employee. No match throws here, on index 0.
            EmployeeID = ( (EeData.ViewEmployeeListRow)new ViewEmployeeListTableAdapter().GetData().Select( "EmployeeNumber = '" + Number + "'" )[ 0 ] ).EmployeeID;
            LeaveType = "Lt" + Suffix;
            // Accrual type 20 is the annual accrual named in TestData.AddLeaveType's summary. The
            // id is read back by description.
            int leaveTypeID = TestData.AddLeaveType( LeaveType, 20 );
            // Links the new type to calendar 10, the calendar whose years are published below. The
            // time balance test expects a type without such a link to stay out of its export.
            new CalendarLeaveTypesTableAdapter().Insert( 10, leaveTypeID, false );
            // Saturday steps back one day and Sunday two. When today is Sunday, for example, the
            // loop stops on Friday.
            while ( Day.DayOfWeek == DayOfWeek.Saturday || Day.DayOfWeek == DayOfWeek.Sunday )
                Day = Day.AddDays( -1 );
            // Leave and credits need a published calendar year.
            TestData.PublishYear( 10, Day.Year );
            // Day.Year differs from today's year only when the weekend skip crosses into the
            // previous year at the start of January; publishing both covers that case. PublishYear
            // returns at once for a year that is already published.
            TestData.PublishYear( 10, DateTime.Today.Year );
            // The request is saved with the employee's own login on HttpContext.Current. This
            // replaces the administrator's request context that UseSite set.
            TestData.SignIn( @"EMPLOYEEVU\ann" + Suffix );
            // A one-day request from Day to Day of the fixture's leave type. The returned id
            // fetches the row for the transition.
            int request = LeaveManager.Save( EmployeeID, Day, Day, 8, 8, leaveTypeID, -1, false, null, null );
            // The processing test later expects at least one approved request and this employee in
            // its export, so it depends on this transition.
            LeaveManager.Transition( new LeaveRequestsTableAdapter().GetDataByID( request )[ 0 ], 1002 );

            Calendar = "Cal" + Suffix;
            // The new calendar is read back through GetDataByEditable by its suffixed description,
            // which yields the id the calendar test opens.
            new CalendarsTableAdapter().Insert( true, Calendar );
            CalendarID = ( (OrgData.CalendarsRow)new CalendarsTableAdapter().GetDataByEditable().Select( "Description = '" + Calendar + "'" )[ 0 ] ).CalendarID;
        }

        /// <summary>Admin/Import.aspx's preview of raw lines ('|' between fields) of the import type; its Save imports them.</summary>
        internal static WebSession Import( string inType, params string[] inLines )
        {
            // RawButton switches the page to raw text entry. The session it returns is needed
            // first, because the TypeCombo option value is looked up from the page it shows.
            WebSession web = Open( Admin, "Admin/Import.aspx" ).PostBack( Content + "RawButton" );
            // For lines "A|B" and "1|2", RawBox gets "A\tB\r\n1\t2" with the header first. The
            // result is the preview page, and posting its SaveButton imports the rows.
            return web.PostBack( Content + "UploadButton", "", Fields( Content + "TypeCombo", web.Option( Content + "TypeCombo", inType ),
                Content + "RawBox", TestData.Tsv( inLines ) ) );
        }

        /// <summary>The preview of a new employee of the EMPLOYEEVU domain from 2024-01-02, with the default calendar and policies.</summary>
        internal static WebSession ImportEmployee( string inNumber, string inLastName, string inFirstName, string inLogin )
        {
            // Twenty header fields and twenty values. ServiceEnd, Department, Manager and Approver
            // are left empty; Calendar, Category, Schedule and Telework name the defaults; the
            // five contact and location fields at the end are empty.
            return Import( "New employees", "EmployeeNumber|LastName|FirstName|Domain|Login|Email|ServiceStart|ServiceEnd|Department|Manager|Approver|Calendar|Category|Schedule|Telework|JobTitle|OfficeLocation|DeskLocation|WorkPhone|MobilePhone",
                inNumber + "|" + inLastName + "|" + inFirstName + "|EMPLOYEEVU|" + inLogin + "|" + inLogin + "@example.com|2024-01-02|||||Default|Default|Default (40 hours a week)|No Telework|||||" );
        }
    }

    /// <summary>The admin page jobs and the DevExpress behaviour they run through.</summary>
    [Collection( "WebDatabase" )]
    public class AdminPagesTests : IClassFixture<AdminPagesFixture>
    {
        /// <summary>
        /// xUnit builds the fixture once for the whole class and shares it with every test in it,
        /// so tests only read its fields.
        /// </summary>
        readonly AdminPagesFixture _f;
        public AdminPagesTests( AdminPagesFixture inFixture ) { _f = inFixture; }

        /// <summary>
        /// Opens the page in a session for the WebSession.Admin login.
        /// </summary>
        static WebSession Open( string inPath ) { return WebSession.Open( Admin, inPath ); }

        /// <summary>Adds a row in a grid's edit form: the editors by column index ("=text": a combo's item), then Update.</summary>
        static WebSession AddRow( WebSession inWeb, string inGrid, params string[] inEditorValues )
        {
            // ADDNEW opens the grid's new-row form. The UPDATE below is sent against that form, so
            // both must run in this order on the same session.
            inWeb.PostBack( inGrid, "ADDNEW" );
            Dictionary<string, string> fields = new Dictionary<string, string>();
            // Values come in pairs of editor index then value. ("1","on","2","Name") gives
            // Grid$DXEditor1=on and Grid$DXEditor2=Name. An odd count makes i + 1 read past the
            // array and throw.
            for ( int i = 0; i < inEditorValues.Length; i += 2 )
            {
                string name = inGrid + "$DXEditor" + inEditorValues[ i ], value = inEditorValues[ i + 1 ];
                // A value starting with '=' names a combo item by its shown text. Option turns
                // that text into the value the combo posts, read from the form ADDNEW returned.
                fields[ name ] = value.StartsWith( "=" ) ? inWeb.Option( name, value.Substring( 1 ) ) : value;
            }
            return inWeb.PostBack( inGrid, "UPDATE", fields );
        }

        /// <summary>The export control's two steps: the export button, then the hidden download button.</summary>
        static WebSession Export( WebSession inWeb, string inPrefix, string inFormat )
        {
            // The format is chosen by its shown text and posted with the export button. The file
            // comes from the hidden button's postback, so the returned session's Body and
            // ContentType hold the download.
            inWeb.PostBack( inPrefix + "ExportButton", "", Fields( inPrefix + "FormatCombo", inWeb.Option( inPrefix + "FormatCombo", inFormat ) ) );
            return inWeb.PostBack( inPrefix + "HiddenExportButton" );
        }

        static void AssertPdf( WebSession inWeb, string inText )
        {
            // ASCII decoding keeps one character per byte, so the structural markers can be found.
            // inText must appear as plain bytes in the file for the last check to pass.
            string pdf = Encoding.ASCII.GetString( inWeb.Body );
            Assert.StartsWith( "%PDF-", pdf );
            Assert.Contains( "xref", pdf );
            Assert.Contains( "trailer", pdf );
            Assert.Contains( inText, pdf );
        }

        static void AssertXls( WebSession inWeb, string inText )
        {
            string xls = Encoding.UTF8.GetString( inWeb.Body );
            // Accepts either an HTML table or XML spreadsheet markup, so both .xls forms pass.
            Assert.Matches( "<table|<Workbook", xls );
            Assert.Contains( inText, xls );
        }

        /// <summary>
        /// A Save without a year is refused, and then a year is created. Two days are added, and
        /// the menu's Publish leaves the year in draft. Finally, a leap-day entry is copied into
        /// the next year.
        /// </summary>
        [Fact]
        public void CalendarYearIsCreatedAndItsDaysEditedWhilePublishingStaysWithTheUnlicensedMenu()
        {
            WebSession web = Open( "Admin/Calendars.aspx" );
            Assert.Contains( _f.Calendar, web.Text );
            // Without a year parameter, the day page offers only the creation of a year.
            web.Get( "Admin/CalendarDays.aspx?id=" + _f.CalendarID );
            Assert.Contains( _f.Calendar + " - New Year", web.Text );
            web.PostBack( Content + "SaveButton" );
            Assert.Contains( "You must select a year.", web.Text );

            // The years offered are those of the system date range not yet defined.
            string year = Regex.Match( web.Html, "YearCombo.*?<option value=\"0\">(\\d+)</option>", RegexOptions.Singleline ).Groups[ 1 ].Value;
            // Option value 0 is the first year offered. The regex above read its shown text so
            // that the redirect URL and the row dates can be built from it.
            web.PostBack( Content + "SaveButton", "", Fields( Content + "YearCombo", "0" ) );
            // A created year redirects to the same page with &year= added.
            Assert.EndsWith( "CalendarDays.aspx?id=" + _f.CalendarID + "&year=" + year, web.Url );
            Assert.Contains( "This year has not been published", web.Text );

            // Editors 1 to 3 take the date, the description and a number. The row text shows the
            // date as M/d/yyyy, followed by the other two.
            AddRow( web, Content + "DayGridView", "1", year + "-12-24", "2", "Closure " + _f.Suffix, "3", "240" );
            Assert.Contains( "12/24/" + year + " Closure " + _f.Suffix + " 240", web.Text );
            // A day without a date shows its Edit and Delete links directly followed by the
            // description.
            AddRow( web, Content + "DayGridView", "2", "Undated " + _f.Suffix, "3", "0" );
            Assert.Contains( "Edit Delete Undated " + _f.Suffix + " 0", web.Text );

            // Publish and Revert are items of an ASPxMenu, whose licence check refuses it: no item
            // events, so the year stays in draft.
            Assert.Contains( "ASPxMenu is not licensed.", web.Text );
            // CLICK:0 targets the menu's first item. With the menu refused, the same not-published
            // text remains.
            web.PostBack( Content + "MainMenu", "CLICK:0" );
            Assert.Contains( "This year has not been published", web.Text );
            web.Get( "Admin/Calendars.aspx" );
            // The calendar list shows the created year with its draft state.
            Assert.Contains( _f.Calendar + " " + year + " (In Draft)", web.Text );

            // A new year copied from a leap year gets its 29 February as 28 February.
            string years = Content + "YearCombo", calendars = Content + "CopyCalendarCombo";
            // Creates year 2028 for the same calendar, chosen by its shown text, and then adds its
            // 29 February.
            web.Get( "Admin/CalendarDays.aspx?id=" + _f.CalendarID ).PostBack( Content + "SaveButton", "", Fields( years, web.Option( years, "2028" ) ) );
            AddRow( web, Content + "DayGridView", "1", "2028-02-29", "2", "Leap " + _f.Suffix, "3", "0" );
            // The copy-source calendar is chosen by its own postback first. Save then posts the
            // new year 2029 and the copy year 2028 together.
            web.Get( "Admin/CalendarDays.aspx?id=" + _f.CalendarID ).PostBack( calendars, "", Fields( calendars, web.Option( calendars, _f.Calendar ) ) );
            web.PostBack( Content + "SaveButton", "", Fields( years, web.Option( years, "2029" ), Content + "CopyYearCombo", web.Option( "CopyYearCombo", "2028" ) ) );
            // 2029 is not a leap year, so the copied 29 February appears as 2/28/2029.
            Assert.Contains( "2/28/2029 Leap " + _f.Suffix, web.Text );
        }

        // departments: a grid edit reaching the page's RowUpdating (its values trimmed) and the TableAdapter
        [Fact]
        public void DepartmentIsAddedAndRenamedInTheGrid()
        {
            string grid = Content + "DeptGridView", name = "Dept " + _f.Suffix;
            // Editor 1 is the active box and editor 2 the name, sent with two spaces on each side.
            // The lookup below by the bare name matches only if RowUpdating trimmed them.
            WebSession web = AddRow( Open( "Admin/Departments.aspx" ), grid, "1", "on", "2", "  " + name + "  " );
            // EDIT needs the row id, so the in-process TableAdapters are pointed at the site's
            // database to read it.
            TestData.UseSite();
            OrgData.DepartmentsRow row = (OrgData.DepartmentsRow)new DepartmentsTableAdapter().GetDataByEditable().Select( "Description = '" + name + "'" )[ 0 ];

            web.PostBack( grid, "EDIT:" + row.DepartmentID );
            // The edit form's description editor holds the stored, trimmed name.
            Assert.Equal( name, web.FormFields()[ grid + "$DXEditor2" ] );
            // The trailing space after B is trimmed too, so the exact name plus " B" must match
            // exactly one row.
            web.PostBack( grid, "UPDATE", Fields( grid + "$DXEditor2", name + " B " ) );
            Assert.Contains( "Active " + name + " B", web.Text );
            Assert.Single( new DepartmentsTableAdapter().GetDataByEditable().Select( "Description = '" + name + " B'" ) );
        }

        // job titles, office locations, telework policies: one row each
        [Fact]
        public void JobTitleOfficeLocationAndTeleworkPolicyAreAdded()
        {
            // Each of the three grids takes the active box as editor 1 and the name as editor 2.
            // The same session moves between pages with Get.
            WebSession web = AddRow( Open( "Admin/JobTitles.aspx" ), Content + "TitleGridView", "1", "on", "2", "Title " + _f.Suffix );
            Assert.Contains( "Active Title " + _f.Suffix, web.Text );
            web = AddRow( web.Get( "Admin/OfficeLocations.aspx" ), Content + "LocationGridView", "1", "on", "2", "Office " + _f.Suffix );
            Assert.Contains( "Active Office " + _f.Suffix, web.Text );
            // Editor 3 is a combo picked by its shown text and editor 4 is a number. Both appear
            // after the name in the row.
            AddRow( web.Get( "Admin/TeleworkPolicies.aspx" ), Content + "PolicyGridView", "1", "on", "2", "Telework " + _f.Suffix, "3", "=Two Weeks", "4", "3" );
            Assert.Contains( "Active Telework " + _f.Suffix + " Two Weeks 3", web.Text );
        }

        // leave types + sub-types, employee categories + leave-type policies (detail-row grids)
        [Fact]
        public void LeaveTypeGetsASubTypeAndAPolicyInTheDefaultCategory()
        {
            string type = "Type " + _f.Suffix, grid = Content + "LeaveTypeGridView";
            WebSession web = Open( "Admin/LeaveTypes.aspx" );
            // Editor 2 is the accrual combo and editor 6 a short code carrying the suffix. The
            // other editors keep their form values.
            AddRow( web, grid, "1", type, "2", "=Annual Accrual", "6", "T" + _f.Suffix );
            Assert.Contains( type + " Annual Accrual", web.Text );
            TestData.UseSite();
            // The new type's id drives EXPAND, which opens its detail row with the sub-type grid.
            int typeID = ( (PcyData.LeaveTypesRow)new LeaveTypesTableAdapter().GetData().Select( "Description = '" + type + "'" )[ 0 ] ).LeaveTypeID;
            web.PostBack( grid, "EXPAND:" + typeID );
            // The sub-type grid's control name depends on the expanded row, so it is read from its
            // ADDNEW postback link in the HTML.
            string subGrid = Regex.Match( web.Html, "__doPostBack\\('([^']*SubTypeGridView)','ADDNEW'\\)" ).Groups[ 1 ].Value;
            AddRow( web, subGrid, "1", "Sub " + _f.Suffix );
            Assert.Contains( "Edit Delete Sub " + _f.Suffix, web.Text );
            // The page deletes the leave type itself; its sub-type refuses that in the grid's words.
            Assert.Contains( "The selected item is currently used by other records", web.PostBack( grid, "DELETE:" + typeID ).Text );

            grid = Content + "CatGridView";
            // Category 10 is expanded so the new leave type can be added to that category's
            // policies.
            web.Get( "Admin/EmployeeCategories.aspx" ).PostBack( grid, "EXPAND:10" );
            string policyGrid = Regex.Match( web.Html, "__doPostBack\\('([^']*PolicyGridView)','ADDNEW'\\)" ).Groups[ 1 ].Value;
            web.PostBack( policyGrid, "ADDNEW" );
            // Editor 1 picks the new type by its shown text. Editors 2, 3 and 5 get 0, 12 and 0,
            // and the first two appear after the type name in the row.
            web.PostBack( policyGrid, "UPDATE", Fields( policyGrid + "$DXEditor1", web.Option( policyGrid + "$DXEditor1", type ),
                policyGrid + "$DXEditor2", "0", policyGrid + "$DXEditor3", "12", policyGrid + "$DXEditor5", "0" ) );
            Assert.Contains( type + " 0 12", web.Text );
            // Category 10 now has at least the policy just added, so its delete is refused with
            // the in-use message.
            web.PostBack( grid, "DELETE:10" );
            Assert.Contains( "The selected item is currently used by other records", web.Text );
        }

        // work schedule policies + rules: activating needs a default rule (RowValidating)
        [Fact]
        public void WorkSchedulePolicyGetsARuleAndIsActivatedWithItAsDefault()
        {
            string grid = Content + "PolicyGridView", name = "Shifts " + _f.Suffix;
            WebSession web = Open( "Admin/WorkSchedulePolicies.aspx" );
            // Editors 2 to 5 take the name, a period combo and two numbers. The new row shows
            // Unchecked before the name.
            AddRow( web, grid, "2", name, "3", "=One Week", "4", "0", "5", "1" );
            Assert.Contains( "Unchecked " + name + " One Week", web.Text );
            TestData.UseSite();
            // The policy id is needed for the EDIT and EXPAND postbacks.
            int id = ( (PcyData.WorkSchedulePoliciesRow)new WorkSchedulePoliciesTableAdapter().GetData().Select( "Description = '" + name + "'" )[ 0 ] ).WorkSchedulePolicyID;

            // The new row's form hides the Active column; editing on the same page shows it again.
            web.PostBack( grid, "EDIT:" + id );
            // Checking editor 1 while the policy has no rule is refused by validation.
            web.PostBack( grid, "UPDATE", Fields( grid + "$DXEditor1", "on" ) );
            Assert.Contains( "You cannot activate a work schedule policy without a default rule.", web.Text );
            // CANCEL leaves the edit form before the detail row is expanded for the rule grid.
            web.PostBack( grid, "CANCEL" ).PostBack( grid, "EXPAND:" + id );
            string rules = Regex.Match( web.Html, "__doPostBack\\('([^']*RuleGridView)','ADDNEW'\\)" ).Groups[ 1 ].Value;
            // The rule editors take 4 days and 600 minutes. The row shows 40 hour(s), from 4 × 600
            // = 2400 minutes.
            AddRow( web, rules, "1", "4", "2", "600" );
            Assert.Contains( "Edit Delete 4 600 4 day(s) 40 hour(s)", web.Text );

            web.PostBack( grid, "EDIT:" + id );
            // The default-rule combo sits in the edit form under a generated prefix, so its full
            // field name is found by its ending.
            string combo = web.FieldName( "$DefaultCombo" );
            // With a rule chosen as default by its shown text, activation now passes.
            web.PostBack( grid, "UPDATE", Fields( grid + "$DXEditor1", "on", combo, web.Option( combo, "4 day(s) of 600 minutes" ) ) );
            Assert.Contains( "Checked " + name + " One Week 0 1.0000 4 day(s) of 600 minutes", web.Text );
        }

        // credits and demographics
        [Fact]
        public void ImportPageSavesTimeCreditsAndDemographicsFromRawText()
        {
            string day = DateTime.Today.ToString( "yyyy-MM-dd" );
            // The credit is 960 minutes of the fixture's leave type, effective today. The preview
            // echoes the posted fields.
            WebSession web = AdminPagesFixture.Import( "Time credits/debits", "EmployeeNumber|Effective|LeaveType|Minutes", _f.Number + "|" + day + "|" + _f.LeaveType + "|960" );
            Assert.Contains( _f.Number + " " + day + " " + _f.LeaveType + " 960", web.Text );
            Assert.Contains( "1 record(s) SUCCESSFULLY imported", web.PostBack( Content + "SaveButton" ).Text );
            // MailingIsSame is True and only PhysicalCity is given. The check below reads
            // MailingCity and expects the physical city there.
            web = AdminPagesFixture.Import( "Employee demographics", "EmployeeNumber|HomePhone|MailingIsSame|PhysicalCity", _f.Number + "|555-3|True|Springfield" );
            Assert.Contains( "1 record(s) SUCCESSFULLY imported", web.PostBack( Content + "SaveButton" ).Text );
            TestData.UseSite();
            // The test expects the employee's first balance row to hold the 960 minutes credited.
            Assert.Equal( 960, new EmployeeTimeBalancesTableAdapter().GetDataByEmployee( _f.EmployeeID )[ 0 ].BalanceMinutes );
            EeData.EmployeeDemographicsRow saved = new EmployeeDemographicsTableAdapter().GetDataByEmployee( _f.EmployeeID )[ 0 ];
            Assert.Equal( "555-3", saved.HomePhone );
            Assert.Equal( "Springfield", saved.MailingCity );
        }

        [Fact]
        public void ProcessingExportsThePreProcessedRequestsThenProcessesAndArchivesThem()
        {
            WebSession web = Open( "Admin/Processing.aspx" );
            // When the page already offers ProcessButton, CancelButton is posted first so that the
            // date postback starts afresh.
            if ( web.Html.Contains( Content + "ProcessButton" ) )
                web.PostBack( Content + "CancelButton" );
            // Picking today's date posts back and shows the count of approved requests. The
            // fixture's request makes at least one, which the [1-9] in the pattern requires.
            web.PostBack( Content + "ProcessDateEdit", "", Fields( Content + "ProcessDateEdit", DateTime.Today.ToString( "yyyy-MM-dd" ) ) );
            Assert.Matches( "Approved: [1-9]\\d* new request\\(s\\)", web.Text );
            // After PendingButton, the page shows a run in progress dated today, which the export
            // and Process below work on.
            web.PostBack( Content + "PendingButton" );
            Assert.Contains( "In Progress: " + DateTime.Today.ToString( "M/d/yyyy" ), web.Text );

            // The exporter sits inside ProcessingPanel, so its field prefix includes the panel's
            // name.
            Export( web, Content + "ProcessingPanel$Exporter$", "Comma Separated (.csv)" );
            // The full name holds a comma, so the CSV quotes it.
            Assert.Contains( _f.Number + ",\"Adm" + _f.Suffix + ", Ann\"", Encoding.UTF8.GetString( web.Body ) );

            // Process is posted from a freshly loaded page, which offers ProcessButton while the
            // run is in progress.
            web.Get( "Admin/Processing.aspx" ).PostBack( Content + "ProcessButton" );
            Assert.Matches( "Approved: [1-9]\\d* new request\\(s\\) processed", web.Text );
            web.Get( "Admin/Processing.aspx" );
            Assert.Contains( "Last Processed: " + DateTime.Today.ToString( "M/d/yyyy" ) + " In Progress: N/A", web.Text );
            // TAB:1 shows the archive. D0_2 is the download button in the grid's first row, which
            // the test expects to be the run just processed.
            web.PostBack( Content + "ProcessingPages", "TAB:1" );
            web.PostBack( Content + "ArchiveGridView$D0_2$DownloadButton" );
            Assert.Contains( _f.Number, web.Text );

            // A date format that cannot format a date is not saved, so the page still opens.
            web.Get( "Admin/Processing.aspx" ).PostBack( Content + "ProcessingPages", "TAB:2" );
            // A lone "%" is not a valid .NET date format string, so formatting a date with it
            // throws. The page shows (invalid format), and the reload below checks that the page
            // still opens.
            web.PostBack( Content + "SaveOptionsButton", "", Fields( Content + "DateFormatBox", "%" ) );
            Assert.Contains( "(invalid format)", web.Text );
            Assert.Contains( "Last Processed:", web.Get( "Admin/Processing.aspx" ).Text );
        }

        [Fact]
        public void SetupTaskCheckboxIsKeptAndResetWithTheOthers()
        {
            WebSession web = Open( "Admin/Options.aspx" );
            // The menu item's CLICK argument is found by its caption. The postback is sent only
            // when that caption is present.
            Match show = Regex.Match( web.Html, "(CLICK:\\d+_\\d+)&#39;\\)\">Show setup checkboxes" );
            if ( show.Success )
                web.PostBack( Content + "ActionBar", show.Groups[ 1 ].Value );
            // The state box in the options grid's first row, column 1.
            string box = Content + "OptionsGridView$D0_1$StateBox";
            // Posting the box checked stores it, so the returned markup must carry checked on that
            // input.
            web.PostBack( box, "", Fields( box, "on" ) );
            Assert.Matches( "name=\"" + Regex.Escape( box ) + "\" checked", web.Html );
            // A fresh page supplies the Reset item's CLICK argument. Afterwards no StateBox may be
            // checked.
            web.Get( "Admin/Options.aspx" ).PostBack( Content + "ActionBar", Regex.Match( web.Html, "(CLICK:\\d+_\\d+)&#39;\\)\">Reset all setup checkboxes" ).Groups[ 1 ].Value );
            Assert.DoesNotMatch( "StateBox\" checked", web.Html );
        }

        // leave time pivot + chart + export: the pivot's .xls and PDF
        [Fact]
        public void LeaveTimePivotSummarisesTheLeaveDaysChartsAndExportsThem()
        {
            WebSession web = Open( "Admin/Reports/LeaveTime.aspx" );
            // The pivot's text starts with its headers and then rows of year, quarter, month,
            // week, hours and days. The regex lets any earlier rows come before the fixture day's
            // year.
            Assert.Matches( "Year Quarter Month Week Hours Days\\* (\\d+ Q\\d \\d+ \\d+ [\\d.]+ \\d+ )*" + _f.Day.Year, web.Text );
            web.PostBack( Content + "ShowChartButton" );
            Assert.Contains( "Hide chart", web.Text );
            Assert.Matches( "<svg[^>]*><polyline[^>]*><title>Hours</title>", web.Html );
            // EXPORT:png asks the chart for an image; only the content type is checked.
            Assert.Equal( "image/png", web.PostBack( Content + "LeaveChart", "EXPORT:png" ).ContentType );

            // Each export starts from a freshly loaded page instead of the previous response.
            Export( web.Get( "Admin/Reports/LeaveTime.aspx" ), Content, "Excel (.xls)" );
            Assert.Equal( "application/xls", web.ContentType );
            AssertXls( web, "<th>Hours</th>" );
            // the file is sent once: the download button again shows the page
            Assert.Contains( "text/html", web.Get( "Admin/Reports/LeaveTime.aspx" ).PostBack( Content + "HiddenExportButton" ).ContentType );
            Export( web.Get( "Admin/Reports/LeaveTime.aspx" ), Content, "PDF (.pdf)" );
            AssertPdf( web, "Hours" );
        }

        // the report combo's AutoPostBack reaches ReportCombo_SelectedIndexChanged
        [Fact]
        public void SavedLeaveTimeReportIsLoadedByTheReportCombo()
        {
            string name = "Report " + _f.Suffix, pivot = Content + "LeavePivotGrid";
            // The hidden field and the prefilter are set before the chart is shown. SaveButton
            // then opens the name entry, so all three are stored with the report.
            WebSession web = Open( "Admin/Reports/LeaveTime.aspx" ).PostBack( pivot, "AREA:16:Hidden" ).PostBack( pivot, "PREFILTER:[Hours] < 0" );
            web.PostBack( Content + "ShowChartButton" ).PostBack( Content + "SaveButton" );
            web.PostBack( Content + "SaveReportButton", "", Fields( Content + "NameBox", name ) );
            // A fresh load shows the chart hidden and no DeleteButton. The button appears once a
            // saved report is selected.
            web.Get( "Admin/Reports/LeaveTime.aspx" );
            Assert.Contains( "Show chart", web.Text );
            Assert.DoesNotContain( "DeleteButton", web.Html );
            // Choosing the report by name restores its chart and layout.
            web.PostBack( Content + "ReportCombo", "", Fields( Content + "ReportCombo", web.Option( Content + "ReportCombo", name ) ) );
            Assert.Contains( "Hide chart", web.Text );
            // Week hidden, no rows left by the prefilter
            Assert.Contains( "<th>Month</th></tr></table>", web.Html );
            Assert.Contains( Content + "DeleteButton", web.Html );
            // Deleting the loaded report removes its name from the page.
            web.PostBack( Content + "DeleteButton" );
            Assert.DoesNotContain( name, web.Text );
        }

        // time balance export: .xls, PDF and CSV of a grid
        [Fact]
        public void TimeBalanceExportWritesTheEmployeesBalancesAsCsvXlsAndPdf()
        {
            string exporter = Content + "Exporter$";
            TestData.UseSite();
            // An annual leave type not linked to any calendar. The CSV check below expects it to
            // be absent.
            new LeaveTypesTableAdapter().Insert( "Unlinked " + _f.Suffix, 20, false, true, false, "U" + _f.Suffix );
            WebSession web = Open( "Admin/Reports/TimeBalance.aspx" );
            // The scope and unit selections form one field set. It is reused for all three
            // exports, with only the exporter's format changed.
            Dictionary<string, string> all = Fields( Content + "BalancePicker$ScopeCombo", web.Option( Content + "BalancePicker$ScopeCombo", "All employees" ),
                Content + "FormatCombo", web.Option( Content + "FormatCombo", "Hours" ) );
            all[ exporter + "FormatCombo" ] = web.Option( exporter + "FormatCombo", "Comma Separated (.csv)" );
            web.PostBack( exporter + "ExportButton", "", all ).PostBack( exporter + "HiddenExportButton" );
            Assert.Equal( "application/csv", web.ContentType );
            // A balance line starts with the number and the quoted name, and the fixture's leave
            // type appears between commas later in it.
            Assert.Matches( _f.Number + ",\"Adm" + _f.Suffix + ", Ann\",.*," + _f.LeaveType + ",", Encoding.UTF8.GetString( web.Body ) );
            Assert.DoesNotContain( ",Unlinked " + _f.Suffix + ",", Encoding.UTF8.GetString( web.Body ) );

            // Each format's option value is read from a newly loaded page before posting.
            all[ exporter + "FormatCombo" ] = web.Get( "Admin/Reports/TimeBalance.aspx" ).Option( exporter + "FormatCombo", "Excel (.xls)" );
            web.PostBack( exporter + "ExportButton", "", all ).PostBack( exporter + "HiddenExportButton" );
            AssertXls( web, "<td>" + _f.Number + "</td>" );
            all[ exporter + "FormatCombo" ] = web.Get( "Admin/Reports/TimeBalance.aspx" ).Option( exporter + "FormatCombo", "PDF (.pdf)" );
            web.PostBack( exporter + "ExportButton", "", all ).PostBack( exporter + "HiddenExportButton" );
            AssertPdf( web, _f.Number );
        }

        // anniversary and demographics
        [Fact]
        public void AnniversaryAndDemographicsReportsListTheEmployee()
        {
            WebSession web = Open( "Admin/Reports/Anniversary.aspx" );
            // The imported service start falls in January, so that month lists the employee. The
            // regex allows any years-of-service number before the date.
            web.PostBack( Content + "MonthCombo", "", Fields( Content + "MonthCombo", web.Option( Content + "MonthCombo", "January" ) ) );
            Assert.Matches( _f.Number + " Adm" + _f.Suffix + ", Ann \\d+ 1/2/2024", web.Text );
            Export( web, Content + "Exporter$", "Comma Separated (.csv)" );
            Assert.Contains( _f.Number + ",\"Adm" + _f.Suffix, Encoding.UTF8.GetString( web.Body ) );

            // Demographics uses the same exporter prefix and gets the same check.
            web.Get( "Admin/Reports/Demographics.aspx" );
            Export( web, Content + "Exporter$", "Comma Separated (.csv)" );
            Assert.Contains( _f.Number + ",\"Adm" + _f.Suffix + ", Ann\"", Encoding.UTF8.GetString( web.Body ) );
        }

        // general and customization (the previous values are put back)
        [Fact]
        public void GeneralAndCustomizationSettingsAreSaved()
        {
            string alert = Content + "NewEmloyeeAlertBox", contact = Content + "BusinessAdminBox";
            WebSession web = Open( "Admin/Settings/General.aspx" );
            // The alert address is kept so it can be put back at the end. The CC box's full name
            // is found by its ending.
            string before = web.FormFields()[ alert ], cc = web.FieldName( "$RecipientsBox" );
            web.PostBack( Content + "SaveButton", "", Fields( alert, "hr" + _f.Suffix + "@example.com", cc, "cc" + _f.Suffix + "@example.com" ) );
            // A successful save redirects to Options.aspx. The reloads below check that both
            // addresses were stored.
            Assert.EndsWith( "/Admin/Options.aspx", web.Url );
            Assert.Equal( "hr" + _f.Suffix + "@example.com", web.Get( "Admin/Settings/General.aspx" ).FormFields()[ alert ] );
            Assert.Equal( "cc" + _f.Suffix + "@example.com", web.FormFields()[ cc ] );
            // An address that fails the page's check is not stored, and the message quotes it.
            web.PostBack( Content + "SaveButton", "", Fields( alert, "not an address" ) );
            Assert.Contains( "'not an address' specified for the New Employee alert does not appear to be valid.", web.Text );
            // The saves kept the first day of the week first in the working days.
            Assert.Contains( "Monday Tuesday Wednesday Thursday Friday Saturday Sunday", web.Get( "Admin/Settings/System.aspx" ).Text );
            // The earlier alert address is restored and the CC box is cleared.
            web.Get( "Admin/Settings/General.aspx" ).PostBack( Content + "SaveButton", "", Fields( alert, before, cc, "" ) );

            web.Get( "Admin/Settings/Customization.aspx" );
            // The form as loaded is kept, both to restore the contact text and to compare the
            // column list after the save.
            Dictionary<string, string> form = web.FormFields();
            web.PostBack( Content + "SaveButton", "", Fields( contact, "Call desk " + _f.Suffix ) );
            Assert.Contains( "Call desk " + _f.Suffix, web.Get( "Contact.aspx" ).Text );
            web.Get( "Admin/Settings/Customization.aspx" );
            // The column lists (check box lists) are kept as they were.
            Assert.Equal( form[ Content + "AdminColList" ], web.FormFields()[ Content + "AdminColList" ] );
            // The contact text read before the change is posted back.
            web.PostBack( Content + "SaveButton", "", Fields( contact, form[ contact ] ) );
        }

        // resources
        [Fact]
        public void ResourceLinkIsAddedAndDeleted()
        {
            string grid = Content + "ResourceGridView", name = "Policies " + _f.Suffix;
            // Editors 1 to 3 take a name, a link and a number, shown in that order in the row.
            WebSession web = AddRow( Open( "Admin/Settings/Resources.aspx" ), grid, "1", name, "2", "http://intranet.example/" + _f.Suffix, "3", "9" );
            Assert.Contains( name + " http://intranet.example/" + _f.Suffix + " 9", web.Text );
            // The delete argument is the id in the Delete link whose next cell starts with the
            // name.
            web.PostBack( grid, "DELETE:" + Regex.Match( web.Html, "DELETE:(\\d+)&#39;\\)\">Delete</a></td><td[^>]*>" + name ).Groups[ 1 ].Value );
            Assert.DoesNotContain( name, web.Text );
        }

        // system (SMTP) and the alert queue (the previous SMTP settings are put back)
        [Fact]
        public void SmtpTestMessageIsQueuedAndShownInTheAlertLog()
        {
            string host = Content + "SmtpHostBox", port = Content + "SmtpPortSpin", error = Content + "SmtpErrorAddressBox", to = "ops" + _f.Suffix + "@example.com";
            WebSession web = Open( "Admin/Settings/System.aspx" );
            Dictionary<string, string> before = web.FormFields();
            // With the error address empty, the test message is refused.
            web.PostBack( Content + "SmtpTestButton", "", Fields( error, "" ) );
            Assert.Contains( "An error address is required to send a test email.", web.Text );
            // Host, port and error address are posted with the test button, and the message is
            // queued for that error address.
            web.PostBack( Content + "SmtpTestButton", "", Fields( host, "127.0.0.1", port, "9", error, to ) );
            Assert.Contains( "A test email was queued for " + to + ".", web.Text );
            // The working days (a check box list) are kept.
            Assert.Equal( before[ Content + "DayList" ], web.Get( "Admin/Settings/System.aspx" ).FormFields()[ Content + "DayList" ] );
            // The SMTP fields read before the test are saved again.
            web.PostBack( Content + "SaveButton", "", Fields( host, before[ host ], port, before[ port ], error, before[ error ] ) );

            web.Get( "Admin/Sys/Alerts.aspx" );
            Assert.Contains( "Error null@localhost " + to, web.Text );
            // The tempered (?:(?!</tr>).) tokens keep the match inside one table row, so the
            // ViewAlertButton found belongs to the recipient's row.
            web.PostBack( Regex.Match( web.Html, "<tr[^>]*>(?:(?!</tr>).)*" + Regex.Escape( to ) + "(?:(?!</tr>).)*__doPostBack\\(&#39;([^&]*ViewAlertButton)", RegexOptions.Singleline ).Groups[ 1 ].Value );
            Assert.Contains( "To: " + to + " Cc: Subject: EmployeeVu - Test Email Body: This is a test email sent from the EmployeeVu system settings.", web.Text );
        }

        // application state
        [Fact]
        public void ApplicationStateWarnsUsersAndGoesBackOnline()
        {
            // WarnButton moves the state to Going Offline, and Save then stores the status
            // message.
            WebSession web = Open( "Admin/Sys/ApplicationState.aspx" ).PostBack( Content + "WarnButton" );
            Assert.Contains( "New System State: Going Offline", web.Text );
            web.PostBack( Content + "SaveButton", "", Fields( Content + "MessageMemo", "Back at noon " + _f.Suffix ) );
            Assert.Contains( "Current System State: Going Offline Status Message: Back at noon " + _f.Suffix, web.Text );
            // A separate administrator session sees the message on Options.aspx, so the message is
            // kept for the application, not for one session.
            Assert.Contains( "Back at noon " + _f.Suffix, new WebSession( Admin ).Get( "Admin/Options.aspx" ).Text );
            // OnlineButton returns the site to Online and clears the message.
            web.PostBack( Content + "OnlineButton" );
            Assert.Contains( "Current System State: Online Status Message: N/A", web.Text );
        }

        // event log and user activity
        [Fact]
        public void EventLogShowsAnEventsDetailAndUserActivityTheAdministrator()
        {
            WebSession web = Open( "Admin/Sys/EventLog.aspx" );
            // The first DetailButton found in the HTML is posted, and its detail follows a fixed
            // label layout.
            Match detail = Regex.Match( web.Html, "__doPostBack\\(&#39;([^&]*DetailButton)&#39;" );
            web.PostBack( detail.Groups[ 1 ].Value );
            Assert.Matches( "Date/Time: \\S+ \\S+ [AP]M Event Level: \\w+ User: .* Event Label: ", web.Text );

            web.Get( "Admin/Sys/UserActivity.aspx" );
            // The range is set to All so the administrator's entries show whatever their date.
            web.PostBack( Content + "UserActivityPanel$RangeCombo", "", Fields( Content + "UserActivityPanel$RangeCombo", web.Option( Content + "UserActivityPanel$RangeCombo", "All" ) ) );
            Assert.Contains( "Administrator, System", web.Text );
        }

        // licensing: the app's licence check stays in force
        [Fact]
        public void UploadedLicenceIsRefused()
        {
            WebSession web = Open( "Admin/Sys/Licensing.aspx" );
            Assert.Contains( "Type: FREE", web.Text );
            // A key text the app's check must refuse. The reload confirms the licence type stayed
            // FREE.
            web.Upload( Content + "UploadButton", Content + "LicenseUploader", "license.key", Encoding.ASCII.GetBytes( "Commercial|1|Test Site|100|2099-12-31;c2lnbmF0dXJl" ) );
            Assert.Contains( "The license key could not be validated.", web.Text );
            Assert.Contains( "Type: FREE", web.Get( "Admin/Sys/Licensing.aspx" ).Text );
        }

        // sys admins
        [Fact]
        public void SysAdminLoginIsAddedAndRemoved()
        {
            string grid = Content + "SysAdminGridView", login = @"EMPLOYEEVU\ops" + _f.Suffix;
            // The login is the only editor. Its delete argument is the login itself.
            WebSession web = AddRow( Open( "Admin/Sys/SysAdmins.aspx" ), grid, "1", login );
            Assert.Contains( "Edit Delete " + login, web.Text );
            web.PostBack( grid, "DELETE:" + login );
            Assert.DoesNotContain( login, web.Text );
            Assert.Contains( @"EMPLOYEEVU\admin", web.Text );
        }

        // the alert log's actions: an error's details, delete, clear the sent alerts, stop and start the sender
        [Fact]
        public void AlertLogShowsAnErrorDeletesAndClearsAlertsAndStopsAndStartsTheSender()
        {
            string sent = "sent" + _f.Suffix + "@example.com", failed = "failed" + _f.Suffix + "@example.com", button = Content + "StartStopButton";
            TestData.UseSite();
            // Two alerts are written straight into the table. The failed one carries an error text
            // with the suffix, which its error link shows.
            new AlertsTableAdapter().Insert( DateTime.Now, 20, "hr@example.com", sent, null, 0, false, "Sent", "Body", null, null, DateTime.Now, null );
            new AlertsTableAdapter().Insert( DateTime.Now, 20, "hr@example.com", failed, null, 0, false, "Failed", "Body", 0, DateTime.Now, null, "Refused " + _f.Suffix );
            WebSession web = Open( "Admin/Sys/Alerts.aspx" );
            // The postback target of a link in the grid row showing the address.
            Func<string, string, string> link = ( inAddress, inLink ) => Regex.Match( web.Html, "<tr[^>]*>(?=(?:(?!</tr>).)*" + Regex.Escape( inAddress ) +
                ")(?:(?!</tr>).)*__doPostBack\\(&#39;([^&]*" + inLink + ")&#39;", RegexOptions.Singleline ).Groups[ 1 ].Value;
            web.PostBack( link( failed, "ErrorLink" ) );
            Assert.Contains( "Retries 0 Error Refused " + _f.Suffix, web.Text );
            // Deleting the failed alert drops its row from the grid.
            web.PostBack( link( failed, "DeleteButton" ) );
            // Only the grid is rebound (the hidden popups keep the deleted alert's details).
            Assert.Equal( "", link( failed, "ViewAlertButton" ) );
            Assert.NotEqual( "", link( sent, "ViewAlertButton" ) );
            // ClearButton removes the sent alerts, so the sent address leaves the page.
            web.PostBack( Content + "ClearButton" );
            Assert.DoesNotContain( sent, web.Text );

            // Global.asax started the sender; stopping disables alerts, starting enables them again.
            Assert.Contains( "value=\"Stop Sending Alerts\"", web.Html );
            // Each click toggles the sender: the caption and the stored mail flag change together,
            // and the second click restores the starting state.
            web.PostBack( button );
            Assert.Contains( "value=\"Start Sending Alerts\"", web.Html );
            Assert.False( new InternalStateTableAdapter().GetMailEnabled().Value );
            web.PostBack( button );
            Assert.Contains( "value=\"Stop Sending Alerts\"", web.Html );
            Assert.True( new InternalStateTableAdapter().GetMailEnabled().Value );
        }

        // delete (Basic tab): refused, keeping every row, for an employee with a leave request; a new employee goes
        [Fact]
        public void EmployeeIsDeletedFromTheBasicTabUnlessHeHasLeaveRequests()
        {
            string tabs = Content + "MainPageControl", delete = Content + "BasicPanel$DeleteButton";
            // TAB:1 is the Basic tab. The fixture's employee has a leave request, so the delete is
            // refused and his details stay on the page.
            WebSession web = Open( "Admin/EmployeeDetails.aspx?id=" + _f.EmployeeID ).PostBack( tabs, "TAB:1" ).PostBack( delete );
            Assert.Contains( "You cannot delete an employee who has been active in the system.", web.Text );
            Assert.Contains( "Default (current)", web.Text );
            TestData.UseSite();
            // A new employee without leave requests is made in-process. Deleting him redirects to
            // the employee list.
            int id = TestData.AddEmployee( @"EMPLOYEEVU\gone" + _f.Suffix, web::UserRole.User, null );
            web.Get( "Admin/EmployeeDetails.aspx?id=" + id ).PostBack( tabs, "TAB:1" ).PostBack( delete );
            Assert.EndsWith( "/Admin/Employees.aspx", web.Url );
        }

        // import undo: an employee imported through the preview and save is removed by undoing its import
        [Fact]
        public void ImportedEmployeeIsPreviewedSavedAndUndone()
        {
            string number = "U" + _f.Suffix;
            WebSession web = AdminPagesFixture.ImportEmployee( number, "Undo" + _f.Suffix, "Uma", "uma" + _f.Suffix );
            // The preview lists the parsed fields in header order.
            Assert.Contains( number + " Undo" + _f.Suffix + " Uma EMPLOYEEVU uma" + _f.Suffix + " uma" + _f.Suffix + "@example.com 2024-01-02", web.Text );
            web.PostBack( Content + "SaveButton" );
            Assert.Contains( "1 record(s) SUCCESSFULLY imported", web.Text );

            TestData.UseSite();
            int id = ( (EeData.ViewEmployeeListRow)new ViewEmployeeListTableAdapter().GetData().Select( "EmployeeNumber = '" + number + "'" )[ 0 ] ).EmployeeID;
            // The undo button's name carries a row index. It is taken as the position, in the
            // import log view, of the entry whose Records holds the new id, which assumes the grid
            // lists rows in that order.
            SysData.ViewImportLogDataTable logs = new ViewImportLogTableAdapter().GetData();
            int row = logs.Rows.IndexOf( logs.Select( "Records = '" + id + "'" )[ 0 ] );
            web.PostBack( Content + "UndoViewButton" );
            Assert.Contains( "Imports over the last 90 days", web.Text );
            // D<row>_4 addresses column 4 of that row, where the undo button sits.
            web.PostBack( Content + "UndoGridView$D" + row + "_4$UndoButton" );
            Assert.Contains( "1 record(s) successfully removed.", web.Text );
            // After the undo, both the employee and its import log entry are gone.
            Assert.Empty( new ViewEmployeeListTableAdapter().GetData().Select( "EmployeeNumber = '" + number + "'" ) );
            Assert.Empty( new ViewImportLogTableAdapter().GetData().Select( "Records = '" + id + "'" ) );
        }
    }
}
