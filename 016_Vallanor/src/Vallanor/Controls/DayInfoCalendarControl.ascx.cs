/// Provides ability to edit a calendar that contains day-by-day information about an employee's day.  
/// This control can handle multiple types of day-info.  Configure the control before databinding.

using System;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxPopupControl;
using static Vallanor.Data.CorData;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using DayRenderEventArgs = DevExpress.Web.ASPxEditors.DayRenderEventArgs;

namespace Vallanor.Controls
{
    public partial class DayInfoCalendarControl : UserControl
    {
        #region Page Events

        /// <summary>
        /// Nothing is done on load. Configure must be called first, because Mode, EmployeeID,
        /// IsDraft, MinDate and MaxDate unbox view-state entries that are null until it stores
        /// them.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region Public Methods and Properties

        /// <summary>
        /// Configures the display of this control
        /// </summary>
        /// <param name="inEmployeeID">The employee identifier.</param>
        /// <param name="inStart">The starting effective date of this calendar.</param>
        /// <param name="inEnd">The ending date of this calendar.</param>
        /// <param name="inMode">The mode of calendar, i.e. work, rotation, away, etc.</param>
        public void Configure(int inEmployeeID, DateTime inStart, DateTime? inEnd, DayInfoCalendarMode inMode)
        {
            //save values
            EmployeeID = inEmployeeID;
            // The MinDate and MaxDate setters clamp into the system's start and end dates, so an
            // earlier start is raised to the system start date and a later end is lowered to the
            // system end date.
            MinDate = inStart;
            // A missing end date means open-ended and becomes the configured system end date.
            MaxDate = inEnd.HasValue ? inEnd.Value : ConfigManager.ConfigRow.SystemEndDate;
            Mode = inMode;

            //set state 
            WorkflowState myState = ScheduleManager.GetState(inEmployeeID);
            // Draft rows are loaded only for work-time and telework calendars whose schedule is
            // not Approved; Leave and Away modes, and approved schedules, read approved rows in
            // DayInfoTable.
            IsDraft = Mode.In(DayInfoCalendarMode.WorkTime, DayInfoCalendarMode.Telework) && myState != WorkflowState.Approved;

            //Set fisrt day of week
            DayInfoCalendar.FirstDayOfWeek = ConfigManager.FirstDay(ConfigManager.ConfigRow);

            //set control values
            DayInfoCalendar.VisibleDate = DefaultVisibleDate;
            // Leave calendars are always read-only, while work-time and telework calendars are
            // editable only while InDraft; a state that is neither InDraft nor Approved therefore
            // shows draft data but cannot be toggled.
            DayInfoCalendar.ReadOnly = (Mode == DayInfoCalendarMode.Leave || (Mode.In(DayInfoCalendarMode.WorkTime, DayInfoCalendarMode.Telework) && myState != WorkflowState.InDraft));
            DayInfoCalendar.MinDate = MinDate;
            DayInfoCalendar.MaxDate = MaxDate;         
        }

        /// <summary>
        /// Keyed by the full path and query string, so the same page opened for different query
        /// values keeps separate months. DayInfoTable writes it whenever it reloads for a new
        /// month, and Configure reads it, falling back to today when nothing is stored.
        /// </summary>
        private DateTime DefaultVisibleDate
        {
            get { 
                DateTime? myDate = (DateTime?)Session[Request.Url.PathAndQuery + "_DayInfoCal_Date"];
                if (myDate.HasValue == false) { myDate = DateTime.Today; }
                return (DateTime)myDate;
            }
            set { Session[Request.Url.PathAndQuery + "_DayInfoCal_Date"] = value; }
        }

        /// <summary>
        /// Changes the mode of operation.
        /// </summary>
        /// <param name="inMode">The new mode of operation.</param>
        public void ChangeMode(DayInfoCalendarMode inMode)
        {
            Mode = inMode;
            // Only Leave and Away set ReadOnly; switching to WorkTime or Telework keeps the
            // current ReadOnly value, and IsDraft is not recomputed.
            switch (Mode)
            {
                case DayInfoCalendarMode.Leave:
                    DayInfoCalendar.ReadOnly = true;
                    break;
                case DayInfoCalendarMode.Away:
                    DayInfoCalendar.ReadOnly = false;
                    break;
            }
        }

        ///<summary>
        ///Gets or sets the day currently selected in the Calendar control.
        ///</summary>
        public DateTime SelectedDate
        {
            get { return DayInfoCalendar.SelectedDate; }
            set { DayInfoCalendar.SelectedDate = value; }
        }

