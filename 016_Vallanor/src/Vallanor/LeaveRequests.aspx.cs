/*
 * On first load, reads scope, state, employee and date from the query string, plus a DefaultView
 * of "all", and turns them into an initial filter for the leave request list. allowEnter is set
 * when any of these values was given.
 */
namespace Vallanor
{
	#region References

	using System;
	using Vallanor.Controls;

	#endregion

	public partial class LeaveRequests : CommonPage
	{
		#region Mechanics...

		protected void Page_Load(object sender, EventArgs e)
		{
			if (!IsPostBack)
			{
				CheckViewRedirect();

				bool allowEnter = false;

				bool globalRequested = (DefaultView != null && DefaultView.ToString() == "all");
				int scopeID = GetQueryStringInt("scope", -1);
				int stateID = GetQueryStringInt("state", -1);
				int employeeID = GetQueryStringInt("employee", -1);
				DateTime? startDate = GetQueryStringDateTime("date", DateTime.MinValue);

				if (globalRequested || scopeID != -1 || stateID != -1 || employeeID != -1 || (startDate == null || startDate != DateTime.MinValue))
				{
					allowEnter = true;
				}

				// By default we start out in the context of the current user.
				EmployeeScope? initialScope = null;
				// A scope number that names an EmployeeScope member wins. Otherwise an employee ID
				// selects BySpecific, and with neither the list opens on Me.
				if (Enum.IsDefined(typeof(EmployeeScope), scopeID))
				{
					initialScope = (EmployeeScope)scopeID;
				}
				else if (employeeID != -1)
				{
					initialScope = EmployeeScope.BySpecific;
				}
				else
				{
					initialScope = EmployeeScope.Me;
				}

				// The state could be blank, which means all states...
				WorkflowState? initialState = null;
				if (Enum.IsDefined(typeof(WorkflowState), stateID))
				{
					initialState = (WorkflowState)stateID;
				}

				// MinValue is the fallback for a missing date; it becomes null so the list gets no
				// date filter.
				if (startDate != null && startDate == DateTime.MinValue)
				{
					startDate = null;
				}

				this.LeaveRequestList.Configure(initialScope, initialState, employeeID, startDate, allowEnter);
			}
		}

		#endregion
	}
}
