namespace Vallanor.Admin.Sys
{
	public partial class UserActivity
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;

		protected global::System.Web.UI.WebControls.Label DescriptionLabel;

		protected global::Vallanor.Admin.Controls.UserActivityControl UserActivityPanel;
	}
}
