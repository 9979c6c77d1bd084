namespace Vallanor.Admin.Reports
{
    public partial class Demographics
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::Vallanor.Controls.EmployeePickerControl EmployeePicker;
        protected global::Vallanor.Controls.ExporterControl Exporter;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView DemoGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource DemoSource;
    }
}
