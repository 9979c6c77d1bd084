namespace Vallanor.Admin
{
	public partial class EmployeeDetails
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl MainPageControl;
		protected global::Vallanor.Admin.Controls.EmployeeSummaryControl SummaryPanel;
		protected global::Vallanor.Admin.Controls.BasicDetailsControl BasicPanel;
		protected global::Vallanor.Admin.Controls.OrganizationControl OrgPanel;
		protected global::Vallanor.Admin.Controls.PoliciesControl PoliciesPanel;
		protected global::Vallanor.Admin.Controls.BalancesControl BalancesPanel;
		protected global::Vallanor.Admin.Controls.DemographicsControl DemoPanel;
		protected global::Vallanor.Controls.DataLogControl DataLog;
		protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
	}
}
