namespace Vallanor.Controls
{
   public partial class EmployeeListControl
   {
      protected global::System.Web.UI.WebControls.Panel PickerPanel;
      protected EmployeePickerControl EmployeePicker;
      protected ExporterControl Exporter;
      protected global::DevExpress.Web.ASPxGridView.ASPxGridView EmployeeGridView;
      protected global::System.Web.UI.WebControls.ObjectDataSource EmployeeSource;
   }
}
