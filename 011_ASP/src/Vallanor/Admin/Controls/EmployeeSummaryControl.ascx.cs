/*
 * Shows a read-only summary of one employee: identity, service dates, department, manager,
 * policies and telework categories, then loads the time balance panel. Page_Load reads the
 * employee from the current security context into a field, sets navigation links and, on first
 * request only, calls LoadData, which reads that field.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

using Vallanor.Data;
using Vallanor.Utils;
using Vallanor.DataAccess.Employees;
using Vallanor.DataAccess.TimeAccounting;
using Vallanor.DataAccess.TimeData;
using Vallanor.Security;

namespace Vallanor.Admin.Controls
{
	/// <summary>
	/// Displays basic summary about an employee, such as location, policies and time balance.
	/// </summary>
	public partial class EmployeeSummaryControl : VallanorUserControl
	{
		#region FIELDS

			/// <summary>
			/// Set in Page_Load and read by LoadData; null when the security context holds no
			/// employee.
			/// </summary>
			EmployeeAccessor employee;
			bool editAccess;

		#endregion

		#region EVENTS

		protected void Page_Load(object sender, EventArgs e)
		{
			// Retrieve employee object from security mgr
			employee = SecurityInfo.Values.Business.Employee;
			// True only for admins or supervisors who also have write permission.
			editAccess = ((Profile.IsAdmin || Profile.IsSupervisor) && SecurityInfo.Current.Write());

			if (employee != null && editAccess)
			{
				// For employee ID 15, the preferences URL gets ?EmpID=15, ?Tab=2&EmployeeAdded=15
				// and ?Tab=5&EmployeeAdded=15.
				HomeLink.NavigateUrl = String.Format(Reference.PreferencesUrl + "?EmpID={0}", employee.ID);
				ScheduleLink.NavigateUrl = String.Format(Reference.PreferencesUrl + "?Tab=2&EmployeeAdded={0}", employee.ID);
				PrefsLink.NavigateUrl = String.Format(Reference.PreferencesUrl + "?Tab=5&EmployeeAdded={0}", employee.ID);
			}
			else if (employee != null)
			{
				HomeLink.NavigateUrl = String.Format(Reference.PreferencesUrl + "?EmpID={0}", employee.ID);
				ScheduleLink.NavigateUrl = String.Format(Reference.PreferencesUrl + "?Tab=2&EmployeeAdded={0}", employee.ID);
				PrefsLink.NavigateUrl = String.Format(Reference.PreferencesUrl + "?Tab=5&EmployeeAdded={0}", employee.ID);
			}

			if (!IsPostBack)
				LoadData();
		}

		#endregion

		#region METHODS

		/// <summary>Populates control</summary>
		private void LoadData()
		{
			// Without an employee, labels keep their markup defaults and the time balance panel is
			// not loaded.
			if (employee == null) return;

			EmployeeNumberLabel.Text = HttpUtility.HtmlEncode(employee.EmployeeNumber);
			NameLabel.Text = HttpUtility.HtmlEncode(employee.Name);
			CalendarLabel.Text = Consultants.GetCalendarDisplayFor(this, EmployeeConsultant.GetCalendarIDFor(employee.ID));

				string dateSpan = "";

					// DateTime.MinValue marks an unset date; a terminated employee hired 1/2/2020
					// and terminated 3/4/2021 gets " 1/2/2020 - 3/4/2021" in the culture's short
					// format.
					if (!(employee.HireDate == DateTime.MinValue)) { dateSpan += " " + employee.HireDate.ToShortDateString(); }

					if (employee.Status == EmployeeStatus.Terminated && !(employee.TerminationDate == DateTime.MinValue))
					{
						dateSpan += " - " + employee.TerminationDate.ToShortDateString();
					}

			ServiceDatesLabel.Text = dateSpan;

				string manager;
				DepartmentLabel.Text = HttpUtility.HtmlEncode(Consultants.GetDepartment(employee.DepartmentID));
				// A ManagerID of -1 leaves the label empty.
				manager = (employee.ManagerID != -1) ? EmployeeConsultant.GetEmployeeFriendlyName(employee.ManagerID) : "";
				ManagerLabel.Text = HttpUtility.HtmlEncode(manager);
				JobTitleLabel.Text = HttpUtility.HtmlEncode(employee.JobTitle);

				// Admins pass -1 instead of their own policy category ID.
				CategoryLabel.Text = Consultants.GetPolicyCategory((Profile.IsAdmin) ? -1 : Profile.PolicyCategoryID, employee.PolicyCategoryID);
				ScheduleLabel.Text = Consultants.GetPolicyWorkSchedule(employee.PolicyWorkScheduleID);
				StringBuilder sb = new StringBuilder();
				// Each category is encoded and ends with <br>; no categories leaves the label
				// empty.
				foreach (string s in Consultants.GetPolicyFlexCategories(employee.PolicyFlexCategoryID))
				{
					sb.Append(HttpUtility.HtmlEncode(s));
					sb.Append("<br>");
				}
				TeleworkLabel.Text = sb.ToString();
				TimeBalancePanel.Load();
		}

		#endregion
	}
}
