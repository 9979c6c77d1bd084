namespace Vallanor.Admin.Controls
{
	public partial class EmployeeSummaryControl
	{
		protected global::System.Web.UI.WebControls.Panel BasicPanel;
		protected global::System.Web.UI.WebControls.Label EmployeeNumberLabel;
		protected global::System.Web.UI.WebControls.Label NameLabel;
		protected global::System.Web.UI.WebControls.Label ServiceDatesLabel;
		protected global::System.Web.UI.WebControls.Label CalendarLabel;
		protected global::System.Web.UI.WebControls.Panel PositionPanel;
		protected global::System.Web.UI.WebControls.Label DepartmentLabel;
		protected global::System.Web.UI.WebControls.Label ManagerLabel;
		protected global::System.Web.UI.WebControls.Label JobTitleLabel;
		protected global::System.Web.UI.WebControls.Panel PolicyPanel;
		protected global::System.Web.UI.WebControls.Label CategoryLabel;
		protected global::System.Web.UI.WebControls.Label ScheduleLabel;
		protected global::System.Web.UI.WebControls.Label TeleworkLabel;
		protected global::System.Web.UI.WebControls.Panel LinkPanel;
		protected global::System.Web.UI.WebControls.HyperLink HomeLink;
		protected global::System.Web.UI.WebControls.HyperLink ScheduleLink;
		protected global::System.Web.UI.WebControls.HyperLink PrefsLink;
		protected global::System.Web.UI.WebControls.Panel TimePanel;
		protected global::Vallanor.Controls.TimeBalanceControl TimeBalancePanel;
	}
}
