/*
 * Flips whether an employee works remotely on one draft day, storing the result as a work-schedule
 * row. ToggleDate reads the day's view row, the draft schedule row for that date and the day's
 * telework policy, and computes the new flag. It then clears, deletes, inserts or updates the
 * schedule row through one WorkScheduleTableAdapter. Days missing from the view or not marked
 * active are left unchanged.
 */
using System;
using Vallanor.Data;
using Vallanor.Data.CorDataTableAdapters;
using Vallanor.Data.PcyDataTableAdapters;

    public static class TeleworkDayInfoManager
    {
        public static void ToggleDate(int inEmployeeID, DateTime inDate)
        {
            CorData.ViewDayInfoDataTable _viewDayInfoTable = new ViewDayInfoTableAdapter().GetDataByDraft(inEmployeeID, inDate, inDate);
            if (_viewDayInfoTable.Count > 0 && _viewDayInfoTable[0].ActiveDate)
            {
                bool _isTelework;
                CorData.ViewDayInfoRow _viewDayInfoRow = _viewDayInfoTable[0];
                WorkScheduleTableAdapter _workScheduleAdapter = new WorkScheduleTableAdapter();
                CorData.WorkScheduleDataTable _scheduleTable = _workScheduleAdapter.GetDataByDraftDay(inEmployeeID, inDate);
                CorData.WorkScheduleRow _scheduleRow = null;

                PcyData.TeleworkPoliciesRow _teleworkPolicyRow = new TeleworkPoliciesTableAdapter().GetDataByID(_viewDayInfoRow.TeleworkPolicyID)[0];
                _isTelework = false;
                if (_scheduleTable.Count > 0)
                {
                    _scheduleRow = _scheduleTable[0];
                    _isTelework = _scheduleRow.IsTelework;
                }
                // The toggle is forced off when the policy allows no telework days or the day has
                // no minutes. A day under a policy with MaxDays 0 therefore always ends as
                // non-telework, even if it was set before.
                if (_teleworkPolicyRow.MaxDays == 0 || _viewDayInfoRow.MinutesInDay == 0)
                {
                    _isTelework = false;
                }
                else
                {
                    _isTelework = !_isTelework;
                }

                if (_isTelework == false)
                {
                    if (_scheduleRow != null)
                    {
                        // A row with its own minutes value is kept and only its flag is cleared. A
                        // row without one is deleted, and Update sends that deletion to the
                        // database.
                        if (_scheduleRow.IsMinutesInDayNull() == false)
                        {
                            _scheduleRow.IsTelework = false;
                        }
                        else
                        {
                            _scheduleRow.Delete();
                        }
                        _workScheduleAdapter.Update(_scheduleRow);
                    }
                }
                else
                {
                    if (_scheduleRow == null)
                    {
                        // No schedule row exists for the day yet, so a new one is inserted already
                        // flagged as telework.
                        _workScheduleAdapter.Insert(inEmployeeID, true, inDate, null, true);
                    }
                    else
                    {
                        _scheduleRow.IsTelework = true;
                        _workScheduleAdapter.Update(_scheduleRow);
                    }
                }
            }
        }
    }
