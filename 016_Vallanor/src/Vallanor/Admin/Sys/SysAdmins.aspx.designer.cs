namespace Vallanor.Admin.Sys
{
	public partial class SysAdmins
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::System.Web.UI.WebControls.Label DescriptionLabel;
		protected global::System.Web.UI.WebControls.Label DescriptionLabel0;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView SysAdminGridView;
		protected global::System.Web.UI.WebControls.ObjectDataSource SysAdminSource;
	}
}
