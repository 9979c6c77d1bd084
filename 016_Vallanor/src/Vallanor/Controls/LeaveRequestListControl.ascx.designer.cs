namespace Vallanor.Controls
{
    public partial class LeaveRequestListControl
    {
        protected global::Vallanor.Controls.EmployeePickerControl EmployeePicker;
        protected global::Vallanor.Controls.ExporterControl Exporter;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView RequestGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource RequestSource;
    }
}
