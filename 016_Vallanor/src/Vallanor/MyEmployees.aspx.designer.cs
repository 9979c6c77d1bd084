namespace Vallanor
{
    public partial class MyEmployees
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl MainPageControl;
        protected global::Vallanor.Controls.GanttCalendarControl GanttCalendar;
        protected global::Vallanor.Controls.HelpControl CalHelp;
        protected global::Vallanor.Controls.EmployeeListControl EmployeeList;
        protected global::Vallanor.Controls.HelpControl EeHelp;
        protected global::Vallanor.Controls.EmployeePickerControl BalancePicker;
        protected global::Vallanor.Controls.HelpControl BalHelp;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox LeaveTypeCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource LeaveTypeSource;
        protected global::Vallanor.Controls.ExporterControl Exporter;
        protected global::Vallanor.Controls.TimeBalanceControl TimeBalance;
    }
}
