/*
 * Builds a month grid for a Gantt-style binding. It has an integer EmployeeID column, a name
 * column, and one text column for each day in the month of MonthDate. Each employee returned by
 * the scope query gets one row, and all day cells are left empty for the caller to fill.
 */
using System;
using System.ComponentModel;
using System.Data;

using EeData = Vallanor.Data.EeData;
using EeDataTableAdapters = Vallanor.Data.EeDataTableAdapters;

using DevExpress.Web.ASPxScheduler;

namespace Vallanor.Data.Adapters
{
    // Use this wrapper class to simplify the scope function stored procedure.
    [DataObject]
    public class GanttDataAdapter
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public DataTable GetGanttTable(int ScopeID, int EmployeeID, int RecordID, 
            bool ActiveOnly, bool IncludeMeWithReports,
            bool ReportingGroupMembersOnly, DateTime MonthDate)
        {
            // Create the data table for the Gantt object binding.
            DateTime StartDate = new DateTime(MonthDate.Year, MonthDate.Month, 1);
            // The end is exclusive. For a 30-day month the loop below adds columns "1" through
            // "30". The time of day in MonthDate is dropped.
            DateTime EndDate = StartDate.AddMonths(1);
            DataTable result = new DataTable();
            result.Columns.Add("EmployeeID", typeof(int));
            result.Columns.Add("Employee");
            do
            {
                // Day columns are named by the day number as a string, so callers address them as
                // "1", "2" and so on.
                result.Columns.Add(StartDate.Day.ToString());
                StartDate = StartDate.AddDays(1);
            } while (StartDate < EndDate);

            // Retrieve data from the embedded table adapter.
            EeDataTableAdapters.ViewEmployeeListTableAdapter adaptor = new EeDataTableAdapters.ViewEmployeeListTableAdapter();

            // The scope arguments pass through unchanged from the caller, so this grid lists the
            // same employees as the picker's list for that scope.
            EeData.ViewEmployeeListDataTable table = adaptor.GetDataByScope(-1, ScopeID, EmployeeID, RecordID, ActiveOnly, IncludeMeWithReports, ReportingGroupMembersOnly);
            foreach (EeData.ViewEmployeeListRow emprow in table)
            {
                DataRow newrow = result.NewRow();
                newrow["EmployeeID"] = emprow.EmployeeID;
                newrow["Employee"] = emprow.FullName;
                result.Rows.Add(newrow);
            }
            return result;
        }
    }
}
