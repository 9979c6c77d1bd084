/*
 * Cycles the away type recorded for one employee on one date through the away types currently in
 * use, so repeated calls step from empty to the first type, then to each next type, and finally
 * remove the entry. The in-use list comes from GetDataByInUse, and its order sets the cycle. A
 * date holding a type that is no longer in use is cleared, and so is any recorded date when no
 * types are in use.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using static Vallanor.Data.SysData;
using Vallanor.Data.SysDataTableAdapters;
using DevExpress.Web.ASPxEditors;

using static Vallanor.Data.CorData;
using Vallanor.Data.CorDataTableAdapters;
using static Vallanor.Data.OrgData;
using Vallanor.Data.OrgDataTableAdapters;


public static class AwayDayInfoManager
{
    public static void ToggleDate(int inEmployeeID, DateTime inDate)
    {
        var _dateTable = new AwayDatesTableAdapter();
        var _typeTable = new AwayTypesTableAdapter();

        var _typeRows = _typeTable.GetDataByInUse();
        var _dayRows = _dateTable.GetDataByEmployeeAndDate(inEmployeeID, inDate);

        if (_dayRows.Count == 0)
        {
            // Empty day, we should just add in first away type
            if (_typeRows.Count > 0)
            {
                // Insert writes a new day straight through the adapter; an existing day row is
                // instead changed or deleted in memory and saved with Update below.
                _dateTable.Insert(inEmployeeID, inDate, _typeRows[0].AwayTypeID);
            }
        }
        else
        {
            var _dayRow = _dayRows[0];
            if (_typeRows.Count == 0)
            {
                _dayRow.Delete();
            }
            else
            {
                // Iterate through accepted away types
                for (int i = 0; i < _typeRows.Count; i++)
                {
                    // Example with in-use types A, B, C: a day at A becomes B, a day at B becomes
                    // C, and a day at C (the last) is deleted.
                    if (_typeRows[i].AwayTypeID == _dayRow.AwayTypeID)
                    {
                        if (i == _typeRows.Count - 1)
                        {
                            _dayRow.Delete();
                        }
                        else
                        {
                            _dayRow.AwayTypeID = _typeRows[i + 1].AwayTypeID;
                        }
                        break;
                    }
                }

                // The row is still Unchanged here only when its stored type matched no in-use
                // type, so the day is cleared rather than left on a type the cycle cannot reach.
                if (_dayRow.RowState == DataRowState.Unchanged)
                {
                    _dayRow.Delete();
                }
            }

            // Save
            if (_dayRow.RowState != DataRowState.Unchanged)
            {
                // Update sends either the changed type or the deletion to the database.
                _dateTable.Update(_dayRow);
            }
        }
    }
}
