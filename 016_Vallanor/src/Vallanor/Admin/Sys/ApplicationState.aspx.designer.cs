namespace Vallanor.Admin.Sys {

    public partial class ApplicationState {

        protected global::System.Web.UI.WebControls.MultiView MainMultiView;

        protected global::System.Web.UI.WebControls.View ReadView;

        protected global::Vallanor.Controls.CrumbControl Crumb;

        protected global::System.Web.UI.WebControls.Label DescriptionLabel;

        protected global::System.Web.UI.WebControls.Label StatusLabel;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton WarnButton;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton OnlineButton;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton OfflineButton;

        protected global::System.Web.UI.WebControls.Label MessageLabel;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton MessageButton;

        protected global::DevExpress.Web.ASPxMenu.ASPxMenu UserHeader;

        protected global::Vallanor.Admin.Controls.UserActivityControl UserActivity;

        protected global::System.Web.UI.WebControls.View EditView;

        protected global::System.Web.UI.WebControls.Label NewStatusLabel;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::DevExpress.Web.ASPxEditors.ASPxMemo MessageMemo;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;

        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
    }
}
