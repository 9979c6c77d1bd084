namespace Vallanor.Controls
{
	public partial class HelpControl
	{
		protected global::DevExpress.Web.ASPxEditors.ASPxHyperLink HelpLink;
	}
}
