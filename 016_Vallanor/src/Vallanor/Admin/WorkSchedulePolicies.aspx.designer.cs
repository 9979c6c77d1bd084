namespace Vallanor.Admin
{
	public partial class WorkSchedulePolicies
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::System.Web.UI.WebControls.Label DescriptionLabel;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView PolicyGridView;
		protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel NotePanel;
		protected global::System.Web.UI.WebControls.ObjectDataSource PolicySource;
		protected global::System.Web.UI.WebControls.ObjectDataSource PeriodSource;
		protected global::System.Web.UI.WebControls.ObjectDataSource ViewRuleSource;
	}
}
