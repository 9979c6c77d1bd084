namespace Vallanor.Admin.Reports
{
    public partial class Anniversary
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxScheduler.Controls.MonthEdit MonthCombo;
        protected global::Vallanor.Controls.ExporterControl Exporter;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView EmployeeGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource EmployeeSource;
    }
}
