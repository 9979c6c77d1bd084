/*
 * Fills a read-only summary of one employee from a detailed employee row: identity, service dates,
 * position and policy labels, a time balance panel, and links to that employee's pages.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static Vallanor.Data.EeData;
using System.Web.UI.HtmlControls;

namespace Vallanor.Admin.Controls
{
	public partial class EmployeeSummaryControl : CommonControl
	{

		protected void Page_Load(object sender, EventArgs e)
		{

		}

		public void LoadData(ViewEmployeesDetailedRow inEeRow)
		{
			// The time balance panel is set up first, from the employee ID alone; the other
			// arguments are passed as shown.
			this.TimeBalancePanel.ConfigureForEmployee(inEeRow.EmployeeID, -1, null);

			this.EmployeeNumberLabel.Text = inEeRow.EmployeeNumber;
			this.NameLabel.Text = inEeRow.FullName;
			// A null end date shows the start date only; otherwise the dates are joined as "start
			// - end", both in the current culture's short date format.
			this.ServiceDatesLabel.Text = inEeRow.CompanyStartDate.ToShortDateString() + (inEeRow.IsEndDateNull() ? string.Empty : " - " + inEeRow.EndDate.ToShortDateString());
			this.CalendarLabel.Text = inEeRow.Calendar;
			this.DepartmentLabel.Text = inEeRow.Department;
			this.ManagerLabel.Text = inEeRow.ManagerFullName;
			this.JobTitleLabel.Text = inEeRow.JobTitle;
			this.CategoryLabel.Text = inEeRow.EmployeeCategory;
			this.ScheduleLabel.Text = inEeRow.WorkSchedulePolicy;
			this.TeleworkLabel.Text = inEeRow.TeleworkPolicy;

			// Each link passes the employee ID in the "id" query string value.
			this.HomeLink.NavigateUrl = PageIndex.EmployeeView.GetUrl() + "?id=" + inEeRow.EmployeeID;
			this.ScheduleLink.NavigateUrl = PageIndex.WorkSchedule.GetUrl() + "?id=" + inEeRow.EmployeeID;
			this.PrefsLink.NavigateUrl = PageIndex.UserPrefs.GetUrl() + "?id=" + inEeRow.EmployeeID;
		}
	}
}
