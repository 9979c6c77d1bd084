namespace Vallanor.Admin.Settings
{
    public partial class Resources
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView ResourceGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource ResourceSource;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel0;
    }
}
