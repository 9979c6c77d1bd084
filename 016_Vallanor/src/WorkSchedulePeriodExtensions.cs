using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

/// <summary>
/// Provides utility methods 
/// </summary>
public static class WorkSchedulePeriodExtensions
{
    /// <summary>
    /// Converts a WeekCount value into the number of days in the period
    /// </summary>
    /// <param name="inPeriod">The number of weeks in a period</param>
    /// <returns>The number of days in the period</returns>
    public static int GetDaysInPeriod(this WorkSchedulePeriod inPeriod)
    {
        // Period values other than one or two weeks give 0 days.
        int myCount = 0;
        switch (inPeriod)
        {
            case WorkSchedulePeriod.OneWeek:
                myCount = 7;
                break;
            case WorkSchedulePeriod.TwoWeek:
                myCount = 14;
                break;

        }
        return myCount;
    }
}
