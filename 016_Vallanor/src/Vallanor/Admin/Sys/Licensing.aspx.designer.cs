namespace Vallanor.Admin.Sys
{
    public partial class Licensing
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::System.Web.UI.WebControls.Label TypeLabel;
        protected global::System.Web.UI.WebControls.Label ExpiryLabel;
        protected global::System.Web.UI.WebControls.Label SiteNumberLabel;
        protected global::System.Web.UI.WebControls.Label SiteNameLabel;
        protected global::System.Web.UI.WebControls.Label StatusLabel;
        protected global::System.Web.UI.WebControls.Label UnitsLabel;
        protected global::System.Web.UI.WebControls.Label UsedLabel;
        protected global::System.Web.UI.WebControls.Label AvailableLabel;
        protected global::System.Web.UI.WebControls.FileUpload LicenseUploader;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton UploadButton;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
    }
}
