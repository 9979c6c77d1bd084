namespace Vallanor
{
	public partial class MasterPage
	{
		protected global::System.Web.UI.WebControls.ContentPlaceHolder MasterHeaderContent;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl BodyTag;
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::DevExpress.Web.ASPxHiddenField.ASPxHiddenField CheckField;
		protected global::System.Web.UI.ScriptManager AjaxScriptManager;
		protected global::System.Web.UI.UpdatePanel MasterUpdatePanel;
		protected global::Vallanor.Controls.AppStateControl AppStatePanel;
		protected global::Vallanor.Controls.LicenseStateControl LicenseStatePanel;
		protected global::DevExpress.Web.ASPxMenu.ASPxMenu MainMenu;
		protected global::DevExpress.Web.ASPxMenu.ASPxMenu ContextMenu;
		protected global::System.Web.UI.WebControls.Image AppTitleImage;
		protected global::System.Web.UI.WebControls.Image PageTitleImage;
		protected global::System.Web.UI.WebControls.Label PageTitleLabel;
		protected global::DevExpress.Web.ASPxEditors.ASPxHyperLink HelpLink;
		protected global::System.Web.UI.WebControls.ContentPlaceHolder MasterContentHolder;
		protected global::System.Web.UI.WebControls.Label LicenseLabel;
		protected global::DevExpress.Web.ASPxLoadingPanel.ASPxLoadingPanel MasterLoadingPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton PlasticButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton YouthfulButton;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView RedGridView;
	}
}
