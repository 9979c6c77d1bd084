/*
 * Cycles one day's draft working minutes through the day lengths its work schedule policy allows,
 * storing a draft row only while the value differs from the day's default.
 */
using System;
using System.Linq;
using System.Data;
using static Vallanor.Data.CorData;
using Vallanor.Data.CorDataTableAdapters;
using static Vallanor.Data.PcyData;
using Vallanor.Data.PcyDataTableAdapters;

public static class WorkTimeDayInfoManager
{
    /// <summary>
    /// Does nothing unless an active draft day row exists. The current value is the draft row's
    /// minutes, or the default when there is no row or its minutes are null. A value of 0 moves to
    /// the policy's first rule; any other value moves to the rule after it, and the last rule moves
    /// to 0.
    /// </summary>
    public static void ToggleDate(int inEmployeeID, DateTime inDate)
    {
        ViewDayInfoDataTable vdiData = new ViewDayInfoTableAdapter().GetDataByDraft(inEmployeeID, inDate, inDate);
        if (vdiData.Count > 0 && vdiData[0].ActiveDate)
        {
            ViewDayInfoRow infoRow = vdiData[0];
            WorkSchedulePolicyRulesDataTable wsPolicyData = new WorkSchedulePolicyRulesTableAdapter().GetDataByPolicy(infoRow.WorkSchedulePolicyID);
            WorkScheduleTableAdapter wsAdapter = new WorkScheduleTableAdapter();
            WorkScheduleDataTable workScheduleData = wsAdapter.GetDataByDraftDay(inEmployeeID, inDate);
            WorkScheduleRow wsRow = null;
            int val = infoRow.WorkingDefaultMinutesInDay;
            if (workScheduleData.Count > 0)
            {
                wsRow = workScheduleData[0];
                if (!wsRow.IsMinutesInDayNull())
                {
                    val = wsRow.MinutesInDay;
                }
            }

            if (val == 0)
            {
                val = wsPolicyData[0].MinutesInDay;
            }
            else
            {
                int oldVal = val;
                // When the policy lacks the default, it is appended as an extra rule so the cycle
                // can reach it. Example: rules 360 and 480 with default 480 give 480 to 0, 0 to
                // 360, then 360 back to 480. A value found in no rule is left unchanged.
                if (wsPolicyData.Select("MinutesInDay = " + infoRow.WorkingDefaultMinutesInDay.ToString()).Length == 0)
                {
                    WorkSchedulePolicyRulesRow newPolRow = wsPolicyData.NewWorkSchedulePolicyRulesRow();
                    newPolRow.WorkSchedulePolicyID = -1;
                    newPolRow.DayCount = 0;
                    newPolRow.MinutesInDay = infoRow.WorkingDefaultMinutesInDay;
                    wsPolicyData.AddWorkSchedulePolicyRulesRow(newPolRow);
                }
                for (int i = 0; i < wsPolicyData.Count; i++)
                {
                    if (wsPolicyData[i].MinutesInDay == oldVal)
                    {
                        if (i == wsPolicyData.Count - 1)
                        {
                            val = 0;
                            break;
                        }
                        else
                        {
                            val = wsPolicyData[i + 1].MinutesInDay;
                            break;
                        }
                    }
                }
            }

            // Reaching the default removes the override. A telework row is kept with null minutes
            // so its flag survives, any other row is deleted, and Update applies the deletion.
            if (val == infoRow.WorkingDefaultMinutesInDay)
            {
                if (wsRow != null)
                {
                    if (wsRow.IsTelework)
                    {
                        wsRow.SetMinutesInDayNull();
                    }
                    else
                    {
                        wsRow.Delete();
                    }
                    wsAdapter.Update(wsRow);
                }
            }
            else
            {
                if (wsRow == null)
                {
                    wsAdapter.Insert(inEmployeeID, true, inDate, val, false);
                }
                else
                {
                    wsRow.MinutesInDay = val;
                    wsAdapter.Update(wsRow);
                }
            }
        }
    }
}
