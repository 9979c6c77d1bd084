using System;

namespace Vallanor.Data.SysDataTableAdapters
{
    public partial class ViewUserActivityTableAdapter
    {
        /// <summary>
        /// The employees active in the last MinutesAgoMax minutes, each with the time since their
        /// last access (shown as e.g. "00:05:00 ago"), to the second.
        /// </summary>
        public SysData.ViewUserActivityDataTable GetDataByMinutesAgo(int MinutesAgoMax)
        {
            SysData.ViewUserActivityDataTable table = new SysData.ViewUserActivityDataTable();
            FillByMinutesAgo(table, MinutesAgoMax);
            DateTime now = DateTime.Now;
            foreach (SysData.ViewUserActivityRow row in table)
            {
                TimeSpan span = now - row.LastAccessDateTime;
                row.TimeSpan = TimeSpan.FromSeconds(Math.Max(0, Math.Floor(span.TotalSeconds)));
            }
            table.AcceptChanges();
            return table;
        }
    }
}