        #endregion

        #region Private / Protected Methods

        /// <summary>
        /// The control's view state stays empty until Configure stores its values, so a render that
        /// comes before configuration is skipped instead of failing on unset properties; other
        /// errors are logged with ErrorManager and rethrown with its user message.
        /// </summary>
        protected void DayInfoCalendar_DayRender(object sender, DayRenderEventArgs e)
        {
            try
            {
                //catch when render event fires prematurely 
                if (ViewState.Count > 0)
                    ProcessDayRender(e);
            }
            catch (Exception x)
            {
                ErrorManager myManager = new ErrorManager();
                myManager.HandleException(x, Request.Url.ToString());
                throw new Exception(myManager.UserMessage);
            }
        }

        private void ProcessDayRender(DayRenderEventArgs e)
        {
            // The row comes from DayInfoTable, which reloads when the visible month changes; days
            // outside MinDate to MaxDate keep the calendar's default rendering.
            ViewDayInfoRow myRow = DayInfoTable.FindByEmployeeIDDayDate(EmployeeID, e.Day.DateTime);
            if (e.Day.DateTime.InRange(MinDate, MaxDate))
            {
                e.Style.BackColor = DayInfoRenderHelper.GetDayColor(myRow, false);
                // GetBrightness is the HSL lightness from 0 to 1, so pure blue (0,0,255) gives 0.5
                // and switches to white text. Gold (255,215,0) also gives 0.5, which is why it is
                // excluded by name. An empty color leaves the text color alone.
                if (!e.Style.BackColor.IsEmpty) {
                    // Color Brightness Measure
                    // https://www.w3.org/TR/AERT/#color-contrast
                    if (e.Style.BackColor.GetBrightness() < 0.7 && e.Style.BackColor != Color.Gold) {
                       e.Style.ForeColor = Color.White;
                    }
                }
                
                // The day's cell is rebuilt from controls: day number, info text, status images
                // and a break, then the caption and any mode-specific extras; e.Text is cleared
                // afterwards so the default day number is not drawn as well.
                e.Day.Controls.Add(new LiteralControl(myRow.DayDate.Day.ToString() + "<br/>"));
                e.Day.Controls.Add(new LiteralControl(DayInfoRenderHelper.GetDayInfoText(myRow, false, false) + "&nbsp;"));

                DayInfoRenderHelper.InjectStatusImages(e.Day, myRow, false);
                DayInfoRenderHelper.InjectBreak(e.Day.Controls);

                InjectCaption(e, myRow);
                // Work-time days get a total on the last day of each period, and telework days get
                // a marker on the first day of a new period.
                if (Mode == DayInfoCalendarMode.WorkTime) InjectPeriodTotal(e, myRow);
                if (Mode == DayInfoCalendarMode.Telework) InjectPeriodMarker(e, myRow);

                e.Text = string.Empty;
                // Days the row marks inactive are disabled so they cannot be selected.
                e.Day.Enabled = myRow.ActiveDate;
            }
        }

        /// <summary>
        /// Displays text near days when the number of minutes on the row changes, i.e. a new period
        /// </summary> 
        private void InjectPeriodMarker(DayRenderEventArgs e, ViewDayInfoRow inDayRow)
        {
            // Compares each day with the previous day's row. A change in policy ID or period ID
            // marks a new period, and the first loaded day, which has no previous row, gets no
            // marker.
            ViewDayInfoRow myRow = DayInfoTable.FindByEmployeeIDDayDate(EmployeeID, inDayRow.DayDate.AddDays(-1));
            if (inDayRow != null && myRow != null)
            {
                switch (Mode)
                {
                    case DayInfoCalendarMode.Telework:
                        if (inDayRow.TeleworkPolicyID != myRow.TeleworkPolicyID || inDayRow.TeleworkPeriodID != myRow.TeleworkPeriodID)
                            e.Day.Controls.Add(new LiteralControl("<br/><i>(New Period)</i>"));
                        break;
                    case DayInfoCalendarMode.WorkTime:
                        if (inDayRow.WorkSchedulePolicyID != myRow.WorkSchedulePolicyID || inDayRow.SchedulePeriodID != myRow.SchedulePeriodID)
                            e.Day.Controls.Add(new LiteralControl("<br/><i>(New Period)</i>"));
                        break;
                }
            }
        }

