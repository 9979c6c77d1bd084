/*
 * Edits one calendar's days for one year, chosen by the id and year query string values, or sets
 * up a new year when year is absent. On the first request Page_Load sends a year of -1 to
 * ConfigureNew, which shows the create view with copy choices. Any other year goes to
 * ConfigureEdit, which limits the date editor to that year and shows Publish or Revert from the
 * year's stored state. Saving a new year inserts it in draft, can copy another calendar-year's
 * days into it, then redirects back here with the new year so the edit path loads. Grid edits have
 * their calendar and year forced from the query string, and publishing needs every day to hold a
 * date.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using System.Data.SqlTypes;
using Vallanor.Data.OrgDataTableAdapters;
using Vallanor.Data;
using System.Transactions;
using Vallanor.Controls;

namespace Vallanor.Admin
{
    public partial class CalendarDays : CommonPage
    {
        // 20: page/control events
        protected void Page_Load(object sender, EventArgs e)
        {
            // Enabled is read before ConfigureEdit can switch it off, so on a published year's
            // first request the grid is still configured here.
            if (DayGridView.Enabled)
            {
                // Configure grids
                DevExpressExtensions.ConfigureFullEdit(DayGridView, false, false, false);
            }

            // Load raw data
            if (!IsPostBack)
            {
                // Redirect if no id
                if (CalendarID == -1)
                {
                    // Both query values fall back to -1 when missing, so a request with no id has
                    // no calendar to work on and is sent away through GoBack.
                    GoBack();
                }
                                
                // Configure page at it's base n=-1 is new
                if (Year == -1)
                {
                    // A missing year means a new year is being created; the edit path needs an
                    // existing year row to load.
                    ConfigureNew();
                }

                else
                {
                    ConfigureEdit();
                }
            
                // Set page title
                SetPageTitle();
            }
        }

        private void ConfigureEdit()
        {
            // Configure date edit during grid edit
            GridViewDataDateColumn dayDate = (GridViewDataDateColumn)DayGridView.Columns["DayDate"];
            // Weeks in the popup calendar start on the day set in the system configuration, and
            // the two bounds below keep every picked day inside the page's year, from 1 January to
            // 31 December of Year.
            dayDate.PropertiesDateEdit.CalendarProperties.FirstDayOfWeek = ConfigManager.FirstDay(ConfigManager.ConfigRow);
            dayDate.PropertiesDateEdit.MinDate = new DateTime(Year, 1, 1);
            dayDate.PropertiesDateEdit.MaxDate = new DateTime(Year, 12, 31);

            // Gather data
            OrgData.CalendarYearsDataTable calendarYearsRows = new CalendarYearsTableAdapter().GetDataByCalendarAndYear(CalendarID, Year);
            // The calendar and year pair must match a stored year row; an empty result stops the
            // page with a RecordException instead of indexing an empty table.
            if (calendarYearsRows.Count == 0)
            {
                throw new RecordException("Specified calendar year not found.");
            }
            OrgData.CalendarYearsRow row = calendarYearsRows[0];

            // Setup concurrency
            ConcurrencyManager.LoadState(ViewState, RecordType.CalendarYear, row.CalendarYearID);
            // RecordID keeps the year row's own key, which ChangeYearState later uses for both the
            // state update and the concurrency record.
            RecordID = row.CalendarYearID;

            // Show menu option(s) accordingly
            switch ((CalendarYearState)row.CalendarYearStateID)
            {
                // A draft year can be edited and published; a published year can only be reverted,
                // so its grid is disabled and the edit column hidden. Any other state leaves the
                // menu and grid as they were.
                case CalendarYearState.InDraft:
                    MainMenu.Items.FindByName("Publish").Visible = true;
                    MainMenu.Items.FindByName("Revert").Visible = false;
                    DraftLabel.Visible = true;
                    break;
                case CalendarYearState.Published:
                    MainMenu.Items.FindByName("Publish").Visible = false;
                    MainMenu.Items.FindByName("Revert").Visible = true;
                    DraftLabel.Visible = false;
                    DayGridView.Enabled = false;
                    DayGridView.Columns[0].Visible = false;  // Hide all edit-specific controls
                    break;
            }
        }

        private void ConfigureNew()
        {
            // Setup screen to create a new year
            MainMultiView.SetActiveView(NewView);

            // Bind the copy combo and select "dont copy"
            CopyCalendarCombo.DataBind();
            // The first item is the "Don't copy" entry with value -1 that
            // CopyCalendarCombo_DataBound inserts during the DataBind above, so by default nothing
            // is copied.
            CopyCalendarCombo.SelectFirst();
        }

        private void SetPageTitle()
        {
            // Gather data
            OrgData.CalendarsDataTable calendarsRows = new CalendarsTableAdapter().GetDataByID(CalendarID);
            // The title joins the calendar's description and the year, e.g. a calendar described
            // as Standard gives "Standard - New Year" while a year is being created.
            if (calendarsRows.Count == 0)
            {
                throw new RecordException("The specified calendar could not be found.");
            }

            // Set title text
            string title = "New Year";
            if (Year != -1)
            {
                title = Year.ToString();
            }

            // Assign title
            PageTitle = calendarsRows[0].Description + " - " + title;
        }


        // 50: properties
        private int CalendarID { get { return GetQueryStringInt("id", -1); } }
        /// <summary>
        /// Both values are read from the query string on every access, so they hold across
        /// postbacks; -1 is the fallback passed to GetQueryStringInt and means the parameter is
        /// absent.
        /// </summary>
        private int Year { get { return GetQueryStringInt("year", -1); } }

        protected void CancelButton_Command(object sender, CommandEventArgs e)
        {
            GoBack();
        }

        protected void SaveButton_Command(object sender, CommandEventArgs e)
        {
            // Every check adds its error before IsValid is read, so the user sees all missing
            // choices in one popup.
            if (YearCombo.Value == null)
            {
                Validator.AddError("You must select a year. Only years which are undefined and that fall" +
                    " within the system start/end date range will be available as options.");
            }
            
            // If copying, source year required
            if (CopyCalendarCombo.Value.ToInt() != -1 && CopyYearCombo.Value == null)
            {
                Validator.AddError("You must select a source year when copying.");
            }
            
            // Save the record
            if (Validator.IsValid)
            {
                Save();
                // The redirect carries the new year in the query string, so the next Page_Load
                // finds a year and takes the ConfigureEdit path for the record just saved.
                Response.Redirect(PageIndex.CalendarDays.GetUrl() + "?id=" + CalendarID.ToString() +
                    "&year=" + YearCombo.Value.ToInt().ToString());
            }

            else
            {
                // Indicate that data is invalid
                InfoPopup.ShowValidator();
            }
        }

        /// <summary>
        /// Inserts the year row and any copied days inside one TransactionScope, so a failure
        /// during copying also takes back the year row and no half-copied year is left.
        /// </summary>
        private void Save()
        {
            // Using a transaction since two records are going to be inserted
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                // Save year
                OrgData.CalendarYearsRow yearRow = new OrgData.CalendarYearsDataTable().NewCalendarYearsRow();
                yearRow.CalendarID = CalendarID;
                yearRow.Year = YearCombo.Value.ToInt();
                // New years always start in draft, so the page opens with Publish offered and the
                // grid editable.
                yearRow.CalendarYearStateID = (int)CalendarYearState.InDraft;
                yearRow.Table.Rows.Add(yearRow);
                new CalendarYearsTableAdapter().Update(yearRow);

                // Store in concurrency state
                ConcurrencyManager.CreateState(RecordType.CalendarYear, yearRow.CalendarYearID);

                // Optionally copy from another year
                int sourceCalendar = CopyCalendarCombo.Value.ToInt();
                // -1 marks no source year; copying happens only when both a real source calendar
                // and a source year are chosen, otherwise the new year starts with no days.
                int sourceYear = -1;
                if (CopyYearCombo.Value != null)
                {
                    sourceYear = CopyYearCombo.Value.ToInt();
                }
                if (sourceCalendar != -1 && sourceYear != -1)
                {
                    OrgData.CalendarDaysDataTable dayTable = new CalendarDaysTableAdapter().GetDataByCalendarAndYear(sourceCalendar,
                        CopyYearCombo.Value.ToInt());
                    // Each source day is inserted under this page's calendar and the new year,
                    // keeping its description and minutes. The day number is clamped to the target
                    // month's length: a 29 February from a leap source year becomes 28 February in
                    // a non-leap year because DaysInMonth returns 28, while every other day keeps
                    // its month and day.
                    foreach(OrgData.CalendarDaysRow dayRow in dayTable)
                    {
                        // Here we alter the date since the new year may have a different number of days than the old year
                        new CalendarDaysTableAdapter().Insert(CalendarID, YearCombo.Value.ToInt(),
                            new DateTime(yearRow.Year, dayRow.DayDate.Month,
                                Math.Min(dayRow.DayDate.Day, DateTime.DaysInMonth(yearRow.Year, dayRow.DayDate.Month))),
                            dayRow.Description, dayRow.Minutes);
                    }
                }

                // Without Complete, leaving the using block rolls back the year row and its copied
                // days.
                transaction.Complete();
            }
        }

        /// <summary>
        /// The insert, update and delete handlers all overwrite any posted CalendarID and Year with
        /// the query string values, so every grid change lands on the calendar-year this page
        /// shows, whatever the grid sent.
        /// </summary>
        protected void DayGridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // Force the values we want
            e.NewValues["CalendarID"] = CalendarID;
            e.NewValues["Year"] = Year;
        }

        protected void DayGridView_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            // Force the values we want
            e.NewValues["CalendarID"] = CalendarID;
            e.NewValues["Year"] = Year;

            // Also set read-only old values (to prevent enterprise security anti-exploit failure)
            e.OldValues["CalendarID"] = CalendarID;
            e.OldValues["Year"] = Year;
        }

        protected void DayGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            // Force the values we want
            e.Values["CalendarID"] = CalendarID;
            e.Values["Year"] = Year;
        }

        protected void MainMenu_ItemClick(object source, DevExpress.Web.ASPxMenu.MenuItemEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "Publish":
                    // Publishing is blocked while any day lacks a date; reverting to draft needs
                    // no check.
                    if (ValidatePublish())
                    {
                        ChangeYearState(CalendarYearState.Published);
                    }

                    else
                    {
                        InfoPopup.ShowValidator();
                    }
                    break;
                case "Revert":
                    ChangeYearState(CalendarYearState.InDraft);
                    break;
                case "Back":
                    GoBack();
                    break;
            }
        }

        private bool ValidatePublish()
        {
            // Ensure days have valid dates
            if (new CalendarDaysTableAdapter().CountNullDays(CalendarID, Year).ToInt() > 0)
            {
                Validator.AddError("All days in the year must have a valid date.");
            }

            return Validator.IsValid;
        }

        /// <summary>
        /// Updates the year row's state and saves its concurrency record in one transaction, then
        /// calls Refresh; the menu and grid settings for a state are applied only by ConfigureEdit
        /// on a first request.
        /// </summary>
        private void ChangeYearState(CalendarYearState inCalendarYearState)
        {
            // Update state
            using (TransactionScope transaction = new TransactionScope(TransactionScopeOption.Required))
            {
                new CalendarYearsTableAdapter().UpdateState((int)inCalendarYearState, RecordID);
                ConcurrencyManager.SaveState(ViewState, RecordType.CalendarYear, RecordID);
                transaction.Complete();
            }

            Refresh();

        }

        // Track changes when days are being modified
        protected void DayGridView_RowDeleted(object sender, ASPxDataDeletedEventArgs e)
        {
            // Only a change that finished without an exception is tracked; a failed one skips
            // TrackChange.
            if (e.Exception == null)
            {
                TrackChange();
            }
        }

        protected void DayGridView_RowInserted(object sender, ASPxDataInsertedEventArgs e)
        {
            if (e.Exception == null)
            {
                TrackChange();
            }
        }

        protected void DayGridView_RowUpdated(object sender, ASPxDataUpdatedEventArgs e)
        {
            if (e.Exception == null)
            {
                TrackChange();
            }
        }

        // Track change method which currenlty has to do nothing but would track change if the
        // calendar day table was audited
        private void TrackChange()
        {
            // We do not call DataLog.Log here because we have no need to push an alert from
            // this script. An alert would not be stateless.
        }

        protected void CopyCalendarCombo_DataBound(object sender, EventArgs e)
        {
            // The -1 entry goes first so ConfigureNew's SelectFirst picks it, and the copy checks
            // in SaveButton_Command and Save read -1 as no copy.
            CopyCalendarCombo.Items.Insert(0, new ListEditItem("Don't copy", -1));
        }

        // Setup other widgets after selecting source year
        protected void CopyCalendarCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Select first year
            CopyYearCombo.DataBind();
            // The source year list is rebound against the newly chosen calendar before a year can
            // be picked.
            CopyYearCombo.SelectFirstIfOne();

            // Set color of note
            if (CopyCalendarCombo.Value.ToInt() > -1)
            {
                DateNoteLabel.ForeColor = Color.Red;
            }

            else
            {
                DateNoteLabel.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Only a new row's Minutes editor is reset, so editing a stored day keeps its saved
        /// minutes.
        /// </summary>
        protected void DayGridView_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
        {
            // Default minutes to 0 from -1
            if (DayGridView.IsNewRowEditing && e.Column.FieldName == "Minutes")
            {
                e.Editor.Value = 0;
            }
        }
    }
}
