namespace Vallanor.Controls
{
    public partial class DayInfoCalendarControl
    {
        protected global::DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel CalendarCallbackPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxCalendar DayInfoCalendar;
    }
}
