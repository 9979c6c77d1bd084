/*
 * Renders one month as a grid of employees against days, colouring each day cell from that
 * employee's day records and adding leave-request links. The employee picker's chosen scope is
 * bound to GanttSource; on each bind the grid regenerates its columns, and DataBound styles them
 * and stores the calendar date in session. While rendering, a data row's event loads that
 * employee's records for the Start–End month into shared fields, which the following cell events
 * of that row read, so row preparation must come before its cells. Grid layout and calendar date
 * are kept in session between requests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Vallanor.Data;

namespace Vallanor.Controls
{
	public partial class GanttCalendarControl : System.Web.UI.UserControl
	{
		protected void Page_Init(object sender, EventArgs e)
		{
			EmployeePicker.ScopeSelected += EmployeePicker_ScopeSelected;
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Set on every request, postbacks included, because ShowPublic is a plain
			// auto-property and is not kept between requests.
			EmployeePicker.ShowPublicOptions = ShowPublic;

			if (!IsPostBack)
			{
				// On first load the calendar opens on the date last stored in session, or on
				// today.
				MonthPicker.VisibleDate = DefaultVisibleDate;
				DevExpressExtensions.Configure(MonthPicker);

				// Restored here and saved again in PreRender, so the picker's selection carries
				// across requests.
				EmployeePicker.LoadState();

				if (GanttGridLayout != null)
				{
					GanttGridView.LoadClientLayout(GanttGridLayout);
				}
			}
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			EmployeePicker.SaveState();
		}

		protected void GanttGridView_ClientLayout(object sender, DevExpress.Web.ASPxClasses.ASPxClientLayoutArgs e)
		{
			if (e.LayoutMode == DevExpress.Web.ASPxClasses.ClientLayoutMode.Saving)
			{
				GanttGridLayout = e.LayoutData;
			}
		}

		private string GanttGridLayout
		{
			get
			{
				// Keyed by Request.Path, so each page hosting the control keeps its own layout
				// whatever its query string.
				return (string) Session[Request.Path + "_GanttGrid"];
			}

			set
			{
				Session[Request.Path + "_GanttGrid"] = value;
			}
		}

		private void EmployeePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
		{
			e.Args.Bind(GanttSource);
		}

		protected void GanttGridView_DataBinding(object sender, EventArgs e)
		{
			// Columns are discarded and regenerated from the data on each bind, so their number
			// follows the current result rather than an earlier one.
			GanttGridView.Columns.Clear();
			GanttGridView.AutoGenerateColumns = true;
		}

		protected void GanttGridView_DataBound(object sender, EventArgs e)
		{
			// Tunes columns as per the desing
			GanttGridView.Columns[0].Visible = false;
			// Assumes the data's column order: index 0 is hidden, index 1 holds the employee, and
			// every later column is a day.
			var employee = (DevExpress.Web.ASPxGridView.GridViewDataColumn) GanttGridView.Columns[1];
			employee.Settings.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
			employee.Width = Unit.Pixel(140);

			for (int i = 2; i < GanttGridView.Columns.Count; i++)
			{
				var day = (DevExpress.Web.ASPxGridView.GridViewDataColumn) GanttGridView.Columns[i];
				day.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
				day.CellStyle.Wrap = DevExpress.Utils.DefaultBoolean.False;
				day.Settings.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
			}

			// Save the calendar date
			DefaultVisibleDate = MonthPicker.VisibleDate;
		}

		/// <summary>
		/// Gets or sets the visible calendar date.
		/// </summary>
		/// <value>The default date.</value>
		private DateTime DefaultVisibleDate
		{
			get
			{
				// A missing or non-DateTime session value falls back to today; unlike the layout
				// key, this key includes the query string.
				return Session[Request.Url.PathAndQuery + "_GanttCal_Date"] as DateTime? ?? DateTime.Today;
			}

			set
			{
				Session[Request.Url.PathAndQuery + "_GanttCal_Date"] = value;
			}
		}

		private DateTime _start = DateTime.MinValue;

		/// <summary>
		/// Gets the start date.
		/// </summary>
		/// <value>The start.</value>
		private DateTime Start
		{
			get
			{
				// Computed once per control instance from the calendar's visible month and cached;
				// MinValue means not yet set.
				if (_start == DateTime.MinValue)
				{
					_start = new DateTime(MonthPicker.VisibleDate.Year, MonthPicker.VisibleDate.Month, 1);
				}

				return _start;
			}
		}

		private DateTime _end = DateTime.MinValue;

		/// <summary>
		/// Gets the end date.
		/// </summary>
		/// <value>The end.</value>
		private DateTime End
		{
			get
			{
				if (_end == DateTime.MinValue)
				{
					// Reads the _start field, not Start, so Start must have been read first; for a
					// 30-day month this gives the 30th.
					_end = _start.AddMonths(1).AddDays(-1);
				}

				return _end;
			}
		}

		protected void GanttGridView_HtmlRowPrepared(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventArgs e)
		{
			if (e.RowType == DevExpress.Web.ASPxGridView.GridViewRowType.Header)
			{
				for (int cellIndex = 1; cellIndex < e.Row.Cells.Count; cellIndex++)
				{
					var label = new LiteralControl();
					// Header cell n gets the first letter of the weekday of Start plus n-1 days;
					// if Start is a Monday, cell 1 shows M and cell 2 shows T.
					label.Text = Start.AddDays(cellIndex - 1).DayOfWeek.ToString()[0].ToString();
					e.Row.Cells[cellIndex].Controls.Add(label);
				}

				return;
			}

			if (e.RowType == DevExpress.Web.ASPxGridView.GridViewRowType.Data)
			{
				// Fills the fields that this row's cell events read, at the cost of one
				// GetDataByApproved query per employee row.
				_employeeID = Convert.ToInt32(e.KeyValue);
				_dayInfoTable = new Data.CorDataTableAdapters.ViewDayInfoTableAdapter()
					.GetDataByApproved(_employeeID, Start, End);
			}
		}

		private Data.CorData.ViewDayInfoDataTable _dayInfoTable = null;
		private int _employeeID;

		protected void GanttGridView_HtmlDataCellPrepared(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventArgs e)
		{
			if (e.DataColumn.FieldName == "Employee" && ShowPublic == false)
			{
				HyperLink link = new HyperLink();
				link.Text = e.GetValue("Employee").ToString();
				link.NavigateUrl = PageIndex.EmployeeView.GetUrl() + "?id=" + _employeeID;
				e.Cell.Controls.Clear();
				e.Cell.Controls.Add(link);
				return;
			}

			if (e.DataColumn.FieldName.StartsWith("Employee"))
			{
				return;
			}

			// Day columns are named by day of month from 1, so field 15 maps to Start plus 14
			// days.
			int dayNumber = e.DataColumn.FieldName.ToInt() - 1;
			var dayRow = _dayInfoTable.FindByEmployeeIDDayDate(_employeeID, Start.AddDays(dayNumber));

			e.Cell.BackColor = DayInfoRenderHelper.GetDayColor(dayRow, ShowPublic);
			e.Cell.ToolTip = DayInfoRenderHelper.GetDayInfoText(dayRow, ShowPublic, true);
			e.Cell.Text = string.Empty;

			// An action link is added only when no status image was placed in the cell.
			if (DayInfoRenderHelper.InjectStatusImages(e.Cell, dayRow, true) == false)
			{
				InjectActionLink(e.Cell, dayRow, ShowPublic);
			}

			//------------------------------
			// Highlight the current day
			//------------------------------
			{
				DateTime dayDate = dayRow.DayDate;
				if (dayDate.Date == DateTime.Now.Date)
				{
					e.Cell.Style.Add("border-left", "2px solid Orange");
					e.Cell.Style.Add("border-right", "2px solid Orange");
				}
			}
		}

		/// <summary>
		/// With inBlankOnly true, as when ShowPublic is passed in, the cell always gets the plain
		/// blank image.
		/// </summary>
		private void InjectActionLink(TableCell inCell, Data.CorData.ViewDayInfoRow inDayRow, bool inBlankOnly)
		{
			HyperLink link = null;

			// Show the add request link if allowed
			if (inBlankOnly == false)
			{
				// A single request links to its details; several link to the request list filtered
				// by the day's ticks and the employee.
				if (inDayRow.LeaveRequestCount > 0)
				{
					link = new HyperLink();
					link.ImageUrl = "~/Images/Blank16.gif";

					if (inDayRow.LeaveRequestCount > 1)
						link.NavigateUrl = PageIndex.LeaveRequests.GetUrl() + "?date=" + inDayRow.DayDate.Ticks + "&employee=" + inDayRow.EmployeeID;
					else
						link.NavigateUrl = PageIndex.LeaveRequestDetails.GetUrl() + "?id=" + inDayRow.LeaveRequestID;
				}
				else if (inDayRow.MinutesInDay > 0 && inDayRow.AllLeaveRequestMinutesSum < inDayRow.MinutesInDay)
				{
					// With no request but working minutes not fully covered, a new-request link is
					// offered; 480 minutes with 240 requested qualifies, 480 with 480 does not.
					link = new HyperLink();
					link.ImageUrl = "~/Images/Blank16.gif";
					link.NavigateUrl = PageIndex.LeaveRequestDetails.GetUrl() + "?date=" + inDayRow.DayDate.Ticks + "&employee=" + inDayRow.EmployeeID;
					link.ToolTip = "Create request";
				}
			}

			if (link != null)
				inCell.Controls.Add(link);
			else
				inCell.Controls.Add(new Image() { ImageUrl = "~/Images/Blank16.gif" });
		}

		/// <summary>
		/// Gets or sets a value indicating whether [show public].
		/// </summary>
		/// <value><c>true</c> if [show public]; otherwise, <c>false</c>.</value>
		[System.ComponentModel.Category("Gantt Options")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(false)]
		public bool ShowPublic { get; set; }
	}
}
