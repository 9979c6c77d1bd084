namespace Vallanor.Admin
{
    public partial class Options
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView OptionsGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource OptionSource;
        protected global::DevExpress.Web.ASPxNavBar.ASPxNavBar ActionBar;
    }
}
