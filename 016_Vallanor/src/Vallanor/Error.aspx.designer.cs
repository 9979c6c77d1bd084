namespace Vallanor
{
	public partial class Error
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.Image AppTitleImage;
		protected global::System.Web.UI.WebControls.Image PageTitleImage;
		protected global::System.Web.UI.WebControls.Label PageTitleLabel;
		protected global::System.Web.UI.WebControls.Label ErrorLabel;
	}
}
