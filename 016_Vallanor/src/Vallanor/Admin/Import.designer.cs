namespace Vallanor.Admin
{
   public partial class Import
   {
      protected global::Vallanor.Controls.CrumbControl Crumb;
      protected global::System.Web.UI.WebControls.Label DescriptionLabel;
      protected global::System.Web.UI.WebControls.MultiView MainMultiView;
      protected global::System.Web.UI.WebControls.View MainView;
      protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel AboutNotesPanel;
      protected global::System.Web.UI.WebControls.LinkButton UndoViewButton;
      protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel TemplatePanel;
      protected global::System.Web.UI.WebControls.HyperLink EmployeeLink;
      protected global::System.Web.UI.WebControls.HyperLink TimeBlanceLink;
      protected global::System.Web.UI.WebControls.HyperLink DemoLink;
      protected global::System.Web.UI.WebControls.Label DateFormatLabel;
      protected global::DevExpress.Web.ASPxEditors.ASPxComboBox TypeCombo;
      protected global::System.Web.UI.WebControls.MultiView UploadMultiView;
      protected global::System.Web.UI.WebControls.View UploadView;
      protected global::System.Web.UI.WebControls.FileUpload FileUploader;
      protected global::System.Web.UI.WebControls.LinkButton RawButton;
      protected global::System.Web.UI.WebControls.View RawView;
      protected global::System.Web.UI.WebControls.TextBox RawBox;
      protected global::DevExpress.Web.ASPxEditors.ASPxButton UploadButton;
      protected global::DevExpress.Web.ASPxEditors.ASPxMemo ResultBox;
      protected global::System.Web.UI.WebControls.View PreviewView;
      protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel PreviewNotesPanel;
      protected global::DevExpress.Web.ASPxGridView.ASPxGridView PreGridView;
      protected global::System.Web.UI.WebControls.ObjectDataSource PreSource;
      protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
      protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
      protected global::System.Web.UI.WebControls.View ProviderView;
      protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel ProviderPanel;
      protected global::System.Web.UI.WebControls.View UndoView;
      protected global::DevExpress.Web.ASPxGridView.ASPxGridView UndoGridView;
      protected global::System.Web.UI.WebControls.ObjectDataSource UndoSource;
      protected global::DevExpress.Web.ASPxEditors.ASPxButton BackButton;
      protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
   }
}