        /// <summary>
        /// Displays the total minutes in a schedule period under the last day in a period
        /// </summary>
        /// <param name="e"></param>
        /// <param name="inDayRow"></param>
        private void InjectPeriodTotal(DayRenderEventArgs e, ViewDayInfoRow inDayRow)
        {
            // Looks one day ahead: a day is the last of its period only when the next day's policy
            // or period differs. Only then does the loop walk backwards, summing every day that
            // shares this day's IDs.
            ViewDayInfoRow myRow = DayInfoTable.FindByEmployeeIDDayDate(EmployeeID, inDayRow.DayDate.AddDays(+1));
            if (inDayRow != null && myRow != null)
            {
                if (inDayRow.WorkSchedulePolicyID != myRow.WorkSchedulePolicyID || inDayRow.SchedulePeriodID != myRow.SchedulePeriodID)
                {
                    int myWorkSchedulePolicyID = inDayRow.WorkSchedulePolicyID;
                    int mySchedulePeriodID = inDayRow.SchedulePeriodID;
                    // Holds minutes, which MinutesToHoursString formats for display.
                    int myHours = 0;
                    do
                    {
                       // Stops at the first earlier day that belongs to a different policy or
                       // period, so only this period is summed.
                       if (mySchedulePeriodID != inDayRow.SchedulePeriodID || myWorkSchedulePolicyID != inDayRow.WorkSchedulePolicyID) { break; }
                        // Inactive days add nothing, and a day with a calendar date counts its
                        // office-closure minutes in place of MinutesInDay; for example, ten active
                        // 480-minute days with no calendar date total 4800.
                        if (inDayRow.ActiveDate == true) { 
                            if (!inDayRow.IsCalendarDateNull())
                            {
                                // Holidays - Hours in Day are defaulted to 0 even if there are hours for the day.
                                myHours += inDayRow.OfficeClosureMinutes; 
                            } else
                            {
                                // Use the hours for the day 
                                myHours += inDayRow.MinutesInDay;
                            }
                        }
                        // The walk also ends when the previous day is not in DayInfoTable, whose
                        // rows start 14 days before the first visible date.
                        inDayRow = DayInfoTable.FindByEmployeeIDDayDate(EmployeeID, inDayRow.DayDate.AddDays(-1));
                    } while (inDayRow != null);
                    e.Day.Controls.Add(new LiteralControl("<br/><i>Period Hours: " + myHours.MinutesToHoursString() + "</i>"));
                }
            }
        }

        private void InjectCaption(DayRenderEventArgs e, ViewDayInfoRow inDayRow)
        {
            string myCaption;
            string myClass;
            string myToolTip;
            string myUrl;

            // GetDayInfo supplies the caption, CSS class, tooltip and URL for the current mode; a
            // null caption means nothing is added to the day.
            DayInfoRenderHelper.GetDayInfo(Mode, inDayRow, out myCaption, out myClass, out myToolTip, out myUrl);

            if (myCaption != null)
            {
                WebControl myControl;
                // A link is used only for active days that have a URL; inactive days get a label
                // with empty text that still carries the CSS class.
                if (myUrl == null || inDayRow.ActiveDate == false)
                {
                    myControl = new Label { Text = inDayRow.ActiveDate ? myCaption : string.Empty };
                }
                else
                {
                    myControl = new HyperLink { Text = myCaption, NavigateUrl = myUrl };
                }

                myControl.CssClass = myClass;

                // Follows the white text chosen for dark backgrounds in ProcessDayRender, so the
                // caption stays readable on the same cell.
                if (e.Style.ForeColor == Color.White)
                {
                    myControl.ForeColor = System.Drawing.Color.White;
                }

                // The tooltip, which defaults to the toggle hint, is shown only while the calendar
                // is editable.
                if(string.IsNullOrEmpty(myToolTip)) { myToolTip = "Click to toggle day type"; }
                if (!DayInfoCalendar.ReadOnly)
                {
                   e.Day.ToolTip = myToolTip;
                }
                e.Day.Controls.Add(myControl);
            }
        }

