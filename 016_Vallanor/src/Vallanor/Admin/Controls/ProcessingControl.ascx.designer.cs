namespace Vallanor.Admin.Controls
{
	public partial class ProcessingControl
	{
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView RequestGridView;
		protected global::System.Web.UI.WebControls.ObjectDataSource ProcessingSource;
		protected global::Vallanor.Controls.ExporterControl Exporter;
	}
}
