/*
 * Drives the site's employee pages end to end through WebSession. The class fixture is built once
 * for all tests of the class: it creates a manager, an employee reporting to that manager, two
 * published calendar years and a leave type accruing 80 hours a year. Each test opens a fresh
 * signed-in session as one of those logins, posts back controls the way the browser would, and
 * asserts on the rendered text. The helpers find postback targets by matching the page HTML
 * (submit buttons by caption, navbar actions by item text) and format dates the way the pages show
 * and accept them. All tests share the fixture's rows. They therefore keep apart by date
 * (different March Wednesdays) or tolerate state left behind by others, as the schedule tests do
 * with the draft state.
 */
extern alias web;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using web::Vallanor.Data.PcyDataTableAdapters;
using Xunit;
using static EmployeeVu.Tests.WebSession;
using UserRole = web::UserRole;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// On the started site's database, made through the app's managers as its administrator: a
    /// manager and an employee reporting to him (unique logins); this year's and next year's default
    /// calendar published; a leave type of that calendar accruing 80 hours a year.
    /// </summary>
    public class EmployeePagesFixture
    {
        /// <summary>
        /// A six-character hex tag appended to the logins, the leave type name and the group name,
        /// so that each run creates rows that don't collide with rows from earlier runs against the
        /// same database.
        /// </summary>
        public readonly string Suffix = Guid.NewGuid().ToString( "N" ).Substring( 0, 6 );
        public readonly string ManagerLogin, EmployeeLogin, LeaveType;
        public readonly int ManagerID, EmployeeID;

        public EmployeePagesFixture()
        {
            // Runs first so that the TestData calls after it act on the started site's database.
            TestData.UseSite();
            ManagerLogin = @"EMPLOYEEVU\boss" + Suffix;
            EmployeeLogin = @"EMPLOYEEVU\clerk" + Suffix;
            // The manager is added first because the employee's row takes the manager's id; null
            // gives the manager no manager of their own.
            ManagerID = TestData.AddEmployee( ManagerLogin, UserRole.Manager, null );
            EmployeeID = TestData.AddEmployee( EmployeeLogin, UserRole.User, ManagerID );
            // Both years are published so that this month's dates from ThisMonth and next year's
            // March dates from NextMarch fall inside a published calendar.
            TestData.PublishYear( 10, DateTime.Today.Year );
            TestData.PublishYear( 10, DateTime.Today.Year + 1 );
            LeaveType = "Trip" + Suffix;
            // The returned type id links the leave type to the same calendar the years were
            // published for, and to its accrual policy of 80 hours.
            int type = TestData.AddLeaveType( LeaveType, 20 );
            new CalendarLeaveTypesTableAdapter().Insert( 10, type, false );
            new LeaveTypePoliciesTableAdapter().Insert( type, 10, 0, 80, false, 0 );
        }
    }

    /// <summary>The employee page jobs against the started site, as the fixture's employee and manager.</summary>
    [Collection( "WebDatabase" )]
    public class EmployeePagesTests : IClassFixture<EmployeePagesFixture>
    {
        /// <summary>
        /// The prefix of the employee view control's field and event names, placed under the master
        /// page's content prefix.
        /// </summary>
        const string View = Content + "EmployeeView$";
        readonly EmployeePagesFixture _f;
        public EmployeePagesTests( EmployeePagesFixture inFixture ) { _f = inFixture; }

        /// <summary>
        /// The employee's name as the pages display it; it carries the fixture's suffix, so it
        /// matches only this run's employee.
        /// </summary>
        string Employee { get { return "clerk" + _f.Suffix + ", Pat"; } }

        /// <summary>The weekday on or after the 8th of this month: shown by the month calendars.</summary>
        static DateTime ThisMonth( DayOfWeek inDay )
        {
            // Starting at the 8th keeps the result between the 8th and the 14th, so both that day
            // and the week around it lie in the month the calendar shows. For example, if the 8th
            // is a Tuesday and Thursday is asked for, the loop stops on the 10th.
            DateTime day = new DateTime( DateTime.Today.Year, DateTime.Today.Month, 8 );
            while ( day.DayOfWeek != inDay ) day = day.AddDays( 1 );
            return day;
        }

        /// <summary>The n-th Wednesday of March next year (a published year).</summary>
        static DateTime NextMarch( int inWeek )
        {
            // Worked example: if March 1 is a Friday, the first Wednesday is the 6th, and inWeek 3
            // gives 6 + 14 = the 20th. The tests pass different inWeek values so that their leave
            // requests land on different days.
            DateTime day = new DateTime( DateTime.Today.Year + 1, 3, 1 );
            while ( day.DayOfWeek != DayOfWeek.Wednesday ) day = day.AddDays( 1 );
            return day.AddDays( 7 * ( inWeek - 1 ) );
        }

        /// <summary>A date as the site writes it.</summary>
        static string Date( DateTime inDay ) { return inDay.ToString( "M/d/yyyy", CultureInfo.InvariantCulture ); }

        /// <summary>Presses the submit button with the given caption (workflow buttons, popups).</summary>
        static WebSession Press( WebSession inWeb, string inCaption )
        {
            // Matches a name attribute directly followed by a value attribute holding the exact
            // caption. The captured name is posted back as the event target with an empty
            // argument.
            Match button = Regex.Match( inWeb.Html, "name=\"([^\"]+)\" value=\"" + Regex.Escape( inCaption ) + "\"" );
            Assert.True( button.Success, "No button " + inCaption + " on " + inWeb.Url );
            return inWeb.PostBack( button.Groups[ 1 ].Value );
        }

        /// <summary>Clicks the employee view's action (navbar item) whose text starts with the given text.</summary>
        static WebSession Action( WebSession inWeb, string inText )
        {
            // The navbar renders each item as a client postback call whose argument is
            // CLICK:group_item. The text is HTML-encoded before escaping so that a caption such as
            // Review & submit matches its &amp; form in the markup.
            Match item = Regex.Match( inWeb.Html, "ActionNavBar&#39;,&#39;(CLICK:\\d+_\\d+)&#39;\\)\">" + Regex.Escape( HttpUtility.HtmlEncode( inText ) ) );
            Assert.True( item.Success, "No action " + inText + " on " + inWeb.Url );
            // The navbar control itself is the event target, and the captured CLICK argument tells
            // it which item was clicked.
            return inWeb.PostBack( View + "ActionNavBar", item.Groups[ 1 ].Value );
        }

        /// <summary>A new leave request of the fixture's employee for a whole day, saved; its id.</summary>
        string NewRequest( DateTime inDay )
        {
            // The day's ticks and the employee id in the query string open the new-request form
            // already set to that day for that employee.
            WebSession web = Open( _f.EmployeeLogin, "LeaveRequestDetails.aspx?date=" + inDay.Ticks + "&employee=" + _f.EmployeeID );
            Assert.Contains( "New Leave Request", web.Text );
            Assert.Contains( _f.LeaveType, web.Text );
            // Saving redirects to the request's details page, and its URL carries the new id. If
            // the URL has no id=, the returned value is an empty string.
            web.PostBack( Content + "SaveButton" );
            Assert.Contains( "Not Submitted", web.Text );
            return Regex.Match( web.Url, "id=(\\d+)" ).Groups[ 1 ].Value;
        }

        [Fact]
        public void HomeShowsTheEmployeesCalendarAndBalancesAndMarksAnAwayDay()
        {
            WebSession web = Open( _f.EmployeeLogin, "Default.aspx" );
            Assert.Contains( "Home for " + Employee, web.Text );
            Assert.Contains( "Manager: boss" + _f.Suffix + ", Pat", web.Text );
            Assert.Contains( "Request Leave", web.Text );
            Assert.DoesNotContain( "unsupported web browser", web.Text );
            // 80 hours a year of 8-hour days.
            Assert.Matches( _f.LeaveType + " 10.00", web.Text );

            DateTime day = ThisMonth( DayOfWeek.Thursday );
            // Tab 1 of the view shows the day calendar. Before any day is selected, the page has
            // no Out of Office text.
            web.PostBack( View + "ViewTab", "TAB:1" );
            Assert.DoesNotContain( "Out of Office", web.Text );
            // The calendar's SEL argument selects a day by its yyyyMMdd form. The page then labels
            // that day of this month's Thursday.
            web.PostBack( View + "DayInfoCalendar$DayInfoCalendar", "SEL:" + day.ToString( "yyyyMMdd" ) );
            Assert.Contains( day.Day + " Out of Office", web.Text );
        }

        [Fact]
        public void WorkScheduleDraftIsSubmittedAndApprovedByTheManager()
        {
            // Expects the approved state, which is also the state the copy test's Undo returns to.
            WebSession web = Open( _f.EmployeeLogin, "WorkSchedule.aspx" );
            Assert.Contains( "Schedule is: APPROVED", web.Text );
            Action( web, "Edit schedule" );
            Assert.Contains( "Schedule is: IN DRAFT", web.Text );
            // One press takes the 8-hour Wednesday to the policy's next length: none.
            DateTime day = ThisMonth( DayOfWeek.Wednesday );
            web.PostBack( View + "DayInfoCalendar$DayInfoCalendar", "SEL:" + day.ToString( "yyyyMMdd" ) );
            Assert.Contains( day.Day + " Not Working 0 hour(s)", web.Text );
            Action( web, "Review & submit" );
            // Review lists each changed day as From old to new hours and warns that the week falls
            // 8 hours short.
            Assert.Contains( Date( day ) + " From 8 to 0 hour(s)", web.Text );
            Assert.Contains( "does not have the minimum expected hours (missing 8 hour(s))", web.Text );
            Press( web, "Submit" );
            Assert.Contains( "Schedule is: SUBMITTED", web.Text );

            // The manager opens the employee's schedule by employee id, so the page shows the
            // submitted draft for review.
            WebSession boss = Open( _f.ManagerLogin, "WorkSchedule.aspx?id=" + _f.EmployeeID );
            Action( boss, "Review & approve" );
            Press( boss, "Approve" );
            Assert.Contains( "Schedule is: APPROVED", boss.Text );
            Assert.Contains( day.Day + " Not Working 0 hour(s)", boss.Text );
        }

        [Fact]
        public void ScheduleDraftWeekIsCopiedOntoTheNextTwoButNotOntoItself()
        {
            WebSession web = Open( _f.EmployeeLogin, "WorkSchedule.aspx" );
            // Another test may have left the schedule in draft, so Edit schedule is pressed only
            // when it isn't.
            if ( !web.Text.Contains( "IN DRAFT" ) )
                Action( web, "Edit schedule" );
            DateTime from = ThisMonth( DayOfWeek.Monday );
            // Selects the Tuesday after the Monday, which turns it into a 0-hour day. The source
            // week Monday to Sunday (from to from+6) then holds one non-working Tuesday.
            web.PostBack( View + "DayInfoCalendar$DayInfoCalendar", "SEL:" + from.AddDays( 1 ).ToString( "yyyyMMdd" ) );
            string panel = View + "CopyDeleteSchedulePanel$";
            // Builds the panel's four date fields: the source is always that week, and the target
            // start and end are given as offsets in days from the Monday.
            Func<int, int, Dictionary<string, string>> dates = ( inTo, inToEnd ) => Fields(
                panel + "FromStartDateEdit", Date( from ), panel + "FromEndDateEdit", Date( from.AddDays( 6 ) ),
                panel + "ToStartDateEdit", Date( from.AddDays( inTo ) ), panel + "ToEndDateEdit", Date( from.AddDays( inToEnd ) ) );

            Action( web, "Copy and repeat" );
            // A target starting at from+3 (Thursday) lies before the source's end at from+6, so
            // the panel refuses it with the message below.
            web.PostBack( View + "ConfirmButton", "", dates( 3, 13 ) );
            Assert.Contains( "To Start date cannot be before, or the same as, From End date.", web.Text );
            // The target from+7 to from+20 covers the next two weeks, so their Tuesdays at from+8
            // and from+15 become non-working.
            web.PostBack( View + "ConfirmButton", "", dates( 7, 20 ) );
            Assert.Contains( from.AddDays( 8 ).Day + " Not Working 0 hour(s)", web.Text );
            Assert.Contains( from.AddDays( 15 ).Day + " Not Working 0 hour(s)", web.Text );
            // A target that starts later than the day after the source is filled without gaps.
            Action( web, "Copy and repeat" );
            // Worked example: the source is Tuesday and Wednesday, and the target runs Monday to
            // Thursday of the next week. Repeating the two-day pattern gives Monday the Tuesday
            // value, Tuesday the Wednesday value and Wednesday (from+9) the 0-hour Tuesday value
            // again.
            web.PostBack( View + "ConfirmButton", "", Fields(
                panel + "FromStartDateEdit", Date( from.AddDays( 1 ) ), panel + "FromEndDateEdit", Date( from.AddDays( 2 ) ),
                panel + "ToStartDateEdit", Date( from.AddDays( 7 ) ), panel + "ToEndDateEdit", Date( from.AddDays( 10 ) ) ) );
            Assert.Contains( from.AddDays( 9 ).Day + " Not Working 0 hour(s)", web.Text );
            // Undo discards the draft. The schedule returns to approved, and from+15 shows its 8
            // hours again.
            Action( web, "Undo" );
            Assert.Contains( "Schedule is: APPROVED", web.Text );
            Assert.Contains( from.AddDays( 15 ).Day + " 8 hour(s)", web.Text );
        }

        [Fact]
        public void LeaveRequestListShowsTheDirectReportsRequestsWhenTheScopeChanges()
        {
            // Saves but does not submit a request on the second March Wednesday, so it stays apart
            // from the other request tests' days.
            NewRequest( NextMarch( 2 ) );
            WebSession web = Open( _f.ManagerLogin, "LeaveRequests.aspx" );
            Assert.Contains( "Scope: Me My direct reports", web.Text );
            // The default scope lists only the manager's own requests, so the employee's name is
            // absent.
            Assert.DoesNotContain( Employee, web.Text );
            // The combo's full name is found by suffix because its control prefix is generated by
            // the page.
            string scope = web.FieldName( "$ScopeCombo" );
            // Posting item value 1 as both the event target's field and its new value moves the
            // scope from Me to the second listed item.
            web.PostBack( scope, "", Fields( scope, "1" ) );
            Assert.Contains( Employee + " N" + "clerk" + _f.Suffix + " " + Date( NextMarch( 2 ) ), web.Text );
        }

        [Fact]
        public void LeaveRequestIsCreatedSubmittedAndApprovedByTheManager()
        {
            string id = NewRequest( NextMarch( 1 ) );
            WebSession web = Open( _f.EmployeeLogin, "LeaveRequestDetails.aspx?id=" + id );
            // The Submit button opens a submission popup. SubmitButton then confirms it, and the
            // request turns Pending Approval.
            Press( web, "Submit" );
            Assert.Contains( "Submission", web.Text );
            web.PostBack( Content + "SubmitButton" );
            Assert.Contains( "Pending Approval", web.Text );

            WebSession boss = Open( _f.ManagerLogin, "LeaveRequestDetails.aspx?id=" + id );
            // Approve opens a popup with a comments memo. Its ApproveButton confirms the decision
            // with the comment, which then appears in the request's history.
            Press( boss, "Approve" );
            boss.PostBack( Content + "ApproveButton", "", Fields( Content + "CommentsMemo", "enjoy" ) );
            Assert.Contains( "Leave Request for " + Employee + " Approved", boss.Text );
            Assert.Contains( "User approved; Comments: enjoy", boss.Text );
        }

        [Fact]
        public void RejectedRequestIsEditedAndThenDeleted()
        {
            string id = NewRequest( NextMarch( 3 ) );
            WebSession web = Open( _f.EmployeeLogin, "LeaveRequestDetails.aspx?id=" + id );
            Press( web, "Submit" );
            web.PostBack( Content + "SubmitButton" );
            WebSession boss = Open( _f.ManagerLogin, "LeaveRequestDetails.aspx?id=" + id );
            // Reject opens the same popup as Approve and is confirmed through the same
            // ApproveButton, here with the comment busy.
            Press( boss, "Reject" );
            boss.PostBack( Content + "ApproveButton", "", Fields( Content + "CommentsMemo", "busy" ) );
            Assert.Contains( "Rejected", boss.Text );

            // Half of the day instead: the single-day form's end hours follow the start hours.
            web.Get( "LeaveRequestDetails.aspx?id=" + id );
            Press( web, "Edit" );
            // Start and end hours are both 4, which gives a total of 4.00 hours.
            web.PostBack( Content + "SaveButton", "", Fields( Content + "StartHoursSpin", "4", Content + "EndHoursSpin", "4" ) );
            Assert.Contains( "Total: 4.00 hour(s)", web.Text );
            // Deleting redirects to the request list, where the request's date no longer appears.
            Press( web, "Delete" );
            Assert.EndsWith( "/LeaveRequests.aspx", web.Url );
            Assert.DoesNotContain( Date( NextMarch( 3 ) ), web.Text );
        }

        [Fact]
        public void DirectoryListsEmployeesAndExportsThemAsCsv()
        {
            WebSession web = Open( _f.EmployeeLogin, "Directory.aspx" );
            // Other tests add employees, so the grid's filter row (full name) finds this one.
            web.PostBack( Content + "DirectoryGridView", "", Fields( Content + "DirectoryGridView$AF1", "clerk" + _f.Suffix ) );
            Assert.Contains( "Nclerk" + _f.Suffix + " " + Employee, web.Text );
            // Picks item 1 of the exporter's format combo. The hidden button's postback then
            // returns the file itself rather than a page.
            web.PostBack( Content + "Exporter$ExportButton", "", Fields( Content + "Exporter$FormatCombo", "1" ) );
            web.PostBack( Content + "Exporter$HiddenExportButton" );
            Assert.Contains( "csv", web.ContentType );
            // The full name contains a comma, so the CSV row quotes that field while the plain
            // fields stay unquoted.
            Assert.Contains( "Nclerk" + _f.Suffix + ",\"" + Employee + "\",,clerk" + _f.Suffix + ",", web.Html );
        }

        [Fact]
        public void ManagerSeesTheEmployeesSummaryAndBalancesInHours()
        {
            WebSession web = Open( _f.ManagerLogin, "Employee.aspx?id=" + _f.EmployeeID );
            Assert.Contains( "Summary for " + Employee, web.Text );
            Assert.Contains( _f.LeaveType + " 10.00", web.Text );
            // The time-format button switches the balance from days to hours: 10.00 days of 8
            // hours become 80.00.
            web.PostBack( View + "TimeBalance$TimeFormatButton" );
            Assert.Contains( _f.LeaveType + " 80.00", web.Text );
        }

        [Fact]
        public void EmployeeIsRefusedAnotherEmployeesView()
        {
            // An employee asking for the manager's record is redirected to the error page rather
            // than shown the view.
            WebSession web = Open( _f.EmployeeLogin, "Employee.aspx?id=" + _f.ManagerID );
            Assert.EndsWith( "/Error.aspx", web.Url );
            Assert.Contains( "You do not have access to this record or feature.", web.Text );
        }

        [Fact]
        public void GroupIsAddedAndGivenAMember()
        {
            const string grid = Content + "GroupGridView";
            string name = "Team" + _f.Suffix;
            WebSession web = Open( _f.ManagerLogin, "Groups.aspx" );
            // ADDNEW opens a new grid row. UPDATE then saves it with the editor field, found by
            // suffix, set to the group name.
            web.PostBack( grid, "ADDNEW" );
            web.PostBack( grid, "UPDATE", Fields( web.FieldName( "$DXEditor1" ), name ) );
            Assert.Contains( name + " Edit Members", web.Text );

            // The members link of the group's row.
            Func<string> members = () => Regex.Match( web.Html, Regex.Escape( name ) + "(?:(?!</tr>).)*?__doPostBack\\(&#39;([^&]+MemberLinkButton)&#39;", RegexOptions.Singleline ).Groups[ 1 ].Value;
            web.PostBack( members() );
            Assert.Contains( "Group Members - " + name, web.Text );
            // Moves the employee, by id, from the employee list into the members list. SaveButton
            // then stores the membership.
            web.PostBack( Content + "AddButton", "", Fields( Content + "EmployeeList", _f.EmployeeID.ToString() ) );
            web.PostBack( Content + "SaveButton" );
            web.PostBack( members() );
            // After reopening the members page, the employee must be the first option of the
            // group's member list.
            Assert.Matches( "name=\"" + Regex.Escape( Content ) + "GroupMemberList\"[^>]*>\\s*<option value=\"" + _f.EmployeeID + "\">", web.Html );
        }

        [Fact]
        public void MyEmployeesShowsTheTeamCalendarTheListAndTheBalances()
        {
            WebSession web = Open( _f.ManagerLogin, "MyEmployees.aspx" );
            Assert.Contains( "Team Calendar", web.Text );
            Assert.Contains( Employee, web.Text );
            // Tab 1 of the page control lists the employees, and tab 2 shows their leave balances
            // in days.
            web.PostBack( Content + "MainPageControl", "TAB:1" );
            Assert.Contains( "Nclerk" + _f.Suffix + " clerk" + _f.Suffix + " Pat", web.Text );
            web.PostBack( Content + "MainPageControl", "TAB:2" );
            Assert.Contains( Employee + " " + _f.LeaveType + " 10.00", web.Text );
        }
    }
}
