namespace Vallanor
{
	public partial class About
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::System.Web.UI.WebControls.Label VersionLabel;
		protected global::System.Web.UI.WebControls.Label CopyrightLabel;
		protected global::System.Web.UI.WebControls.HyperLink SupportLink;
		protected global::System.Web.UI.WebControls.HyperLink IconLink;
		protected global::System.Web.UI.WebControls.HyperLink EulaLink;
		protected global::System.Web.UI.WebControls.Label LicenseLabel;
		protected global::DevExpress.Web.ASPxEditors.ASPxMemo DiagMemo;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton ExportButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton HiddenExportButton;
	}
}
