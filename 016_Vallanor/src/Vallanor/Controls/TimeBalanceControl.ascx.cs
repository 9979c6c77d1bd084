#region Using

using System;
using System.Data;
using System.Data.Common;
using System.Data.Sql;
using System.Data.SqlTypes;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Utils;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;

#endregion

namespace Vallanor.Controls
{
	public partial class TimeBalanceControl : System.Web.UI.UserControl
	{
		/// <summary>
		/// Tracks the employee of the previous data row so the shading flips only when the employee
		/// changes; it starts at 0 on each request.
		/// </summary>
		private int _employeeID;
		/// <summary>
		/// True while the current employee's rows get the WhiteSmoke background; set per row in
		/// HtmlRowPrepared and read for each of that row's cells in HtmlDataCellPrepared.
		/// </summary>
		private bool _shade;
		///<summary>
		///Initializes the grid.
		///</summary>
		protected void Page_Load(object sender, EventArgs e)
		{
			BalanceGridView.Configure(false, false, false, false, false, false, CustomizableList.None, false, false, false);
		}
		///<summary>
		///Configures the grid for a specific employee. Turns off the filter row.
		///</summary>
		public void ConfigureForEmployee(int inEmployeeID, int inLeaveTypeID = -1, DateTime? inDayDate = null)
		{
			BalanceGridView.Settings.ShowFilterRow = false;

			// Me is the single-employee scope, which ConfigureForScope checks to hide the
			// employee column. RecordID -1 binds no specific record.
			ScopeArgs lArgs = new ScopeArgs { ScopeID = (int)EmployeeScope.Me, EmployeeID = inEmployeeID, RecordID = -1 };
			ConfigureForScope(lArgs, inLeaveTypeID, inDayDate);
		}
		///<summary>
		///This makes some columns visible which would not normally be for the grid, which is used
		///for exporting.
		///</summary> 
		public void ConfigureForExport()
		{
			// I don't want these showing up by default
			// but will be necessary for exports
			BalanceGridView.Columns["EmployeeNumber"].Visible = true;
			BalanceGridView.Columns["Department"].Visible = true;
			BalanceGridView.Columns["ManagerFullName"].Visible = true;
			BalanceGridView.Columns["EmployeeCategory"].Visible = true;
			BalanceGridView.Columns["Calendar"].Visible = true;
		}
		///<summary>
		///Configures the grid for a specific scope.
		///</summary>
		public void ConfigureForScope(ScopeArgs inArgs, int inLeaveTypeID = -1, DateTime? inDayDate = null)
		{
			// Without a date the balances are shown as of today, passed to the data source as a
			// short date string in the server culture.
			if (!inDayDate.HasValue)
				inDayDate = DateTime.Now;
			BalanceSource.SelectParameters["DayDate"].DefaultValue = inDayDate.Value.ToShortDateString();

			inArgs.Bind(BalanceSource);
			// used when configured for my schedule. this hides the employee column
			if (inArgs.ScopeID == (int)EmployeeScope.Me)
			{
				// With one employee every row has the same EmployeeID, so per-employee shading
				// would never flip; the grid's own alternating rows are used instead.
				BalanceGridView.Columns["Employee"].Visible = false;

				// for my schedule, the grid's own alternating rows are enough
				BalanceGridView.Styles.AlternatingRow.Enabled = DefaultBoolean.True;
			}
			else
			{
				BalanceGridView.Columns["Employee"].Visible = true;

				// when reviewing multiple employees, the employee column will be useful
				// and rows are shaded per employee instead of alternating
				BalanceGridView.Styles.AlternatingRow.Enabled = DefaultBoolean.False;
			}
			// when used for leave approval, the balance will be for a specific leave type
			ConfigureForLeaveType(inLeaveTypeID);
		}
		///<summary>
		///Configures the grid for a specific leave type.
		///</summary>
		public void ConfigureForLeaveType(int inLeaveTypeID)
		{
			// -1 is the default passed when no leave type is given, so callers that skip the
			// argument always send -1 to the data source.
			BalanceSource.SelectParameters["LeaveTypeID"].DefaultValue = inLeaveTypeID.ToString();
		}
		///<summary>
		///Evaluates rows after binding to determine which rows use a different background color.
		///Essentially, tracks the employee ID across rows, and every time it changes, flip color.
		///Only does this when the grid isn't configured for a single employee.
		///</summary>
		protected void BalanceGridView_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
		{
			if (e.RowType == GridViewRowType.Data)
			{
				// Per-employee shading runs only when alternating rows are off, that is, for
				// scopes other than 10. It relies on rows arriving sorted or grouped by employee;
				// otherwise the shading flips on every change back and forth.
				if (BalanceGridView.Styles.AlternatingRow.Enabled == DefaultBoolean.False)
				{
					// ToInt uses Convert.ToInt32, so a null EmployeeID becomes 0; a DBNull value
					// throws.
					int lEmployeeID = e.GetValue("EmployeeID").ToInt();
					if (_employeeID != lEmployeeID)
					{
						_shade = !_shade;
						_employeeID = lEmployeeID;
					}
				}
			}
		}
		///<summary>
		///Prepares the cells by using a different background color for cells in
		///rows that need a different row color. Also makes negative balances red and bolded.
		///This does not check against maximum limits, because different leave types use different
		///limits.
		///</summary>
		protected void BalanceGridView_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
		{
			// This handler depends on HtmlRowPrepared having already run for the same row, so the
			// row's _shade value is set before its cells are painted.
			if (_shade)
				e.Cell.BackColor = System.Drawing.Color.WhiteSmoke;
			else
				if (BalanceGridView.Styles.AlternatingRow.Enabled == DefaultBoolean.False)
					e.Cell.BackColor = System.Drawing.Color.White;

			// Any column whose field name contains "available" or "balance", in any case, is
			// checked. Values that do not parse as decimals, such as empty cells, are left
			// unstyled.
			string lFieldName = e.DataColumn.FieldName.ToLower();
			// red-ify all balances that are negative
			if (lFieldName.Contains("available") || lFieldName.Contains("balance"))
			{
				decimal lValue;
				if (Decimal.TryParse(e.CellValue.ToString(), out lValue))
				{
					if (lValue < 0)
					{
						e.Cell.ForeColor = System.Drawing.Color.Red;
						e.Cell.Font.Bold = true;
					}
				}
			}
		}
		///<summary>
		///Sets the format to the new value.
		///</summary>
		protected void TimeFormatButton_Command(object sender, CommandEventArgs e)
		{
			SetFormat(e.CommandArgument.ToString());
		}
		///<summary>
		///Swaps the grid columns between hours and days.
		///</summary>
		public void SetFormat(string inFormat)
		{
			// Columns whose names contain neither "Hours" nor "Days" keep their visibility. An
			// unknown format changes nothing.
			switch(inFormat)
			{
				case "Hours":
					foreach (GridViewDataColumn lColumn in BalanceGridView.Columns)
					{
						if (lColumn.FieldName.Contains("Hours"))
							lColumn.Visible = true;
						else
						    if (lColumn.FieldName.Contains("Days"))
								lColumn.Visible = false;
					}
					// The button always offers the opposite format, so each click toggles between
					// hours and days.
					TimeFormatButton.CommandArgument = "Days";
					TimeFormatButton.Text = "Show time in days instead of hours";
					break;
				case "Days":
					foreach (GridViewDataColumn lColumn in BalanceGridView.Columns)
					{
						if (lColumn.FieldName.Contains("Days"))
							lColumn.Visible = true;
						else
						    if (lColumn.FieldName.Contains("Hours"))
								lColumn.Visible = false;
					}
					TimeFormatButton.CommandArgument = "Hours";
					TimeFormatButton.Text = "Show time in hours instead of days";
					break;
			}
		}
	}
}