        protected void DayInfoCalendar_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                ProcessSelection();
            }
            catch (Exception x)
            {
                ErrorManager myManager = new ErrorManager();
                myManager.HandleException(x, Request.Url.ToString());
                throw new Exception(myManager.UserMessage);
            }
        }

        private void ProcessSelection()
        {
            DateTime myDate = DayInfoCalendar.SelectedDate;
            // The selection is cleared right after it is read, so clicking the same day again
            // raises SelectionChanged again and toggles it back.
            DayInfoCalendar.SelectedDate = DateTime.MinValue;
            // Leave has no case, so a selection in Leave mode only clears the selection.
            switch (Mode)
            {
                case DayInfoCalendarMode.WorkTime:
                    WorkTimeDayInfoManager.ToggleDate(EmployeeID, myDate);
                    break;
                case DayInfoCalendarMode.Telework:
                    TeleworkDayInfoManager.ToggleDate(EmployeeID, myDate);
                    break;
                case DayInfoCalendarMode.Away:
                    AwayDayInfoManager.ToggleDate(EmployeeID, myDate);
                    break;
            }

            DateTime myVisible = DayInfoCalendar.VisibleDate;
            //DevExpress Javascript Bug - if an APPROVE button is next in mark up after a calendar, then user may not 
            //click the first button relevant to the calendar.  However, incrementing the visible date seems to help.
            if (myVisible.Day == 1)
            {
                // Alternates between the 1st and the 2nd of the shown month: a visible date of the
                // 1st becomes the 2nd, and the 2nd or 15th becomes the 1st, so the date changes
                // but the month does not.
                DayInfoCalendar.VisibleDate = DayInfoCalendar.VisibleDate.GetFirstDayOfMonth().AddDays(1);
            } else
            {
                DayInfoCalendar.VisibleDate = DayInfoCalendar.VisibleDate.GetFirstDayOfMonth();
            }
        }

        #endregion

        #region Private Properties

        /// <summary>
        /// Cached only for the current request and the month held in _visibleDate; it is not kept
        /// in view state, so each request reloads it on first use.
        /// </summary>
        private ViewDayInfoDataTable _dayInfoTable;
        private DateTime _visibleDate;
        private ViewDayInfoDataTable DayInfoTable
        {
            get
            {
                // Reloads when nothing is cached yet or the calendar has moved to another month,
                // and stores the new month in session through DefaultVisibleDate.
                if (_dayInfoTable == null || DayInfoCalendar.VisibleDate != _visibleDate)
                {
                    _visibleDate = DayInfoCalendar.VisibleDate;
                    DefaultVisibleDate = DayInfoCalendar.VisibleDate;
                    if (IsDraft)
                    {
                        _dayInfoTable = new Vallanor.Data.CorDataTableAdapters.ViewDayInfoTableAdapter().GetDataByDraft(EmployeeID, GetFirstDateInScheduleRange(), GetLastVisibleDate());
                    }
                    else
                    {
                        _dayInfoTable = new Vallanor.Data.CorDataTableAdapters.ViewDayInfoTableAdapter().GetDataByApproved(EmployeeID, GetFirstDateInScheduleRange(), GetLastVisibleDate());
                    }
                }
                return _dayInfoTable;
            }
        }

        private DateTime GetFirstDateInScheduleRange()
        {
            // The first visible date is found by stepping back from the 1st of the month to the
            // first day of the week. The fetch starts 14 days before that and ends 42 days after
            // it, covering the six shown weeks plus two earlier weeks for period totals and
            // markers.
            return GetFirstVisibleDate().AddDays(-14); //best guess to fetch max number of valid days
        }

        private DateTime GetFirstVisibleDate()
        {
            return DayInfoCalendar.VisibleDate.GetFirstDayOfMonth().GetPreviousByDayOfWeek(DayInfoCalendar.FirstDayOfWeek.ToDayOfweek(), false);
        }

        private DateTime GetLastVisibleDate()
        {
            return GetFirstVisibleDate().AddDays(42);  //fetch 6 weeks
        }

        private bool IsDraft
        {
            // Like EmployeeID, Mode, MinDate and MaxDate, this throws if it is read before
            // Configure has stored a value, because a null entry cannot be unboxed.
            get { return (bool)ViewState["IsDraft"]; }
            set { ViewState["IsDraft"] = value; }
        }

        private int EmployeeID
        {
            get { return (int)ViewState["EmployeeID"]; }
            set { ViewState["EmployeeID"] = value; }
        }

        private DayInfoCalendarMode Mode
        {
            get { return (DayInfoCalendarMode)ViewState["Mode"]; }
            set { ViewState["Mode"] = value; }
        }

        private DateTime MinDate
        {
            get { return (DateTime)ViewState["MinDate"]; }
            set { ViewState["MinDate"] = value > ConfigManager.ConfigRow.SystemStartDate ? value : ConfigManager.ConfigRow.SystemStartDate; }
        }

        private DateTime MaxDate
        {
            get { return (DateTime)ViewState["MaxDate"]; }
            set { ViewState["MaxDate"] = value < ConfigManager.ConfigRow.SystemEndDate ? value : ConfigManager.ConfigRow.SystemEndDate; }
        }
        #endregion
    }
}
