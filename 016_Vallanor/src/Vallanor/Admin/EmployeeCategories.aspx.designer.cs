namespace Vallanor.Admin
{
	public partial class EmployeeCategories
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;

		protected global::System.Web.UI.WebControls.Label DescriptionLabel;

		protected global::DevExpress.Web.ASPxGridView.ASPxGridView CatGridView;

		protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel NotePanel;

		protected global::System.Web.UI.WebControls.ObjectDataSource CatSource;

		protected global::System.Web.UI.WebControls.ObjectDataSource LeaveTypeSource;
	}
}
