namespace Vallanor.Admin
{
    public partial class JobTitles
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView TitleGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource TitleSource;
    }
}
