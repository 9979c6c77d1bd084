namespace Vallanor
{
    public partial class Directory
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::Vallanor.Controls.ExporterControl Exporter;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView DirectoryGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource DirectorySource;
    }
}
