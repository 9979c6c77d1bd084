namespace Vallanor.Admin.Reports
{
    public partial class TimeBalanceExport
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::Vallanor.Controls.EmployeePickerControl BalancePicker;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox LeaveTypeCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource LeaveTypeSource;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox FormatCombo;
        protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit AsOfDateEdit;
        protected global::Vallanor.Controls.ExporterControl Exporter;
        protected global::Vallanor.Controls.TimeBalanceControl TimeBalance;
    }
}
