namespace Vallanor
{
    public partial class OutOfOffice
    {
        /// <summary>
        /// Crumb control.
        /// </summary>
        protected Vallanor.Controls.CrumbControl Crumb;

        /// <summary>
        /// GanttCalendar control.
        /// </summary>
        protected Vallanor.Controls.GanttCalendarControl GanttCalendar;
    }
}
