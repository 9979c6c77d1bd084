/*
 * Shows one leave request on a multi-view page, either read-only with workflow actions or as an
 * edit form for a new or existing request. Page_Load picks the path from the "id" query value: -1
 * builds an empty form, and any other value loads the request rows into view state and shows the
 * read view. Edit-form handlers keep the start and end dates in order, refill the hour spinners
 * from the employee's schedule through ProcessDate, and rebind leave types with the calendar and
 * category that the date yields. Saving and workflow transitions go through LeaveManager, with
 * errors collected in Validator and shown in a popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static Vallanor.Data.CorData;
using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;
using static Vallanor.Data.PcyData;
using Vallanor.Data.PcyDataTableAdapters;
using Vallanor.Data.CorDataTableAdapters;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView.Export;

namespace Vallanor
{
	public partial class LeaveRequestDetails : CommonPage
	{
		//
		// Browser events
		//

		protected void Page_Load(object sender, EventArgs e)
		{
			// Handlers added in code are not kept between requests, so they are attached on every
			// load, postbacks included, before control events fire.
			WireUp();

			if (!IsPostBack)
			{
				ConfigureStatic();

				// RequestID is -1 when the query string has no "id", which marks a new request.
				if (RequestID == -1)
				{
					ConfigureDefaults();
				}
				else LoadReadData();
			}

			// Handle start/end date portion
			if (EndDateEdit.Value == null)
			{
				// Keeps an end date present so GetEndDate and the end spinner always have a day to
				// work with.
				EndDateEdit.Value = StartDateEdit.Value;
			}
		}

		private void WireUp()
		{
			this.EmployeePicker.EmployeeSelected += new EventHandler<EmployeeSelectedEventArgs>(EmployeePicker_EmployeeSelected);
			this.WorkflowButtons.Command += new EventHandler<CommandEventArgs>(WorkflowButtons_Command);
		}

		/// <summary>
		/// The IsExtended parameter gets "True" or "False" from bool.ToString, so HR admins and
		/// higher roles get the extended leave type list.
		/// </summary>
		private void ConfigureStatic()
		{
			// Do this here and not the ASPX file so we can eval() current user's role
			LeaveTypeSource.SelectParameters["IsExtended"].DefaultValue = CurrentUser.IsAtLeast(UserRole.HrAdmin).ToString();

			// No start and end time, as this is part of Leave form
			StartDateEdit.Configure(false);
			EndDateEdit.Configure(false);
		}

		private void ConfigureDefaults()
		{
			PageTitle = "New Leave Request";

			// Defaults to the current user's own employee when the "employee" query value is
			// absent.
			int employeeID = GetQueryStringInt("employee", CurrentUser.EmployeeID);

			// Forceably limit user use to proper employee
			if (employeeID != CurrentUser.EmployeeID)
			{
				// An unknown ID, or 10, falls back to the current user. Authorization for any
				// other employee is checked again in ValidateData before saving.
				if (new EmployeesTableAdapter().GetDataByID(employeeID).Count == 0 || employeeID == 10)
				{
					employeeID = CurrentUser.EmployeeID;
				}
			}

			StartDateEdit.Value = GetQueryStringDateTime("date", DateTime.Today);
			EndDateEdit.Value = StartDateEdit.Value;

			EmployeePicker.SetDefaultEmployeeID(employeeID);
			EmployeePicker.Configure();

			// Runs after the picker is configured so EditEmployeeID already sees the default
			// employee when hours and leave types are filled in.
			ConfigureForEmployee();

			DataLogPanel.Visible = false;
		}

		private void LoadReadRow()
		{
			// This is the read-only view row with joined display fields. It is stored in view
			// state so workflow handlers on later postbacks can reach it without reloading.
			ViewLeaveRequestsDataTable dt = new ViewLeaveRequestsTableAdapter().GetDataByID(RequestID);
			if (dt.Count == 0)
			{
				throw new RecordException("The specified request could not be found.");
			}
			ViewRequestTable = dt;
		}

		private void LoadReadData()
		{
			MainMultiView.SetActiveView(ReadView);

			// LoadEditRow runs first so the authorization check happens before anything is shown.
			// It also puts RequestTable in view state for the handlers that call
			// LeaveManager.Transition.
			LoadEditRow();
			LoadReadRow();

			this.DataLog.Configure(ViewRequestRow.LeaveRequestID);

			// If employee wkst is archived, don't show balances
			if (ViewRequestRow.WorkflowStateID >= (int)WorkflowState.Archived)
			{
				BalancePanel.Visible = false;
			}
			else
			{
				TimeBalancePanel.ConfigureForEmployee(ViewRequestRow.EmployeeID, ViewRequestRow.LeaveTypeID, ViewRequestRow.StartDate);
			}

			WorkflowButtons.Configure(RecordType.LeaveRequest, (WorkflowState)ViewRequestRow.WorkflowStateID, ViewRequestRow.EmployeeID);

			// Load the user-provided data
			ViewLeaveRequestDatesDataTable dt = new ViewLeaveRequestDatesTableAdapter().GetDataByRequest(ViewRequestRow.LeaveRequestID);

			StateLabel.Text = ViewRequestRow.WorkflowState;
			StateImage.ImageUrl = "~/Images/" + ViewRequestRow.WorkflowStateImageFileBig;
			// The processed note appears only to a plain user viewing their own processed request.
			ProcessedNoteLabel.Visible = ViewRequestRow.WorkflowStateID == (int)WorkflowState.Processed &&
				ViewRequestRow.EmployeeID == CurrentUser.EmployeeID && CurrentUser.Role == UserRole.User;

			EmployeeLabel.Text = ViewRequestRow.EmployeeFullName;
			StartDateLabel.Text = ViewRequestRow.StartDate.ToShortDateString();
			EndDateLabel.Text = ViewRequestRow.EndDate.ToShortDateString();

			// Expects the request to have at least one date row, because the first and last rows
			// hold the start and end day hours. For a one-day request both labels read the same
			// row.
			StartHoursLabel.Text = dt[0].ComputedMinutes.MinutesToHoursString();
			EndHoursLabel.Text = dt[dt.Count - 1].ComputedMinutes.MinutesToHoursString();

			LeaveTypeLabel.Text = ViewRequestRow.LeaveType;
			if (!ViewRequestRow.IsLeaveTypeSubTypeIDNull())
			{
				LeaveTypeLabel.Text += " - " + ViewRequestRow.LeaveTypeSubType;
			}

			IllnessOverrideReadPanel.Visible = ViewRequestRow.IsIllness;

			// An empty note shows "N/A"; any other note goes through FormatForWeb for display.
			NotesLabel.Text = ViewRequestRow.Notes == string.Empty ? "N/A" : ViewRequestRow.Notes.FormatForWeb();

			// Visibility is only chosen during submission, so states up to the unsubmitted one show "Not set".
			if (ViewRequestRow.WorkflowStateID > (int)WorkflowState.LeaveRequestInactive)
			{
				VisibleLabel.Text = ViewRequestRow.IsPublic ? "Is visible to others in public calendars" : "Is NOT visible to others in public calendars";
			}
			else
			{
				VisibleLabel.Text = "Not set";
			}

			TotalLabel.Text = ViewRequestRow.TotalHours.ToString("N2") + " hour(s)";

			// Called after dt has served the hour labels, since it may delete rows from the table.
			LoadReadDateData(dt);

			LoadWarnings();

			PageTitle = "Leave Request for " + ViewRequestRow.EmployeeFullName;
		}

		private void LoadWarnings()
		{
			// An empty or null result leaves WarningPanel as it was.
			string warnings = LeaveManager.GetWarnings(ViewRequestRow);
			if (!string.IsNullOrEmpty(warnings))
			{
				WarningPanel.Visible = true;
				WarningLabel.Text = warnings.FormatForWeb();
			}
		}

		private void LoadReadDateData(ViewLeaveRequestDatesDataTable inDateTable)
		{
			int x, y;

			// With more than 14 dates, only the first 7 and the last 7 are listed. For 20 rows, 6
			// rows at indices 7 to 12 are marked deleted. y keeps climbing because deleted rows
			// stay in the table until AcceptChanges removes them, which leaves 14 rows and shows
			// DotLabel.
			if (inDateTable.Count > 14)
			{
				y = 7;
				for (x = 0; x < inDateTable.Count - 14; x++)
				{
					inDateTable[y++].Delete();
				}
				inDateTable.AcceptChanges();
				DotLabel.Visible = true;
			}

			int columnCount = 1;
			// Eight to fourteen remaining rows are spread across two columns; seven or fewer fit
			// in one.
			if (inDateTable.Count > 7)
			{
				columnCount = 2;
			}

			DateList.RepeatColumns = columnCount;
			DateList.DataSource = inDateTable;
			DateList.DataBind();
		}

		private void LoadEditRow()
		{
			LeaveRequestsDataTable dt = new LeaveRequestsTableAdapter().GetDataByID(RequestID);
			if (dt.Count == 0)
			{
				throw new RecordException("The specified request could not be found.");
			}
			RequestTable = dt;

			// Runs whenever the edit row loads, so both the read view and the edit view are
			// refused for employees the current user is not authorized for.
			CurrentUser.AssertIsAuthorizedForEmployee(RequestRow.EmployeeID);
		}

		private void LoadEditData()
		{
			MainMultiView.SetActiveView(EditView);

			LoadEditRow();
			LeaveRequestDatesDataTable dt = new LeaveRequestDatesTableAdapter().GetDataByRequest(RequestRow.LeaveRequestID);

			LeaveRequestDatesRow startRow = dt[0];
			LeaveRequestDatesRow endRow = dt[dt.Count - 1];

			EmployeePicker.SetDefaultEmployeeID(RequestRow.EmployeeID);
			EmployeePicker.Configure();
			// The employee of an existing request cannot be changed.
			EmployeePicker.Disable();

			StartDateEdit.Date = RequestRow.StartDate;
			int calendarID, categoryID;
			// A start row without stored minutes takes its hours from the employee's schedule
			// through ProcessDate, which also yields the calendar and category. With stored
			// minutes the spinner keeps them, and GetInfoForDate is called only for the calendar
			// and category IDs.
			if (startRow.IsMinutesNull())
			{
				ProcessDate(StartDateEdit, StartHoursSpin, out calendarID, out categoryID, false);
			}
			else
			{
				StartHoursSpin.Number = startRow.Minutes.MinutesToHours();

				int workDay, dayOff, minutes;
				LeaveManager.GetInfoForDate(EditEmployeeID.Value, RequestRow.StartDate, out workDay, out dayOff, out minutes, out calendarID, out categoryID);
			}
			
			// These defaults feed the leave type data source, so they must be set before
			// ConfigureForEmployee binds LeaveTypeCombo.
			LeaveTypeSource.SelectParameters["CalendarID"].DefaultValue = calendarID.ToString();
			LeaveTypeSource.SelectParameters["EmployeeCategoryID"].DefaultValue = categoryID.ToString();

			EndDateEdit.Date = RequestRow.EndDate;
			// For a single-day request the end spinner is not loaded from the row, since
			// GetEndHours falls back to the start hours when the end date is the start date.
			if (RequestRow.EndDate != RequestRow.StartDate)
			{
				if (endRow.IsMinutesNull())
				{
					ProcessDate(EndDateEdit, EndHoursSpin, out calendarID, out categoryID, false);
				}
				else
				{
					EndHoursSpin.Number = endRow.Minutes.MinutesToHours();
				}
			}

			LeaveTypeSource.SelectParameters["LeaveTypeID"].DefaultValue = RequestRow.LeaveTypeID.ToString();

			IllnessOverrideEditCheck.Checked = RequestRow.IsIllness;

			NotesMemo.Text = RequestRow.Notes;

			// Passing true stops the hours just loaded from being replaced by schedule hours. It
			// also preselects the stored leave type and sub type, using -1 when there is no sub
			// type.
			ConfigureForEmployee(true, RequestRow.LeaveTypeID, RequestRow.IsLeaveTypeSubTypeIDNull() ? -1 : RequestRow.LeaveTypeSubTypeID);

			DataLogPanel.Visible = false;
		}

		private bool ValidateData()
		{
			int inRequestID;

			// Errors pile up in Validator instead of returning early, so the user sees all of them
			// at once.
			if (EditEmployeeID == null)
			{
				Validator.AddError("An employee must be selected.");
			}
			else
			{
				if (!CurrentUser.IsAuthorizedForEmployee(EditEmployeeID.Value))
				{
					Validator.AddError("You are not authorized for this employee.");
				}

				if (ScheduleManager.GetState(EditEmployeeID.Value) != WorkflowState.Approved)
				{
					Validator.AddError("The selected employee's work schedule must be in an approved state before editing leave request data.");
				}
			}

			if (!StartDateEdit.Date.IsValidForSql())
			{
				Validator.AddError("The start date is not valid.");
			}

			if (EndDateEdit.Value != null && !EndDateEdit.Date.IsValidForSql())
			{
				Validator.AddError("The end date is not valid.");
			}

			// Both hour spinners must lie within 0 to 24. The end spinner is checked only when an
			// end date is set.
			if (!StartHoursSpin.Number.InRange(0, 24))
			{
				Validator.AddError("Start hours value is not valid.");
			}

			if (EndDateEdit.Value != null && !EndHoursSpin.Number.InRange(0, 24))
			{
				Validator.AddError("End hours value is not valid.");
			}

			if (LeaveTypeCombo.Value == null)
			{
				Validator.AddError("Leave type must be selected.");
			}

			// -1 is the "Select..." item added in SubTypeCombo_DataBound.
			if (SubTypePanel.Visible &&	SubTypeCombo.Value.ToInt() == -1)
			{
				Validator.AddError("A leave sub type must be selected.");
			}

			if (NotesMemo.Text.Trim().Length > 250)
			{
				Validator.AddError("Notes must be 250 characters or less.");
			}

			// -1 tells ValidateForSave this is a new request; an existing request passes its own
			// ID.
			inRequestID = -1;
			if (RequestTable != null)
			{
				inRequestID = RequestRow.LeaveRequestID;
			}

			// The LeaveManager check runs only once the field checks pass, because it needs a
			// selected employee, valid dates and a leave type. The return value reads Validator
			// after that check.
			if (Validator.IsValid)
			{
				LeaveManager.ValidateForSave(EditEmployeeID.Value, StartDateEdit.Date,
					GetEndDate(), StartHoursSpin.Number, GetEndHours(), LeaveTypeCombo.Value.ToInt(), inRequestID);
			}

			return Validator.IsValid;
		}

		#region Properties

		/// <summary>
		/// Valid only after LoadReadRow has stored the table; row 0 is the single request row.
		/// </summary>
		private ViewLeaveRequestsRow ViewRequestRow
		{
			get { return ViewRequestTable[0]; }
		}

		private ViewLeaveRequestsDataTable ViewRequestTable
		{
			get { return (ViewLeaveRequestsDataTable)ViewState["ViewRequestTable"]; }
			set { ViewState["ViewRequestTable"] = value; }
		}

		/// <summary>
		/// Valid only after LoadEditRow. RequestTable stays null for a new request;
		/// SaveButton_Command passes it to LeaveManager.Save, and CancelEditButton_Command uses it
		/// to tell a new request from an existing one.
		/// </summary>
		private LeaveRequestsRow RequestRow
		{
			get { return RequestTable[0]; }
		}

		private LeaveRequestsDataTable RequestTable
		{
			get { return (LeaveRequestsDataTable)ViewState["RequestTable"]; }
			set { ViewState["RequestTable"] = value; }
		}

		private int RequestID
		{
			// Read from the query string on each access; -1 when "id" is missing.
			get { return GetQueryStringInt("id", -1); }
		}

		#endregion

		//
		// Edit Stuff
		//

		private void EmployeePicker_EmployeeSelected(object sender, EmployeeSelectedEventArgs e)
		{
			// Picking a different employee reloads the hours, leave types and sub types for that
			// employee.
			ConfigureForEmployee();
		}

		private int? EditEmployeeID
		{
			get { return EmployeePicker.SelectedEmployeeID; }
		}

		/// <summary>
		/// inDisableMinutesReset keeps the hour spinners as they are. inDefaultLeaveTypeID selects
		/// that type instead of the first one, and an inDefaultLeaveSubTypeID of -1 means no stored
		/// sub type.
		/// </summary>
		private void ConfigureForEmployee(bool inDisableMinutesReset = false,
			int? inDefaultLeaveTypeID = null, int inDefaultLeaveSubTypeID = -1)
		{
			if (EditEmployeeID != null)
			{
				// Dates are processed before LeaveTypeCombo binds because ProcessStartDate sets
				// the calendar and category parameters that the binding uses.
				ProcessDates(inDisableMinutesReset);

				LeaveTypeCombo.DataBind();

				if (inDefaultLeaveTypeID != null)
				{
					LeaveTypeCombo.SelectByValue(inDefaultLeaveTypeID.Value);
				}
				else LeaveTypeCombo.SelectFirst();

				SubTypeCombo.DataBind();

				// Items.Count > 1 means real sub types exist beyond the "Select..." placeholder at
				// index 0.
				if (inDefaultLeaveSubTypeID != -1 && SubTypeCombo.Items.Count > 1)
				{
					SubTypeCombo.SelectByValue(inDefaultLeaveSubTypeID);
				}
				else if (SubTypeCombo.Items.Count > 0)
				{
					SubTypeCombo.SelectFirst();
				}

				ConfigureForLeaveType(false);
			}
			
			// Only enable the edit controls when an employee is selected
			StartDateEdit.ClientEnabled = EditEmployeeID != null;
			EndDateEdit.ClientEnabled = EditEmployeeID != null;
			StartHoursSpin.ClientEnabled = EditEmployeeID != null;
			EndHoursSpin.ClientEnabled = EditEmployeeID != null;
			LeaveTypeCombo.ClientEnabled = EditEmployeeID != null;
			NotesMemo.ClientEnabled = EditEmployeeID != null;
		}

		private void ConfigureForLeaveType(bool inBindSubType)
		{
			// Called only when an employee is selected, since it reads EditEmployeeID.Value.
			TimeBalancePanel.ConfigureForEmployee(EditEmployeeID.Value, LeaveTypeCombo.Value.ToInt(), StartDateEdit.Date);

			bool allowOverride = true;
			List<int> providingLeaveTypes = new List<int>();

			// Walks the leave types for the current calendar and category, looking only at illness
			// types. An illness type with no annual accrual, or with a positive year-end balance,
			// turns the override off and stops the loop. Other illness types are collected,
			// including those with no balance row.
			foreach(var lt in new ViewLeaveTypesTableAdapter().GetDataByCalendar(LeaveTypeSource.SelectParameters["CalendarID"].DefaultValue.ToInt(),
				LeaveTypeSource.SelectParameters["LeaveTypeID"].DefaultValue.ToInt(), false,
				LeaveTypeSource.SelectParameters["EmployeeCategoryID"].DefaultValue.ToInt()))
			{
				if (lt.IsIllness)
				{
					ViewTimeBalancesDataTable dtBal =
						new ViewTimeBalancesTableAdapter().GetDataByEmployeeAndDate(StartDateEdit.Date, EditEmployeeID.Value, lt.LeaveTypeID);
					if (dtBal.Count > 0)
					{
						ViewTimeBalancesRow balRow = dtBal[0];
						if (balRow.IsAnnualAccrualHoursNull() ||
							(!balRow.IsYearEndBalanceHoursNull() && balRow.YearEndBalanceHours > 0))
						{
							allowOverride = false;
							break;
						}
					}
					
					providingLeaveTypes.Add(lt.LeaveTypeID);
				}
			}

			// Example: if sick leave is the only illness type and it has accrual but no positive
			// year-end balance, the override checkbox shows when vacation is selected and hides
			// when sick leave itself is selected.
			IllnessOverrideEditPanel.Visible = allowOverride && providingLeaveTypes.Count > 0 &&
				!providingLeaveTypes.Contains(LeaveTypeCombo.Value.ToInt());

			if (inBindSubType)
			{
				SubTypeCombo.DataBind();
				SubTypeCombo.SelectFirst();
			}
			// Shows the sub type combo only when at least one real sub type follows the
			// placeholder.
			SubTypePanel.Visible = SubTypeCombo.Items.Count > 1;
		}

		protected void StartDateEdit_DateChanged(object sender, EventArgs e)
		{
			// Keeps the end on or after the start: an earlier end is moved up to the new start.
			bool endDateChanged = false;

			// If end date isn't set, set it to freshly updated start date
			if (EndDateEdit.Value == null)
			{
				EndDateEdit.Value = StartDateEdit.Value;
				endDateChanged = true;
			}

			if (StartDateEdit.Date > GetEndDate())
			{
				EndDateEdit.Date = StartDateEdit.Date;
				endDateChanged = true;
			}

			// Refills the start hours, calendar and category for the new start date.
			ProcessStartDate();

			if (endDateChanged)
			{
				// Deal with max spinner value based on new end date
				ProcessEndDate();
			}

			// Passing true rebinds the sub types, because the leave type list may have changed
			// along with the calendar.
			ConfigureForLeaveType(true);
		}

		protected void EndDateEdit_DateChanged(object sender, EventArgs e)
		{
			if (EndDateEdit.Value != null)
			{
				// Moving the end before the start pulls the start back to the same day, and the
				// start hours and calendar are refreshed.
				if (GetEndDate() < StartDateEdit.Date)
				{
					StartDateEdit.Date = EndDateEdit.Date;
					ProcessStartDate();
				}

				ProcessEndDate();
			}
		}

		private void ProcessStartDate(bool inDisableMinutesReset = false)
		{
			int calendarID, categoryID;

			ProcessDate(StartDateEdit, StartHoursSpin, out calendarID, out categoryID, inDisableMinutesReset);
			
			LeaveTypeSource.SelectParameters["CalendarID"].DefaultValue = calendarID.ToString();
			LeaveTypeSource.SelectParameters["EmployeeCategoryID"].DefaultValue = categoryID.ToString();

			// -1 means no calendar was found for the date, so no leave type can be offered and the
			// selection is cleared.
			if (calendarID == -1)
			{
				LeaveTypeCombo.Value = null;
			}
			
		}

		private void ProcessEndDate(bool inDisableMinutesReset = false)
		{
			int calendarID, categoryID;
			ProcessDate(EndDateEdit, EndHoursSpin, out calendarID, out categoryID, inDisableMinutesReset);
		}

		private void ProcessDates(bool inDisableMinutesReset = false)
		{
			ProcessStartDate(inDisableMinutesReset);
			ProcessEndDate(inDisableMinutesReset);
		}

		private void ProcessDate(ASPxDateEdit inDateEdit, ASPxSpinEdit inSpinEdit, out int outCalendarID,
			out int outCategoryID, bool inDisableMinutesReset = false)
		{
			// Both outputs stay -1 when the date is blank or no employee is selected.
			outCalendarID = -1;
			outCategoryID = -1;
			if(inDateEdit.Value != null)
			{
				if (EditEmployeeID != null)
				{
					int workDay, dayOff, minutes;

					LeaveManager.GetInfoForDate(EditEmployeeID.Value, inDateEdit.Date, out workDay, out dayOff, out minutes, out outCalendarID, out outCategoryID);

					// If the calendar is valid for this date, reset the minutes unless told not to
					if (outCalendarID != -1 && !inDisableMinutesReset)
					{
						// The spinner is set to the scheduled hours for that day and capped there,
						// so leave on a day cannot go above what the schedule holds. A day with no
						// calendar leaves the spinner untouched.
						inSpinEdit.Number = minutes.MinutesToHours();
						inSpinEdit.MaxValue = inSpinEdit.Number;
					}
				}
			}
		}

		private DateTime GetEndDate()
		{
			if (EndDateEdit.Value != null)
			{
				return EndDateEdit.Date;
			}

			return StartDateEdit.Date;
		}

		private decimal GetEndHours()
		{
			// For a one-day request only the start spinner counts. Example: with start and end on
			// the same day, a start spinner of 4 and an end spinner of 8, this returns 4.
			if (GetEndDate() != StartDateEdit.Date)
			{
				return EndHoursSpin.Number;
			}

			return StartHoursSpin.Number;
		}

		//
		// Save button events
		//
		
		protected void SaveButton_Command(object sender, CommandEventArgs e)
		{
			if (ValidateData())
			{
				// The illness override counts only when its panel is showing, so a box left
				// checked on a hidden panel is ignored.
				int leaveRequestID = LeaveManager.Save(EditEmployeeID.Value, StartDateEdit.Date,
					GetEndDate(), StartHoursSpin.Number, GetEndHours(),
					LeaveTypeCombo.Value.ToInt(), SubTypeCombo.Value.ToInt(),
					IllnessOverrideEditCheck.Checked && IllnessOverrideEditPanel.Visible, NotesMemo.Text.Trim(),
					RequestTable);

				Refresh(leaveRequestID);
			}
			else InfoPopup.ShowValidator();
		}

		//
		// Workflow button clicks
		//

		private void WorkflowButtons_Command(object sender, CommandEventArgs e)
		{
			bool showPopup = false;

			// CommandName carries the action and CommandArgument the target state. Both the
			// schedule state and the transition are checked before anything happens.
			if (ScheduleManager.GetState(ViewRequestRow.EmployeeID) != WorkflowState.Approved)
			{
				Validator.AddError("The selected employee's work schedule must be in an approved state before editing leave request data.");
			}
			else if (WorkflowManager.ValidateTransition(RecordType.LeaveRequest,
				(WorkflowState)ViewRequestRow.WorkflowStateID, e.CommandArgument.ToInt(), ViewRequestRow.EmployeeID))
			{
				// Edit swaps to the edit view and Delete acts at once. Submit, Approve and Reject
				// only open the popup, copying the target state onto the popup's button so that
				// button's handler performs the transition. Any other action transitions
				// immediately.
				switch((WorkflowAction)e.CommandName.ToInt())
				{
					case WorkflowAction.Edit:
						LoadEditData();
						break;

					case WorkflowAction.Delete:
						LeaveManager.DeleteRequest(ViewRequestRow.LeaveRequestID);
						GoBack();
						break;
					
					case WorkflowAction.Submit:
						StepMultiView.SetActiveView(SubmitView);
						StepPopup.HeaderText = "Submission";
						IsPublicCheck.Checked = ViewRequestRow.IsPublic;
						if (ConfigManager.ConfigRow.SubmitAgreementText != string.Empty)
						{
							AgreementPanel.Visible = true;
							AgreementLabel.Text = ConfigManager.ConfigRow.SubmitAgreementText;
						}	
						SubmitButton.CommandArgument = e.CommandArgument.ToString();
						showPopup = true;
						break;

					case WorkflowAction.Approve:
						StepMultiView.SetActiveView(ApproveView);
						StepPopup.HeaderText = "Approval";
						ApproveButton.CommandArgument = e.CommandArgument.ToString();
						showPopup = true;
						break;

					case WorkflowAction.Reject:
						// Rejection reuses the approval view and changes only the header and the
						// button text.
						StepMultiView.SetActiveView(ApproveView);
						StepPopup.HeaderText = "Rejection";
						ApproveButton.CommandArgument = e.CommandArgument.ToString();
						ApproveButton.Text = "Reject";
						showPopup = true;
						break;

					default:
						LeaveManager.Transition(RequestRow, e.CommandArgument.ToInt());
						Refresh();
						break;
				}
			}

			// The popup opens only when no error was recorded.
			if (!Validator.IsValid)
			{
				InfoPopup.ShowValidator();
			}
			else if (showPopup) StepPopup.ShowOnPageLoad = true;
		}

		protected void SubmitButton_Command(object sender, CommandEventArgs e)
		{
			bool? isPublic = IsPublicCheck.Checked;
			// No comments are passed at submission; the visibility choice made in the popup is
			// passed on.
			LeaveManager.Transition(RequestRow, e.CommandArgument.ToInt(), null, isPublic);

			if (Validator.IsValid)
			{
				Refresh();
			}
			else InfoPopup.ShowValidator();
		}

		protected void ApproveButton_Command(object sender, CommandEventArgs e)
		{
			// Comments longer than 200 characters after trimming block the transition.
			if (CommentsMemo.Text.Trim().Length > 200)
			{
				Validator.AddError("Comments must be 200 characters or less.");
			}
			else
			{
				LeaveManager.Transition(RequestRow, e.CommandArgument.ToInt(), CommentsMemo.Text.Trim());
			}

			if (Validator.IsValid)
			{
				Refresh();
			}
			else InfoPopup.ShowValidator();
		}

		//
		// Leave type changed
		//

		protected void LeaveTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			ConfigureForLeaveType(true);
		}

		//
		// Cancel button events
		//
		
		protected void CancelButton_Command(object sender, CommandEventArgs e)
		{
			Refresh();
		}

		protected void CancelEditButton_Command(object sender, CommandEventArgs e)
		{
			// A new request has no RequestTable, so cancelling leaves the page instead of
			// reloading it.
			if (RequestTable == null)
			{
				GoBack();
			}
			else Refresh();
		}

		protected void SubTypeCombo_DataBound(object sender, EventArgs e)
		{
			// Runs after each DataBind, so the placeholder with value -1 always sits at index 0.
			SubTypeCombo.Items.Insert(0, new ListEditItem("Select...", -1));
		}
	}
}
