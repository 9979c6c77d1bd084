namespace Vallanor.Reports
{
	public partial class OrgTree
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox FormatCombo;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton ExportButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton HiddenExportButton;
		protected global::DevExpress.Web.ASPxTreeList.ASPxTreeList OrgTreeList;
		protected global::System.Web.UI.WebControls.ObjectDataSource EmployeeSource;
		protected global::DevExpress.Web.ASPxTreeList.Export.ASPxTreeListExporter TreeListExporter;
	}
}
