/*
 * Builds the time-balance table for every employee in a scope by querying balances in batches.
 * GetDataByScope first lists the employees for ScopeID. It then calls FillByScope once per batch
 * of up to 20 IDs, passing them as a pipe-delimited string and appending each batch's rows into
 * one table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Vallanor.Data;
using Vallanor.Data.EeDataTableAdapters;
using ViewTimeBalancesDataTable = Vallanor.Data.EeData.ViewTimeBalancesDataTable;
using ViewEmployeeListDataTable = Vallanor.Data.EeData.ViewEmployeeListDataTable;
using ViewEmployeeListRow = Vallanor.Data.EeData.ViewEmployeeListRow;

namespace Vallanor.Data.Adapters
{
    /// <summary>
    /// DataObject marks the class for data-source controls such as ObjectDataSource, which call the
    /// Select method below.
    /// </summary>
    [DataObject]
    public class TimeBalanceDataAdapter
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public ViewTimeBalancesDataTable GetDataByScope(DateTime DayDate, int? LeaveTypeID
            , int ScopeID, int EmployeeID, int RecordID
            , bool ActiveOnly, bool IncludeMeWithReports, bool ReportingGroupMembersOnly)
        {
            ViewTimeBalancesDataTable _table = new ViewTimeBalancesDataTable();
            ViewTimeBalancesTableAdapter _adapter = new ViewTimeBalancesTableAdapter();
            List<int> _employeeIDs = new List<int>();
            int _employeeCount = 0;

            // Turned off so that each FillByScope call appends to _table instead of replacing the
            // earlier batches.
            _adapter.ClearBeforeFill = false;
            ViewEmployeeListTableAdapter _empadapter = new ViewEmployeeListTableAdapter();
            ViewEmployeeListDataTable _emptable = _empadapter.GetDataByScope(-1, ScopeID, EmployeeID, RecordID
                , ActiveOnly, IncludeMeWithReports, ReportingGroupMembersOnly);

            foreach (ViewEmployeeListRow _row in _emptable)
            {
                _employeeCount++;
                _employeeIDs.Add(_row.EmployeeID);
                // A batch is sent when it reaches 20 IDs or at the last employee. For example, 45
                // employees give fills of 20, 20 and 5, and IDs 7 and 9 become "|7|9|". With no
                // employees nothing is filled and the table comes back empty.
                if (_employeeIDs.Count == 20 || _employeeCount == _emptable.Count)
                {
                    string _employeeString = "|" + String.Join("|", _employeeIDs) + "|";
                    _adapter.FillByScope(_table
                        , DayDate, LeaveTypeID
                        , 60, EmployeeID, RecordID
                        , ActiveOnly, IncludeMeWithReports, ReportingGroupMembersOnly
                        , _employeeString);
                    _employeeIDs.Clear();
                }
            }

            return _table;
        }
    }
}
