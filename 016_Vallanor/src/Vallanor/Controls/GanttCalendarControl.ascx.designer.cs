namespace Vallanor.Controls
{
	public partial class GanttCalendarControl
	{
		protected global::DevExpress.Web.ASPxEditors.ASPxCalendar MonthPicker;

		protected global::Vallanor.Controls.EmployeePickerControl EmployeePicker;

		protected global::DevExpress.Web.ASPxGridView.ASPxGridView GanttGridView;

		protected global::System.Web.UI.WebControls.ObjectDataSource GanttSource;

		protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel NotePanel;
	}
}
