/*
 * Backs an admin page for viewing, editing, publishing and copying the per-year day entries of one
 * calendar. Page_Load checks access for the calendar in the "id" query value, fills calendarID and
 * year, then shows the copy view when "copy" is present, the grid view when the user can see any
 * calendars, or a page with its controls hidden. YearChanged is the shared step that turns the
 * year combo's value into the year field, makes sure a source row exists, sets the grid title and
 * rebinds DayGridView. The menu, grid and save handlers all read the calendarID and year fields
 * set earlier in the same request.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using Vallanor.Data;
using Vallanor.Data.OrgDataTableAdapters;
using Vallanor.Data.SecurityTableAdapters;
using Vallanor.Data.SysDataTableAdapters;

namespace Vallanor.Admin
{
	public partial class CalendarDays : System.Web.UI.Page
	{
		/// <summary>
		/// Set in Page_Load from the "id" query value; -1 when that value is missing or not a
		/// number.
		/// </summary>
		private int calendarID;
		/// <summary>
		/// The year in use: the "year" query value or the current year, then replaced by the year
		/// combo's value in YearChanged.
		/// </summary>
		private int year;
		/// <summary>
		/// Created on first use by DaysTableAdapter; read it only through that property, so the
		/// TopMinutesDay2400 setting is applied.
		/// </summary>
		private CalendarDaysTableAdapter daysTableAdapter;
		private CalendarsTableAdapter calendarsTableAdapter;

		protected void Page_Load(object sender, EventArgs e)
		{
			// Make sure this user has permission to view the requested calendar
			if ( Int32.TryParse(Request.QueryString["id"], out calendarID) == true )
			{
				// IDs below 2 (including 0 and negatives) need a site admin; higher IDs need a
				// current calendar role for the effective user. A failed check redirects to the
				// bare page, whose missing id then parses to -1 and skips this block.
				if ( calendarID < 2 )
				{
					if (   AppState.CurrentUser.SiteAdmin.HasValue == false
						|| AppState.CurrentUser.SiteAdmin.Value == false
						)
						Response.Redirect("CalendarDays.aspx");
				}
				else
				{
					UserCalendarRolesTableAdapter adap = new UserCalendarRolesTableAdapter();
					if ( adap.ExistsCurrent(calendarID, AppState.CurrentUser.EffectiveRow.UserName).HasValue == false )
						Response.Redirect("CalendarDays.aspx");
				}
			}

			// Get these two variables from the query string
			if ( Int32.TryParse(Request.QueryString["id"], out calendarID) == false )
				calendarID = -1;

			// Int32.TryParse writes 0 on failure, so the id is set to -1 explicitly above rather
			// than left at 0.
			if ( Int32.TryParse(Request.QueryString["year"], out year) == false )
				year = DateTime.Now.Year;

			OrgData.CalendarsDataTable calendarsTable = GetCalendarsTable(false);

			if ( Page.IsPostBack == false )
			{
				DateNoteLabel.Visible = false;
				CopyCalendarCombo.Items.Add("[New]", -1);
				// Selects the item whose index equals the number of visible calendars; with 3
				// calendars listed ahead of "[New]", index 3 is "[New]".
				CopyCalendarCombo.SelectedIndex = calendarsTable.Rows.Count;
				CopyYearCombo.Value = year;
				// Braces are doubled for String.Format, and both values are JavaScript-encoded so
				// a quote in a calendar name cannot end the script string early.
				SaveButton.ClientSideEvents.Click = String.Format("function(s, e) {{ return confirm( 'Save the calendar for {0} as {1}?' ); }}", HttpUtility.JavaScriptStringEncode(Convert.ToString(YearCombo.Value)), HttpUtility.JavaScriptStringEncode(CopyCalendarCombo.SelectedItem.Text) ); 
			}
			if ( Request.QueryString["copy"] != null )
			{
				// Starts the copy target on the requested calendar when it is listed, otherwise on
				// the last item.
				if ( CopyCalendarCombo.Items.FindByValue(calendarID) != null )
					CopyCalendarCombo.Value = calendarID;
				else
					CopyCalendarCombo.SelectedIndex = CopyCalendarCombo.Items.Count - 1;
				AppState.PopulateYearsCombo(CopyYearSource, CopyYearCombo);
				CopyYearCombo.Value = year;
				// The date note shows only when the target is an existing calendar, not "[New]"
				// (-1).
				DateNoteLabel.Visible = CopyCalendarCombo.Value.Equals(-1) == false;
				if ( YearCombo.Items.Count > 0 )
				{
					YearCombo.Value = DateTime.Now.Year;
					YearChanged(YearCombo, false);
				}
				MainMultiView.ActiveViewIndex = 1;
			}
			else if ( calendarsTable.Rows.Count > 0 )
			{
				AppState.PopulateYearsCombo(YearSource, YearCombo);
				if ( Page.IsPostBack == false )
					YearCombo.Value = year;
				YearChanged(YearCombo, false);
				OrgData.CalendarsDataTable editable = GetCalendarsTable(true);
				// Set after YearChanged because YearChanged assigns an empty message first and
				// would otherwise replace this one.
				if ( editable.Rows.Count == 0 )
					Crumb.ErrorMessage = "You do not have permission to modify any calendars, including the one you are working with.";
			}
			else
			{
				Crumb.ErrorMessage = "You do not have permission to modify calendars.";
				DescriptionLabel.Visible = false;
				YearCombo.Visible = false;
				CopyCalendarCombo.Visible = false;
				CopyYearCombo.Visible = false;
				SaveButton.Visible = false;
				CancelButton.Visible = false;
			}
		}

		private CalendarDaysTableAdapter DaysTableAdapter
		{
			get
			{
				if ( daysTableAdapter == null )
				{
					daysTableAdapter = new CalendarDaysTableAdapter();
					// Boolean.Parse throws when the TopMinutesDay2400 setting is absent or not
					// "true"/"false".
					daysTableAdapter.SetTopMinutesDay2400(Boolean.Parse(ConfigurationManager.AppSettings.Get("TopMinutesDay2400")));
				}
				return daysTableAdapter;
			}
		}

		/// <summary>
		/// Both queries share one adapter kept for the request; false returns calendars the user
		/// can see, true only those the user can edit.
		/// </summary>
		private OrgData.CalendarsDataTable GetCalendarsTable(bool editable)
		{
			string user = AppState.CurrentUser.EffectiveRow.UserName;
			if ( calendarsTableAdapter == null )
				calendarsTableAdapter = new CalendarsTableAdapter();

			if ( editable == false )
				return calendarsTableAdapter.GetDataVisible(user);

			return calendarsTableAdapter.GetDataByEditable(user);
		}

		protected void MainMenu_ItemClick(object sender, DevExpress.Web.ASPxMenu.MenuItemEventArgs e)
		{
			switch ( e.Item.Name )
			{
				case "Publish":
					// Publish and Draft are called on the adapter type, not the DaysTableAdapter
					// instance; the grid is rebound only when the call returns a positive value.
					if ( CalendarDaysTableAdapter.Publish(calendarID, year, AppState.CurrentUser.EffectiveRow.UserID) > 0 )
						DayGridView.DataBind();
					break;

				case "Add":
				case "Revert":
					if ( CalendarDaysTableAdapter.Draft(calendarID, year, AppState.CurrentUser.EffectiveRow.UserID) > 0 )
						DayGridView.DataBind();
					break;

				case "Copy":
					MainMultiView.ActiveViewIndex = 1;
					DateNoteLabel.Visible = CopyCalendarCombo.Value.Equals(-1) == false;
					YearChanged(YearCombo, false);

					// Points the menu's calendar and year links at the copy view, so changing
					// either one keeps the user in it.
					AppState.AddCalendarParam(MainMenu, "CalendarDays.aspx?copy=1");
					AppState.AddYearParam(MainMenu, "CalendarDays.aspx?copy=1");
					break;

				case "Back":
					Response.Redirect("../Default.aspx");
					break;
			}
		}

		protected void YearChanged(object argument, bool load)
		{
			Crumb.ErrorMessage = "";
			ASPxComboBox combo = argument as ASPxComboBox;
			if ( combo != null )
			{
				// Only a boxed int is taken; any other value, or none, gives year 0.
				year = combo.Value is int ? (int)combo.Value : 0;
				{
					CalendarDaysSourceTableAdapter sourceTableAdapter = new CalendarDaysSourceTableAdapter();
					CalendarDaysSource row = sourceTableAdapter.GetRow(calendarID, year);
					// A missing source row is created and read again, so the title always has a
					// row to show.
					if ( row == null )
					{
						sourceTableAdapter.Add(calendarID, year);
						row = sourceTableAdapter.GetRow(calendarID, year);
					}
					DayGridView.SettingsText.Title = String.Format("Defining default operating schedule defaults for {0} in {1}:", row.Description, row.Year);
				}

				// Am I in the hotseat today?
				CalendarDays env = Page as CalendarDays;
				if ( env != null )
				{
					// The holder lookup runs only when the caller passes load true and the
					// calendar ID is positive; it checks today's date against the current user.
					if ( load == true &&
						 env.calendarID > 0 )
					{
						CalendarHoldersTableAdapter tableAdapter = new CalendarHoldersTableAdapter();
						OrgData.CalendarHoldersDataTable dataTable = tableAdapter.GetDataByCalendarYearAndDate(
							env.calendarID,
							(short)year,
							DateTime.Now,
							AppState.CurrentUser.EffectiveRow.UserID);

						if ( dataTable.Rows.Count > 0 )
						{
							DataGroupingTableAdapter dgTableAdapter = new DataGroupingTableAdapter();
							DataGrouping.DataGroupsRow dataGroup = dgTableAdapter.GetDataByID(
								dataTable[0].DataGroupID,
								AppState.CurrentUser.EffectiveRow.UserName);

							if ( dataGroup != null )
								Crumb.ErrorMessage =
									String.Format("<br/>NOTE: {0} ({1}) is the administrator responsible for editing this calendar for one or more employees at this time.<br/><br/>",
												  dataGroup.GroupName,
												  dataGroup.OwnerLogin);
						}
					}
				}
				// Writes the parsed year back, so a non-int value shows as 0.
				YearCombo.Value = year;

				// Force the grid to redisplay with the new year
				DayGridView.DataBind();
			}
		}

		protected void DayGridView_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
		{
			// The grid does not send these fields, so each new row gets the page's calendar and
			// year.
			e.NewValues["Year"] = year;
			e.NewValues["CalendarID"] = calendarID;
		}

		protected void DayGridView_CellEditorInitialize(object sender, ASPxGridViewEditorEventArgs e)
		{
			// On a positive-ID calendar whose editing row is "Published", only DayDate and
			// Description are locked.
			if ( calendarID > 0 &&
				string.Equals("Published", ((ASPxGridView)sender).GetRowValues(((ASPxGridView)sender).EditingRowVisibleIndex, "Publish State") ) &&
				e.Column != null && ( string.Equals("DayDate", e.Column.FieldName) || string.Equals("Description", e.Column.FieldName) ) )
			{
				e.Editor.Enabled = false;
			}
			// Minutes can always be edited
		}

		protected void CopyCalendarCombo_DataBound(object sender, EventArgs e)
		{
			// Adds "[New]" after the bound calendars, then runs the selection rule so the copy
			// year matches.
			CopyCalendarCombo.Items.Add("[New]", -1);
			CopyCalendarCombo_SelectedIndexChanged(sender, e);
		}
		protected void CopyCalendarCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// "[New]" clears the copy year; any other target with no year gets the first listed
			// year.
			if ( CopyCalendarCombo.Text.Equals("[New]") )
				CopyYearCombo.Value = null;
			else if ( CopyYearCombo.Value == null )
				CopyYearCombo.Value = CopyYearCombo.Items[0].Value;
		}

		/// <summary>
		/// Returns silently unless the target is "[New]" or an editable calendar, and both the year
		/// and the target are listed items in their combos.
		/// </summary>
		protected void SaveButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			// Only a calendar we're editing can be copied to
			if ( ( CopyCalendarCombo.Value != null && CopyCalendarCombo.Value.Equals(-1) == false && GetCalendarsTable(true).Rows.Find(CopyCalendarCombo.Value) == null ) ||
				 YearCombo.Items.FindByValue(((CalendarDays)Page).YearCombo.Value) == null ||
				 CopyCalendarCombo.Items.FindByValue(CopyCalendarCombo.Value) == null )	
				return;
			
			// A non-int target value becomes -1, so only targets with a positive ID are checked
			// for a published year below.
			int newCalendarID = ((CalendarDays)Page).CopyCalendarCombo.Value is int ? (int)((CalendarDays)Page).CopyCalendarCombo.Value : -1;
			int newYear = ((CalendarDays)Page).YearCombo.Value is int ? (int)((CalendarDays)Page).YearCombo.Value : 0;

			// make sure we don't overwrite a published year.
			if ( newCalendarID > 0 &&
				 DaysTableAdapter.GetCalendarPublishStateByYear(newCalendarID, newYear) == (short)AppState.PublishStates.Published )
			{
				((CalendarDays)Page).Crumb.ErrorMessage = "Cannot copy to or overwrite a published calendar.";
				return;
			}

			// The target calendar and year come from CopyCalendarCombo and YearCombo; the third
			// argument comes from CopyYearCombo, using 0 when its value is not an int.
			this.ThrowOnFailure(DaysTableAdapter.CopyCalendarYear(newCalendarID, newYear, ((CalendarDays)Page).CopyYearCombo.Value is int ? (int)((CalendarDays)Page).CopyYearCombo.Value : 0),
				AppState.FailureReasons.EmployeeOwnedCanceled, "");
			// Runs after the copy so annotations reflect the new days, then returns to the grid
			// view.
			CalendarDaysTableAdapter.AnnotateCalendarsFromDays(newCalendarID);
			MainMultiView.ActiveViewIndex = 0;
		}

		protected void CancelButton_Command(object sender, CommandEventArgs e)
		{
			MainMultiView.ActiveViewIndex = 0;
		}

		protected void DayGridView_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
		{
		}
		protected void DayGridView_RowDeleted(object sender, DevExpress.Web.Data.ASPxDataDeletedEventArgs e)
		{
			// Annotations are rebuilt from the day rows after each delete, and after each insert
			// below.
			CalendarDaysTableAdapter.AnnotateCalendarsFromDays(calendarID);
		}

		protected void DayGridView_RowInserted(object sender, DevExpress.Web.Data.ASPxDataInsertedEventArgs e)
		{
			CalendarDaysTableAdapter.AnnotateCalendarsFromDays(calendarID);
		}

		protected void DayGridView_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
		}
		protected void DayGridView_RowUpdated(object sender, DevExpress.Web.Data.ASPxDataUpdatedEventArgs e)
		{
			// Since publish state doesn't matter anymore and this is the only way to accept changes, refresh the page
			DayGridView.JSProperties["cpFlushSelection"] = true.ToString();
		}
	}
}
