namespace Vallanor.Admin.Sys {

    public partial class Alerts {

        protected global::Vallanor.Controls.CrumbControl Crumb;

        protected global::System.Web.UI.WebControls.Label DescriptionLabel;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton StartStopButton;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton ClearButton;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton RefreshButton;

        protected global::DevExpress.Web.ASPxGridView.ASPxGridView AlertGridView;

        protected global::System.Web.UI.WebControls.ObjectDataSource AlertSource;

        protected global::System.Web.UI.WebControls.ObjectDataSource AlertDetailSource;

        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl AlertPopup;

        protected global::System.Web.UI.WebControls.DetailsView AlertDetailsView;

        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl ErrorPopup;

        protected global::System.Web.UI.WebControls.DetailsView ErrorDetailsView;
    }
}
