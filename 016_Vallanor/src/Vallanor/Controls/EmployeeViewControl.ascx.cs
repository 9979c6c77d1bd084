/*
 * User control that presents one employee in Home, Manager or Schedule mode. Configure must run
 * first: LoadEeRow fetches the employee, asserts that the current user may see them and stores the
 * table in view state, and EeRow reads that stored table in every later step and postback handler.
 * Configure then sets panel, tab and nav bar group visibility for the mode, fills the summary,
 * actions, alerts or status, and sets up the calendar and time balance. Nav bar clicks and
 * workflow buttons run schedule transitions through ScheduleManager with this control's view
 * state, or copy and delete schedules in a popup, and then refresh the parent page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxNavBar;
using DevExpress.Web.ASPxTabControl;

using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;
using static Vallanor.Data.CorData;
using Vallanor.Data.CorDataTableAdapters;
using static Vallanor.Data.SysData;
using Vallanor.Data.SysDataTableAdapters;

namespace Vallanor.Controls
{
    public partial class EmployeeViewControl : CommonControl
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            // Wired in Init so that the workflow buttons' Command event reaches this control when
            // the postback's events are raised.
            WorkflowButtons.Command += WorkflowButtons_Command;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var _willTotal = true;
            // Both grids are configured with totals on every load, postbacks included.
            ScheduleGridView.Configure(willTotal: _willTotal);

            _willTotal = true;
            TeleworkGridView.Configure(willTotal: _willTotal);

        }

        /// <summary>
        /// LoadEeRow must come first because every later step reads EeRow; it throws
        /// RecordException when the employee is not found.
        /// </summary>
        public void Configure(int inEmployeeID, EmployeeViewMode inMode)
        {
            // Configures the employee view control to show the specified tab and mode
            LoadEeRow(inEmployeeID);

            // Assumes default layout
            bool show_summmary = inMode.In(EmployeeViewMode.Home, EmployeeViewMode.Manager);
            // Summary shows in Home and Manager modes and Policy in Schedule and Manager modes, so
            // Manager mode shows both, with SpacerPanel between them.
            SummaryPanel.Visible = show_summmary;

            SpacerPanel.Visible = (inMode == EmployeeViewMode.Manager);

            PolicyPanel.Visible = inMode.In(
                EmployeeViewMode.Schedule,
                EmployeeViewMode.Manager);

            ViewTab.Visible = inMode.In(
                EmployeeViewMode.Home,
                EmployeeViewMode.Manager);

            ScheduleViewTab.Visible = (inMode == EmployeeViewMode.Schedule);

            // Status and Actions only show within Work Schedules. Alerts show elsewhere
            ActionNavBar.Groups.FindByName("Status").
                Visible = (inMode == EmployeeViewMode.Schedule);

            // Alerts are allowed in Home and Manager modes only; LoadAlerts hides the group again
            // when there are no cues.
            ActionNavBar.Groups.FindByName("Alerts").
                Visible = inMode.In(
                    EmployeeViewMode.Home, 
                    EmployeeViewMode.Manager);

            ActionNavBar.Groups.FindByName("Actions").
                Visible = (inMode == EmployeeViewMode.Schedule);


            // Establish DayInfoCalendar defaults
            DayInfoCalendarMode _calendarMode =
                DayInfoCalendarMode.Read;

            // Set mode for specific pages
            if (inMode == EmployeeViewMode.Home)
            {
                // Specific settings for Home
                ParentPage.PageTitle = "Home for " + EeRow.FullName;
                // The calendar mode starts as Read and becomes Leave for Home and Manager modes
                // and WorkTime for Schedule mode.
                _calendarMode = DayInfoCalendarMode.Leave;
                LoadSummary();
                LoadAlerts(inMode);
            }

            if (inMode == EmployeeViewMode.Manager)
            {
                // Specific settings for Manager
                ParentPage.PageTitle = EeRow.FullName;
                _calendarMode = DayInfoCalendarMode.Leave;
                LoadSummary();
                CalendarLink.Enabled = false;
                // Manager mode also loads the concurrency state and action visibility, although
                // the Actions group stays hidden outside Schedule mode.
                LoadActions();
                LoadAlerts(inMode);
                SummaryPanel.GroupingText = "Summary for " + EeRow.FullName;
                TimeBalanceMenu.Items[0].Text = "Time Balance";
            }

            if (inMode == EmployeeViewMode.Schedule)
            {
                // Specific settings for Schedule
                ParentPage.PageTitle = "Work Schedule for " + EeRow.FullName;
                _calendarMode = DayInfoCalendarMode.WorkTime;
                LoadStatus();
                LoadActions();
                // The history log is configured only in Schedule mode, the only mode that shows
                // HistoryPanel.
                DataLog.Configure(inEmployeeID);

                // Only the InDraft state makes HelpPanel visible; other states leave it as the
                // markup sets it.
                var _state = (WorkflowState)EeRow.WorkScheduleStateID;
                switch (_state)
                {
                    case WorkflowState.InDraft:
                        HelpPanel.Visible = true;
                        break;
                } // switch
            }

            // Set source parameters
            SchedulePolicySource.SelectParameters["EmployeeID"].DefaultValue = EeRow.EmployeeID.ToString();
            // Both data sources are scoped to this employee through their EmployeeID select
            // parameter.
            TeleworkSource.SelectParameters["EmployeeID"].DefaultValue = EeRow.EmployeeID.ToString();

            // Set up the calendar
            DateTime? _endDate = null;
            // A null end date is passed to the calendar when the employee has none.
            if (!EeRow.IsEndDateNull())
            {
                _endDate = EeRow.EndDate;
            }
            DayInfoCalendar.Configure(EeRow.EmployeeID, EeRow.ComputedStartDate, _endDate, _calendarMode);

            // Show the right panel
            HistoryPanel.Visible = (inMode == EmployeeViewMode.Schedule);
            TimeBalancePanel.Visible = inMode.In(
                EmployeeViewMode.Home, EmployeeViewMode.Manager);

            // Configure time pane
            if (inMode.In(EmployeeViewMode.Home, EmployeeViewMode.Manager))
            {
                // Time balance loads only in the modes that show TimeBalancePanel.
                TimeBalance.ConfigureForEmployee(EeRow.EmployeeID);
            }
        }

        private void LoadSummary()
        {
            // Loads all the employee summary data into the expected controls
            EmployeeNumberLabel.Text = EeRow.EmployeeNumber;
            FullNameLabel.Text = EeRow.FullName;
            StartDateLabel.Text = EeRow.CompanyStartDate.ToShortDateString();
            DepartmentLabel.Text = EeRow.Department;
            ManagerLabel.Text = EeRow.ManagerFullName;
            JobTitleLabel.Text = EeRow.JobTitle;
            CalendarLink.Text = EeRow.Calendar;

            ScheduleLink.Text = EeRow.WorkSchedulePolicy;
            ScheduleLink.NavigateUrl = PageIndex.WorkSchedule.GetUrl() +
                "?id=" + EeRow.EmployeeID;

            TeleworkLink.Text = EeRow.TeleworkPolicy;
            // The telework link reuses the schedule URL, e.g. employee 42 gives the work schedule
            // page URL plus ?id=42 for both links.
            TeleworkLink.NavigateUrl = ScheduleLink.NavigateUrl;
        }

        private void LoadEeRow(int inEmployeeID)
        {
            // Load the row, or fail
            var _eeTable = new ViewEmployeesDetailedTableAdapter().GetDataByID(inEmployeeID);
            // An empty result, or an ID of 10, raises RecordException; the authorization assertion
            // follows, and the table reaches view state only after both checks.
            if ((_eeTable.Count == 0) || (inEmployeeID == 10))
            {
                throw new RecordException("The specified employee was not found.");
            }

            // Assert authorization on load
            CurrentUser.AssertIsAuthorizedForEmployee(inEmployeeID);

            // Populate the view state
            EeTable = _eeTable;
        }

        private void LoadActions()
        {
            // Concurrency state is kept in this control's ViewState, the same bag that the
            // handlers later pass to ScheduleManager.Transition.
            ConcurrencyManager.LoadState(ViewState, RecordType.WorkSchedule, EeRow.EmployeeID);

            var _group = ActionNavBar.Groups.FindByName("Actions");
            var _rows = WorkflowManager.GetApplicable(RecordType.WorkSchedule,
                (WorkflowState)EeRow.WorkScheduleStateID, EeRow.EmployeeID);

            // Set visibility
            _group.Items.FindByName("Approve").Visible = (_rows.Select("Action = 'Approve'").Length > 0);
            _group.Items.FindByName("Submit").Visible = (_rows.Select("Action = 'Submit'").Length > 0);
            _group.Items.FindByName("Undo").Visible = (_rows.Select("Action = 'Undo'").Length > 0);
            _group.Items.FindByName("Edit").Visible = (_rows.Select("Action = 'Edit'").Length > 0);
            _group.Items.FindByName("Copy").Visible = (_rows.Select("Action = 'Undo'").Length > 0);
            _group.Items.FindByName("Delete").Visible = (_rows.Select("Action = 'Undo'").Length > 0);
        }

        private void LoadAlerts(EmployeeViewMode inMode)
        {
            var _group = ActionNavBar.Groups.FindByName("Alerts");
            CuesDataTable _cues = CueManager.GetUserCues(EeRow.EmployeeID, (int)inMode);

            foreach (CuesRow _row in _cues)
            {
                // Each cue becomes a nav bar item with the alert icon, linking to the cue's URL.
                _group.Items.Add(
                    _row.Description,
                    null,
                    "~/Images/Alert.gif",
                    _row.Url);
            }

            // The group is hidden when no cues were added, even in modes that allow alerts.
            _group.Visible = (_group.Items.Count > 0);
        }

        private void LoadStatus()
        {
            var _group = ActionNavBar.Groups.FindByName("Status");
            // Status items are named after the state text, so the item whose name equals
            // WorkScheduleState is shown and the others keep their markup visibility.
            _group.Items.FindByName(EeRow.WorkScheduleState).Visible = true;
        }

        protected void ActionNavBar_ItemClick(object source, NavBarItemEventArgs e)
        {
            // Deteremine which action was selected and act accordingly
            switch (e.Item.Name)
            {
                // Undo and Edit transition at once and refresh; Approve and Submit first switch to
                // the transition view, where the user confirms through WorkflowButtons.
                case "Undo":
                    ScheduleManager.Transition(EeRow.EmployeeID, WorkflowAction.Undo, ViewState);
                    ParentPage.Refresh();
                    break;

                case "Edit":
                    ScheduleManager.Transition(EeRow.EmployeeID, WorkflowAction.Edit, ViewState);
                    ParentPage.Refresh();
                    break;

                case "Approve":
                case "Submit":
                    ShowTransitionView();
                    break;

                case "Copy":
                    CopyDeleteSchedulePanel.Configure(EeRow.EmployeeID, false);
                    CopyDeleteSchedulePopup.ShowOnPageLoad = true;
                    break;

                // Copy and Delete share one panel; the boolean passed to Configure selects
                // deletion, and only Delete retitles the popup.
                case "Delete":
                    CopyDeleteSchedulePopup.HeaderText = "Delete Schedule";
                    CopyDeleteSchedulePanel.Configure(EeRow.EmployeeID, true);
                    CopyDeleteSchedulePopup.ShowOnPageLoad = true;
                    break;
            } //switch
        }

        void WorkflowButtons_Command(object sender, CommandEventArgs e)
        {
            // CommandName carries the numeric WorkflowAction, e.g. "3" becomes action value 3;
            // CancelStub skips the transition, but the page still refreshes.
            var _action = (WorkflowAction)(e.CommandName.ToInt());
            if (_action != WorkflowAction.CancelStub)
            {
                ScheduleManager.Transition(
                    EeRow.EmployeeID,
                    _action,
                    ViewState);
            }

            ParentPage.Refresh();
        }

        void ShowTransitionView()
        {
            MainMultiView.SetActiveView(TransitionView);

            ScheduleChange.Configure(EeRow.EmployeeID);
            // Validation covers the span from the employee's computed start date to the configured
            // system end date.
            ScheduleValidation.Configure(
                EeRow.EmployeeID,
                true,
                EeRow.ComputedStartDate,
                ConfigManager.ConfigRow.SystemEndDate);
            WorkflowButtons.Configure(RecordType.WorkSchedule,
                (WorkflowState)EeRow.WorkScheduleStateID, EeRow.EmployeeID);
        }

        /// <summary>
        /// Gets the current employee row.
        /// </summary>
        ViewEmployeesDetailedRow EeRow
        {
            // Valid only after Configure has stored the table; before that, EeTable is null.
            get { return EeTable[0]; }
        }

        /// <summary>
        /// Gets or sets the current employee table, stored in the view state.
        /// </summary>
        ViewEmployeesDetailedDataTable EeTable
        {
            get
            {
                // Held in view state so that postback handlers can use the employee without
                // running LoadEeRow again.
                return (ViewEmployeesDetailedDataTable)ViewState["EeTable"];
            }

            set
            {
                ViewState["EeTable"] = value;
            }
        }

        /// <summary>
        /// Tab names map to calendar modes; a name not listed leaves the mode unchanged.
        /// </summary>
        protected void ViewTab_ActiveTabChanged(object source, TabControlEventArgs e)
        {
            // Change calendar mode when tab changes
            switch (e.Tab.Name)
            {
                case "Main":
                    DayInfoCalendar.ChangeMode(DayInfoCalendarMode.Leave);
                    break;

                case "Away":
                    DayInfoCalendar.ChangeMode(DayInfoCalendarMode.Away);
                    break;
                case "WorkTime":
                    DayInfoCalendar.ChangeMode(DayInfoCalendarMode.WorkTime);
                    break;
                case "Telework":
                    DayInfoCalendar.ChangeMode(DayInfoCalendarMode.Telework);
                    break;
            } // switch
        }

        protected void CancelButton_Command(object sender, CommandEventArgs e)
        {
            // Cancel makes no change and only refreshes the parent page.
            ParentPage.Refresh();
        }

        protected void ConfirmButton_Command(object sender, CommandEventArgs e)
        {
            // Copy or delete schedule
            if (CopyDeleteSchedulePanel.ValidateData())
            {
                // Data is saved only after the panel validates; otherwise its errors are shown
                // through InfoPopup.
                CopyDeleteSchedulePanel.SaveData();
                ParentPage.Refresh();
            }
            else
            {
                InfoPopup.ShowValidator();
            }
        }
    }
}
