namespace Vallanor.Admin.Sys
{
    public partial class EventLog
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton ClearButton;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton RefreshButton;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView EventGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource EventSource;
        protected global::System.Web.UI.WebControls.ObjectDataSource EventDetailSource;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl EventPopup;
        protected global::System.Web.UI.WebControls.DetailsView ErrorDetailsView;
    }
}
