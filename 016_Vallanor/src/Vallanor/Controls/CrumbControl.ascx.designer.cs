namespace Vallanor.Controls
{
	public partial class CrumbControl
	{
		protected global::System.Web.UI.WebControls.DataList CrumbList;
	}
}
