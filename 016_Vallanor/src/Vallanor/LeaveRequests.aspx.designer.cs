namespace Vallanor
{
	public partial class LeaveRequests
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::Vallanor.Controls.LeaveRequestListControl LeaveRequestList;
	}
}
