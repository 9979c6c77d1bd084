namespace Vallanor
{
    public partial class Contact
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxMenu.ASPxMenu LocalHeader;
        protected global::System.Web.UI.WebControls.Label BusinessAdminLabel;
        protected global::System.Web.UI.WebControls.Label TechnicalAdminLabel;
        protected global::DevExpress.Web.ASPxMenu.ASPxMenu AppHeader;
        protected global::System.Web.UI.WebControls.HyperLink SupportLink;
    }
}
