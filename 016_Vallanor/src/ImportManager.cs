/*
 * Imports new employees, leave-balance adjustments or demographic updates from a spreadsheet or
 * from tab-separated text, and later saves the result. ImportFile and ImportRaw fill RawTable, and
 * ImportTable checks the required columns before dispatching to one import method per kind. That
 * method validates row by row through the shared Validator and builds a typed table, which it
 * stores in SafeTable only if no error was recorded. SaveData then takes a table from the caller
 * and writes it inside TransactionScopes, with event and import logging. Lookup tables for names,
 * departments, calendars and policies are loaded on first use and cached for the instance's
 * lifetime.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Microsoft.Win32;
using Vallanor.Data;
using Vallanor.Data.EeDataTableAdapters;

/// <summary>
/// Holds per-instance state: RawTable from the latest load, SafeTable from the latest fully valid
/// import, and lookup caches that are filled once and never refreshed, so lookups reflect the
/// database as it was at first use.
/// </summary>
public class ImportManager
{
    /// <summary>
    /// Expected header names of the input columns; c_Employee is not read from input but is the
    /// display column that InsertNameColumn adds for balances and demographics.
    /// </summary>
    private const string c_Employee = "Employee";
    private const string c_EmployeeNumber = "EmployeeNumber";
    private const string c_MobilePhone = "MobilePhone";
    private const string c_LastName = "LastName";
    private const string c_FirstName = "FirstName";
    private const string c_Domain = "Domain";
    private const string c_Login = "Login";
    private const string c_Email = "Email";
    private const string c_ServiceStart = "ServiceStart";
    private const string c_ServiceEnd = "ServiceEnd";
    private const string c_Department = "Department";
    private const string c_Manager = "Manager";
    private const string c_Approver = "Approver";
    private const string c_Calendar = "Calendar";
    private const string c_Category = "Category";
    private const string c_Schedule = "Schedule";
    private const string c_Telework = "Telework";
    private const string c_JobTitle = "JobTitle";
    private const string c_OfficeLocation = "OfficeLocation";
    private const string c_DeskLocation = "DeskLocation";
    private const string c_WorkPhone = "WorkPhone";
    private const string c_Effective = "Effective";
    private const string c_LeaveType = "LeaveType";
    private const string c_Minutes = "Minutes";
    private const string c_HomePhone = "HomePhone";
    private const string c_HomeEmail = "HomeEmail";
    private const string c_PhysicalStreet = "PhysicalStreet";
    private const string c_PhysicalCity = "PhysicalCity";
    private const string c_PhysicalState = "PhysicalState";
    private const string c_PhysicalCountry = "PhysicalCountry";
    private const string c_PhysicalZip = "PhysicalZip";
    private const string c_MailingIsSame = "MailingIsSame";
    private const string c_MailingStreet = "MailingStreet";
    private const string c_MailingCity = "MailingCity";
    private const string c_MailingState = "MailingState";
    private const string c_MailingCountry = "MailingCountry";
    private const string c_MailingZip = "MailingZip";
    private const string c_EmergencyName = "EmergencyName";
    private const string c_EmergencyRelationship = "EmergencyRelationship";
    private const string c_EmergencyMobilePhone = "EmergencyMobilePhone";
    private const string c_EmergencyWorkPhone = "EmergencyWorkPhone";
    private const string c_EmergencyHomePhone = "EmergencyHomePhone";

    //cach
    private EeData.ViewEmployeeListDataTable _eeTable;
    /// <summary>
    /// Lookup caches; null means not loaded yet, and the matching private property loads and keeps
    /// the table on first access.
    /// </summary>
    private PcyData.LeaveTypesDataTable _typeTable;
    private OrgData.DepartmentsDataTable _deptTable;
    private OrgData.CalendarsDataTable _calTable;
    private OrgData.EmployeeCategoriesDataTable _catTable;
    private PcyData.WorkSchedulePoliciesDataTable _schedTable;
    private PcyData.TeleworkPoliciesDataTable _teleTable;
    private OrgData.OfficeLocationsDataTable _officeTable;

    /// <summary>
    /// Input as read, with columns pruned in place by ValidateColumns or ImportDemographics; for
    /// balances and demographics it also gains an Employee name column at ordinal 0.
    /// </summary>
    public DataTable RawTable;
    /// <summary>
    /// Set by the import methods only when Validator reports no errors, otherwise left as it was;
    /// SaveData replaces it with the table the caller passes in.
    /// </summary>
    public DataTable SafeTable;
    /// <summary>
    /// Required columns for an employee import; because ValidateColumns is called with removal on,
    /// every other column is dropped before rows are read.
    /// </summary>
    private readonly string[] NewEmployeeColumns = { c_EmployeeNumber, c_LastName, c_FirstName, c_Domain, c_Login, c_Email, c_ServiceStart, c_ServiceEnd, c_Department, c_Manager, c_Approver, c_Calendar, c_Category, c_Schedule, c_Telework, c_JobTitle, c_OfficeLocation, c_DeskLocation, c_WorkPhone, c_MobilePhone };
    private readonly string[] BalanceColumns = { c_EmployeeNumber, c_Effective, c_LeaveType, c_Minutes };
    /// <summary>
    /// Only the key is required for demographics; the remaining columns are filtered inside
    /// ImportDemographics against the demographics table's own columns, so extras are not removed
    /// here.
    /// </summary>
    private readonly string[] DemographicColumns = { c_EmployeeNumber };

    /// <summary>
    /// inDataType is passed to the converter as the sheet name and also selects the import kind, so
    /// the sheet must be named "Employees", "Balances" or "Demographics" to be imported.
    /// </summary>
    public void ImportFile(string inFile, string inDataType)
    {
        RawTable = GetTable(inFile, inDataType);
        ImportTable(inDataType);
    }

    /// <summary>
    /// inRaw is tab-separated text whose first non-blank line holds the column headers.
    /// </summary>
    public void ImportRaw(string inRaw, string inDataType)
    {
        RawTable = GetTableFromRaw(inRaw);
        ImportTable(inDataType);
    }

    /// <summary>
    /// An unrecognized type does nothing and leaves SafeTable unchanged; outcomes are reported only
    /// through Validator errors and SafeTable.
    /// </summary>
    public void ImportTable(string inDataType)
    {
        switch (inDataType)
        {
            case "Employees":
                if (ValidateColumns(NewEmployeeColumns, true))
                    ImportNewEmployees();
                break;
            case "Balances":
                if (ValidateColumns(BalanceColumns, true))
                    ImportBalances();
                break;
            case "Demographics":
                if (ValidateColumns(DemographicColumns, false))
                    ImportDemographics();
                break;
        }
    }

    /// <summary>
    /// Edits existing demographic rows in place rather than adding rows: for each input row it
    /// finds that employee's latest record by Effective and overwrites the matching fields.
    /// SafeTable becomes the whole loaded table, and SaveDemographics finds the edits through
    /// RowState Modified. An employee with no demographic record gets an error instead of a new
    /// record.
    /// </summary>
    private void ImportDemographics()
    {
        EeData.EmployeeDemographicsDataTable Table = new EmployeeDemographicsTableAdapter().GetData();
        Table.Select(null, Table.EmployeeIDColumn.ColumnName);
        int row = 1;
        // Columns cannot be removed while enumerating RawTable.Columns, so they are collected
        // first and removed in the next loop.
        List<DataColumn> RemoveList = new List<DataColumn>();
        //remove invalid columns
        foreach (DataColumn Column in RawTable.Columns)
        {
            // EmployeeNumber is kept as the lookup key; the id and Effective columns are always
            // dropped so an import cannot change a record's identity or date; any other column
            // survives only if the demographics table has a column of that name.
            switch (Column.ColumnName.ToLower())
            {
                case "employeenumber":
                    break;
                case "employeedemographicid":
                case "employeeid":
                case "effective":
                    RemoveList.Add(Column);
                    break;
                default:
                    if (!Table.Columns.Contains(Column.ColumnName))
                        RemoveList.Add(Column);
                    break;
            }
        }
        foreach (DataColumn Column in RemoveList)
            RawTable.Columns.Remove(Column);
        
        // Added after pruning so the pruning loop never sees it; it is filled with the employee's
        // full name for display.
        InsertNameColumn(RawTable);
        foreach (DataRow Row in RawTable.Rows)
        {
            // Error prefix for this input row; row starts at 1, so the third data row reports as
            // "Record 3: ".
            Validator.ResetWatermark("Record " + row + ": ");
            string empNumber = Row[c_EmployeeNumber].ToString().Trim();
            int? empID = GetEmployeeIDByNumber(empNumber);

            if (!empID.HasValue)
                Validator.AddError(string.Format("Unrecognized {0}: {1}", c_EmployeeNumber, empNumber));
            else
            {
                // GetEeRowByNumber succeeds here because empID came from the same lookup.
                Row[c_Employee] = GetEeRowByNumber(empNumber).FullName;
                // empID goes into the filter unquoted as an integer; sorting by Effective
                // descending puts the latest record first, so with records effective in 2020 and
                // 2022 the 2022 row is the one edited.
                var demoRows = (EeData.EmployeeDemographicsRow[])Table.Select(string.Format("{0} = {1}", Table.EmployeeIDColumn.ColumnName, empID), Table.EffectiveColumn.ColumnName + " DESC");
                if (demoRows.Length > 0)
                {
                    EeData.EmployeeDemographicsRow drow = demoRows[0];
                    // Iterates the demographics columns and copies only those also present in
                    // RawTable, so the added Employee name column is never written unless the
                    // table has one.
                    foreach (DataColumn Column in Table.Columns)
                    {
                        if (RawTable.Columns.Contains(Column.ColumnName))
                        {
                            // MailingIsSame must parse with bool.TryParse: "true" or "FALSE" are
                            // accepted, while "yes" or "1" record an error and leave the stored
                            // value unchanged.
                            if (Column.ColumnName.ToLower() == "mailingissame")
                            {
                                string rowvalue = Row[Column.ColumnName].ToString();
                                bool? newbool = GetBool(rowvalue);
                                if (newbool.HasValue)
                                    drow.MailingIsSame = newbool.Value;
                                else
                                    Validator.AddError(string.Format("Unrecognized boolean for {0}: {1}", c_MailingIsSame, rowvalue));
                            }
                            else
                            {
                                // Values are trimmed and checked against the typed column's
                                // MaxLength; a too-long value records an error and leaves the
                                // field as it was, while an empty cell writes an empty string and
                                // clears the field.
                                string textValue = Row[Column.ColumnName].ToString().Trim();
                                if (textValue.Length > Column.MaxLength)
                                    Validator.AddError(Column.ColumnName + " is too long (" + Column.MaxLength.ToString() + " chars max)");
                                else
                                    drow[Column.ColumnName] = textValue;
                            }
                        }
                    }

                    //if mailing is same, set mailing values
                    if (drow.MailingIsSame)
                    {
                        // Runs after the input values are applied, so each Physical column
                        // overwrites its Mailing twin (PhysicalCity to MailingCity), replacing any
                        // Mailing values given in the file.
                        foreach (DataColumn Column in Table.Columns)
                        {
                            if (Column.ColumnName.StartsWith("Physical"))
                                drow[Column.ColumnName.Replace("Physical", "Mailing")] = drow[Column.ColumnName].ToString();
                        }
                    }
                }
                else
                    Validator.AddError("Could not locate latest demographic record for this employee.");
            }
            // Counts every input row, valid or not, so record numbers match the input order.
            row++;
        }

        // Any error recorded for any row leaves SafeTable unchanged, so nothing can be saved from
        // a partly valid file.
        if (Validator.IsValid)
            SafeTable = Table;
    }

    /// <summary>
    /// Validates each row in two stages: field checks first, then uniqueness within the file and
    /// EmployeeManager.ValidateBasic, only if the first stage recorded no error for that row. Valid
    /// rows become EeImport rows holding resolved lookup ids, with manager and approver still as
    /// names. A license-capacity check over all accepted rows runs last.
    /// </summary>
    private void ImportNewEmployees()
    {
        var Table = new EeData.EeImportDataTable();
        RawTable.Select(null, c_EmployeeNumber);
        RawTable.Select(null, c_LastName);
        RawTable.Select(null, c_FirstName);
        RawTable.Select(null, c_Domain);
        RawTable.Select(null, c_Login);
        int row = 1;
        foreach (DataRow Row in RawTable.Rows)
        {
            Validator.ResetWatermark("Record " + row + ": ");
            string empNumber = Row[c_EmployeeNumber].ToString().Trim();
            string lastName = Row[c_LastName].ToString().Trim();
            string firstName = Row[c_FirstName].ToString().Trim();
            string domain = Row[c_Domain].ToString().Trim();
            string login = Row[c_Login].ToString().Trim();
            string email = Row[c_Email].ToString().Trim();
            string sstart = Row[c_ServiceStart].ToString().Trim();
            string send = Row[c_ServiceEnd].ToString().Trim();
            string manager = Row[c_Manager].ToString().Trim();
            string approver = Row[c_Approver].ToString().Trim();
            // ProcessEmpty turns a blank Department, Telework, JobTitle or OfficeLocation into
            // "N/A", so a blank cell looks up the "N/A" entry and a blank job title is stored as
            // "N/A".
            string dept = ProcessEmpty(Row[c_Department].ToString().Trim());
            string cal = Row[c_Calendar].ToString().Trim();
            string cat = Row[c_Category].ToString().Trim();
            string sched = Row[c_Schedule].ToString().Trim();
            string tele = ProcessEmpty(Row[c_Telework].ToString().Trim());
            string jobtitle = ProcessEmpty(Row[c_JobTitle].ToString().Trim());
            string location = ProcessEmpty(Row[c_OfficeLocation].ToString().Trim());
            string desk = Row[c_DeskLocation].ToString().Trim();
            string phone = Row[c_WorkPhone].ToString().Trim();
            string mobile = Row[c_MobilePhone].ToString().Trim();

            //whiny validation
            //text field empty/length check
            if (empNumber.Length == 0)
                Validator.AddError("EmployeeNumber cannot be blank");
            else if (empNumber.Length > 50)
                Validator.AddError("EmployeeNumber is too long (50 chars max)");
            if (lastName.Length == 0)
                Validator.AddError("LastName cannot be blank");
            else if (lastName.Length > 50)
                Validator.AddError("LastName is too long (50 chars max)");
            if (firstName.Length == 0)
                Validator.AddError("FirstName cannot be blank");
            else if (firstName.Length > 50)
                Validator.AddError("FirstName is too long (50 chars max)");
            if (domain.Length == 0)
                Validator.AddError("Domain cannot be blank");
            else if (domain.Length > 50)
                Validator.AddError("Domain is too long (50 chars max)");
            if (login.Length == 0)
                Validator.AddError("Login cannot be blank");
            else if (login.Length > 50)
                Validator.AddError("Login is too long (50 chars max)");
            if (email.Length == 0)
                Validator.AddError("Email cannot be blank");
            else if (email.Length > 50)
                Validator.AddError("Email is too long (50 chars max)");
            // Parsed with DateTime.TryParse under the current culture; an unparseable value
            // becomes null and is reported below.
            DateTime? dbStart = GetDate(sstart);
            DateTime? dbEnd = GetDate(send);
            if (jobtitle.Length > 50)
                Validator.AddError("JobTitle is too long (50 chars max)");

            // Each lookup compares the value with the trimmed Description of the cached table and
            // returns null when nothing matches.
            int? deptID = GetDeptIDByDesc(dept);
            int? calID = GetCalIDByDesc(cal);
            int? catID = GetCatIDByDesc(cat);
            int? schedID = GetSchedIDByDesc(sched);
            int? teleID = GetTeleIDByDesc(tele);
            int? officeID = GetOfficeIDByDesc(location);

            //check date values
            if (!dbStart.HasValue)
                Validator.AddError("ServiceStart is unrecognized: " + sstart);
            // ServiceEnd is optional: blank passes, but any non-blank value must parse.
            if (send != string.Empty && !dbEnd.HasValue)
                Validator.AddError("ServiceEnd is unrecognized: " + send);

            //manager/approver names
            if (manager != string.Empty)
            {
                // A manager is accepted if it matches an existing employee's FullName or a name
                // built from another row of this same file; the name is resolved to an id only in
                // SaveNewEmployees, after all new employees exist.
                int? idcheck = GetEmployeeIDByName(manager);
                if (!idcheck.HasValue)
                {
                    if (!RawNameIsValid(manager))
                        Validator.AddError("Manager is not a recognized employee name (check name format)");
                }
            }
            if (approver != string.Empty)
            {
                int? idcheck = GetEmployeeIDByName(approver);
                if (!idcheck.HasValue)
                {
                    if (!RawNameIsValid(approver))
                        Validator.AddError("Approver is not a recognized employee name (check name format)");
                }
            }
            if (!deptID.HasValue)
                Validator.AddError("Department is unrecognized: " + dept);
            if (!calID.HasValue)
                Validator.AddError("Calendar is unrecognized: " + cal);
            if (!catID.HasValue)
                Validator.AddError("Category is unrecognized: " + cat);
            // Only schedules with Active = 1 are found, hence the wording of this error.
            if (!schedID.HasValue)
                Validator.AddError("Schedule is unrecognized or not active: " + sched);
            if (!teleID.HasValue)
                Validator.AddError("Telework is unrecognized: " + tele);
            if (!officeID.HasValue)
                Validator.AddError("OfficeLocation is unrecognized: " + location);
            //text length
            if (desk.Length > 50)
                Validator.AddError("DeskLocation is too long (50 chars max)");
            if (phone.Length > 50)
                Validator.AddError("WorkPhone is too long (50 chars max)");
            if (mobile.Length > 50)
                Validator.AddError("MobilePhone is too long (50 chars max)");

            //validate unique columns on whole table
            if (Validator.IsWatermarkValid) //Additional checks - only if rest of row is good
            {
                // Starts the second stage under the same record prefix.
                Validator.ResetWatermark("Record " + row + ": ");
                // The count includes the current row, so more than one match means a duplicate,
                // and every row in the duplicate group gets the error. Quotes are doubled first,
                // so O'Brien is filtered as 'O''Brien'.
                if (RawTable.Select(string.Format("{0} = '{1}'", c_EmployeeNumber, EscapeFilterValue(empNumber))).Length > 1)
                    Validator.AddError("EmployeeNumber is not unique");
                if (RawTable.Select(string.Format("{0} = '{1}' AND {2} = '{3}'", c_Domain, EscapeFilterValue(domain), c_Login, EscapeFilterValue(login))).Length > 1)
                    Validator.AddError(string.Format("The combination of {0} and {1} is not unique", c_Domain, c_Login));
                if (RawTable.Select(string.Format("{0} = '{1}' AND {2} = '{3}'", c_LastName, EscapeFilterValue(lastName), c_FirstName, EscapeFilterValue(firstName))).Length > 1)
                    Validator.AddError(string.Format("The combination of {0} and {1} is not unique", c_LastName, c_FirstName));
                // dbStart.Value cannot fail here because reaching this stage means ServiceStart
                // parsed.
                EmployeeManager.ValidateBasic(empNumber, lastName, firstName, domain, login, email, UserRole.User, false, dbStart.Value, null, dbEnd);

                if (Validator.IsWatermarkValid)
                {
                    // DateTime.MinValue encodes a missing ServiceEnd in the typed row;
                    // SaveNewEmployees turns it back into null.
                    var end = DateTime.MinValue;
                    if (dbEnd.HasValue)
                        end = dbEnd.Value;
                    // EmployeeID is written as -1 and replaced by SaveNewEmployees with the id of
                    // the saved employee.
                    Table.AddEeImportRow(-1, empNumber, lastName, firstName, domain, login, email, dbStart.Value, end, deptID.Value, manager, approver, calID.Value, catID.Value, schedID.Value, teleID.Value, jobtitle, officeID.Value, desk, phone, mobile);
                }
            }

            row++;
        }

        // Cleared prefix so the license error is not tied to a record; the check compares the
        // number of accepted rows with the available license units.
        Validator.ResetWatermark();
        //check to validate license
        if (Table.Count > LicenseManager.License.AvailableLicenseUnits)
            Validator.AddError("The number of employees to be imported exceeds the number of available license units.");

        if (Validator.IsValid)
            SafeTable = Table;

    }

    /// <summary>
    /// Returns true if any input row's trimmed FirstName and LastName, joined in the configured
    /// name format, equal inName: "Ann Lee" for FirstLast or "Lee, Ann" for LastFirst. Any other
    /// format returns false.
    /// </summary>
    private bool RawNameIsValid(string inName)
    {
        bool found = false;
        switch ((NameFormat)ConfigManager.ConfigRow.NameFormatID)
        {
            case NameFormat.FirstLast:
                found = RawTable.Select(string.Format("TRIM({0}) + ' ' + TRIM({1}) = '{2}'", c_FirstName, c_LastName, EscapeFilterValue(inName))).Length > 0;
                break;
            case NameFormat.LastFirst:
                found = RawTable.Select(string.Format("TRIM({0}) + ', ' + TRIM({1}) = '{2}'", c_LastName, c_FirstName, EscapeFilterValue(inName))).Length > 0;
                break;
        }
        return found;
    }

    /// <summary>
    /// Maps only the empty string to "N/A"; callers trim first, so a whitespace-only cell also
    /// becomes "N/A".
    /// </summary>
    private string ProcessEmpty(string inString)
    {
        if (inString == string.Empty)
            inString = "N/A";
        return inString;
    }

    /// <summary>
    /// Builds new time-balance rows, which SaveBalances inserts. Each row needs a known employee
    /// number, a parseable Effective date, an accruing leave type and an integer minute count, and
    /// the date must be an active day for that employee in the day-info view.
    /// </summary>
    private void ImportBalances()
    {
        var Table = new EeData.EmployeeTimeBalancesDataTable();
        int row = 1;
        // The name column is filled only for rows that pass every check.
        InsertNameColumn(RawTable);
        foreach (DataRow Row in RawTable.Rows)
        {
            //whiny validation
            Validator.ResetWatermark("Record " + row + ": ");
            string empNumber = Row[c_EmployeeNumber].ToString().Trim();
            string effDate = Row[c_Effective].ToString().Trim();
            string leaveType = Row[c_LeaveType].ToString().Trim();
            string minutes = Row[c_Minutes].ToString().Trim();

            int? empID = GetEmployeeIDByNumber(empNumber);
            DateTime? date = GetDate(effDate);
            int? leaveTypeID = GetLeaveTypeIDByDesc(leaveType);
            // int.TryParse accepts a sign, so "-90" gives -90; "1.5" or "1,000" give null and an
            // error.
            int? mins = GetInt(minutes);

            if (!empID.HasValue)
                Validator.AddError(string.Format("Unrecognized {0}: {1}", c_EmployeeNumber, empNumber));
            if (!date.HasValue)
                Validator.AddError(string.Format("Unrecognized {0} date: {1}", c_Effective, effDate));
            if (!leaveTypeID.HasValue)
                Validator.AddError(string.Format("Unrecognized {0}: {1} - Ensure it is an accruing leave type.", c_LeaveType, leaveType));
            if (!mins.HasValue)
                Validator.AddError(string.Format("Unrecognized {0} number: {1}", c_Minutes, minutes));
            // The database check runs only when the parsed values exist, since it uses empID.Value
            // and date.Value.
            if (Validator.IsWatermarkValid)
            {
                // Asks for the single day from date to date; no row, or a row whose ActiveDate is
                // false, means the employee is not active on that day.
                var daysDT = new Vallanor.Data.CorDataTableAdapters.ViewDayInfoTableAdapter().GetDataByApproved(empID.Value, date.Value, date.Value);
                if (daysDT.Count == 0 || !daysDT[0].ActiveDate)
                    Validator.AddError(string.Format("Invalid {0} date for this employee. It must be a date on which the employee is active and has a published calendar.", c_Effective));
                // Tests overall validity, so after an error on any earlier row no further rows are
                // added; SafeTable would not be set in that case anyway.
                if (Validator.IsValid)
                {
                    var balRow = Table.NewEmployeeTimeBalancesRow();
                    balRow.EmployeeID = empID.Value;
                    balRow.Effective = date.Value;
                    balRow.LeaveTypeID = leaveTypeID.Value;
                    balRow.BalanceMinutes = mins.Value;
                    Table.AddEmployeeTimeBalancesRow(balRow);

                    Row[c_Employee] = GetEeRowByNumber(empNumber).FullName;
                }
            }
            row++;
        }
        if (Validator.IsValid)
            SafeTable = Table;
    }

    /// <summary>
    /// The table is passed in, not taken from this instance, and each save method casts it to its
    /// typed table, so a table of the wrong kind throws InvalidCastException. An unknown type saves
    /// nothing and returns 0.
    /// </summary>
    public int SaveData(string inDataType, DataTable inSafeTable)
    {
        int affected = 0;
        SafeTable = inSafeTable;
        switch (inDataType)
        {
            case "Employees":
                affected = SaveNewEmployees();
                break;
            case "Balances":
                affected = SaveBalances();
                break;
            case "Demographics":
                affected = SaveDemographics();
                break;
        }
        return affected;
    }

    /// <summary>
    /// The modified rows are captured before Update because the adapter accepts changes during
    /// Update, after which their RowState is no longer Modified. Leaving the scope without
    /// Complete, for example on an exception, rolls back the update and the per-employee logs
    /// together.
    /// </summary>
    private int SaveDemographics()
    {
        int affected = 0;
        using (TransactionScope Trans = new TransactionScope(TransactionScopeOption.Required))
        {
            var Table = (EeData.EmployeeDemographicsDataTable)SafeTable;
            var changedRows = Table.Where(r => r.RowState == DataRowState.Modified).ToList();
            affected = new EmployeeDemographicsTableAdapter().Update(Table);
            foreach (var Row in changedRows)
            {
                DataLog.Log(RecordType.Employee, Row.EmployeeID, "User imported demographics record");
            }
            EventManager.Log(EventLevel.Information, string.Format("User imported {0} demographics record(s)", affected));
            Trans.Complete();
        }
        return affected;
    }

    /// <summary>
    /// Saves in two transactions. The first creates each employee with position, directory and
    /// time-based settings under automatic approval. The second resolves manager and approver
    /// names, which may name employees created in the first pass, so it cannot run until those
    /// exist.
    /// </summary>
    private int SaveNewEmployees()
    {
        var Table = (EeData.EeImportDataTable)SafeTable;
        
        List<int> empIds = new List<int>();
        using (TransactionScope Trans = new TransactionScope(TransactionScopeOption.Required))
        {
            DateTime? sEnd;
            foreach (var Row in Table)
            {
                // Reset on every row so an earlier row's end date cannot carry over.
                sEnd = null;
                // Turns the MinValue marker from ImportNewEmployees back into no end date.
                if (Row.ServiceEnd != DateTime.MinValue)
                    sEnd = Row.ServiceEnd;
                var empID = EmployeeManager.SaveBasic(-1, -1, Row.EmployeeNumber, Row.LastName, Row.FirstName, Row.Domain, Row.Login, Row.Email, UserRole.User, false, Row.ServiceStart, sEnd, null);
                // These rows exist only to carry the new EmployeeID into SaveOrg and SaveDir; the
                // position starts with automatic approval and no manager or approver.
                var posRow = new EeData.EmployeePositionsDataTable().NewEmployeePositionsRow();
                posRow.EmployeeID = empID;
                var dirRow = new EeData.EmployeeDirectoryDataTable().NewEmployeeDirectoryRow();
                dirRow.EmployeeID = empID;
                EmployeeManager.SaveOrg(Row.Department, null, (int)ApprovalOption.Auto, null, Row.JobTitle, posRow);
                EmployeeManager.SaveDir(Row.OfficeLocation, Row.DeskLocation, Row.WorkPhone, Row.MobilePhone, dirRow);
                EmployeeManager.SaveNewTimeBased(empID, Row.Calendar, Row.Category, Row.Schedule, Row.Telework);
                // Stored back on the import row so the second pass can load this employee's
                // position.
                Row.EmployeeID = empID;
                empIds.Add(empID);
            }
            Trans.Complete();
        }
        //optimize the table
        new Vallanor.Data.SysDataTableAdapters.SysTableAdapter().OptimizeStats(true);
        //save managers/approvers
        using (TransactionScope Trans = new TransactionScope(TransactionScopeOption.Required))
        {
            // Reads each position row written in the first pass and updates it through this
            // adapter.
            var tA = new EmployeePositionsTableAdapter();
            int i = 0;
            foreach (var Row in Table)
            {
                // Rows naming neither manager nor approver are skipped and keep the automatic
                // approval set in the first pass.
                if (Row.Manager != string.Empty || Row.Approver != string.Empty)
                {
                    var posRow = tA.GetDataByID(Row.EmployeeID)[0];
                    int? manID = null;
                    int? appID = null;
                    if (Row.Approver != string.Empty)
                    {
                        // Resolved through EeTable by FullName; a name that is not found leaves
                        // the field as loaded.
                        appID = GetEmployeeIDByName(Row.Approver);
                        if (appID.HasValue)
                            posRow.ApproverEmployeeID = appID.Value;
                    }
                    if (Row.Manager != string.Empty)
                    {
                        manID = GetEmployeeIDByName(Row.Manager);
                        if (manID.HasValue)
                            posRow.ManagerEmployeeID = manID.Value;
                    }
                    // Picks the approval option from what the position row now holds: an approver
                    // gives Other, otherwise a manager gives Manager, otherwise Auto.
                    if (!posRow.IsApproverEmployeeIDNull())
                        posRow.ApprovalOptionID = (int)ApprovalOption.Other;
                    else if (!posRow.IsManagerEmployeeIDNull())
                        posRow.ApprovalOptionID = (int)ApprovalOption.Manager;
                    else
                        posRow.ApprovalOptionID = (int)ApprovalOption.Auto;
                    // i counts every row of Table, skipped ones included, so "Record 3" means the
                    // third imported row.
                    Validator.ResetWatermark("Record " + (i + 1) + ": ");
                    EmployeeManager.ValidateOrg(Row.EmployeeID, manID, posRow.ApprovalOptionID, appID);
                    // A failed org validation does not abort the import: the employee keeps
                    // automatic approval with no manager or approver, and the errors stay in
                    // Validator.
                    if (!Validator.IsWatermarkValid)
                    {
                        posRow.ApprovalOptionID = (int)ApprovalOption.Auto;
                        posRow.SetManagerEmployeeIDNull();
                        posRow.SetApproverEmployeeIDNull();
                    }
                    tA.Update(posRow);
                }
                i++;
            }
            // i equals Table.Count at this point, one per imported employee.
            EventManager.Log(EventLevel.Information, string.Format("User imported {0} employee record(s)", i));
            // The import log keeps the new employee ids joined by commas, for example
            // "101,102,103".
            new Vallanor.Data.SysDataTableAdapters.ImportLogTableAdapter().Insert(CurrentUser.EmployeeID, DateTime.Now, "Employees", i, string.Join(",", empIds));
            
            Trans.Complete();
        }
        return Table.Count;
    }

    /// <summary>
    /// Inserts the rows built by ImportBalances in one transaction, then logs per employee and
    /// writes an import log whose id list is read from the rows after Update, so it holds whatever
    /// ids the adapter wrote back.
    /// </summary>
    private int SaveBalances()
    {
        int affected = 0;
        List<int> ids = new List<int>();
        using (TransactionScope Trans = new TransactionScope(TransactionScopeOption.Required))
        {
            var Table = (EeData.EmployeeTimeBalancesDataTable)SafeTable;
            affected = new EmployeeTimeBalancesTableAdapter().Update(Table);
            foreach (var Row in Table)
            {
                DataLog.Log(RecordType.Employee, Row.EmployeeID, "User imported time credits/debits");
                ids.Add(Row.EmployeeTimeBalanceID);
            }
            EventManager.Log(EventLevel.Information, string.Format("User imported {0} time credit(s)/debit(s)", affected));
            new Vallanor.Data.SysDataTableAdapters.ImportLogTableAdapter().Insert(CurrentUser.EmployeeID, DateTime.Now, "Time credits/debits", affected, string.Join(",", ids));
            Trans.Complete();
        }
        return affected;
    }

    /// <summary>
    /// Loads the employee list on first access; both number and name lookups use this one cached
    /// copy.
    /// </summary>
    private EeData.ViewEmployeeListDataTable EeTable
    {
        get
        {
            if (_eeTable == null)
            {
                _eeTable = new ViewEmployeeListTableAdapter().GetData();
                _eeTable.Select(null, c_EmployeeNumber);
                _eeTable.Select(null, "FullName");
            }
            return _eeTable;
        }
    }

    private EeData.ViewEmployeeListRow GetEeRowByNumber(string inNumber)
    {
        return GetEeRowByValue(c_EmployeeNumber, inNumber);
    }

    private EeData.ViewEmployeeListRow GetEeRowByName(string inName)
    {
        return GetEeRowByValue("FullName", inName);
    }

    /// <summary>
    /// Returns the first row whose column equals the escaped value, or null when there is none; if
    /// two employees share a FullName, the first match wins.
    /// </summary>
    private EeData.ViewEmployeeListRow GetEeRowByValue(string inColumn, string inValue)
    {
        EeData.ViewEmployeeListRow row = null;
        var rows = (EeData.ViewEmployeeListRow[])EeTable.Select(string.Format("{0} = '{1}'", inColumn, EscapeFilterValue(inValue)));
        if (rows.Length > 0)
            row = rows[0];
        return row;
    }

    /// <summary>
    /// Returns null when the number is unknown, which the import methods report as an unrecognized
    /// EmployeeNumber.
    /// </summary>
    private int? GetEmployeeIDByNumber(string inNumber)
    {
        int? id = null;
        var row = GetEeRowByNumber(inNumber);
        if (row != null)
            id = row.EmployeeID;
        return id;
    }

    private int? GetEmployeeIDByName(string inName)
    {
        int? id = null;
        var row = GetEeRowByName(inName);
        if (row != null)
            id = row.EmployeeID;
        return id;
    }

    /// <summary>
    /// Holds accruing leave types only, so a non-accruing description fails the lookup, as the
    /// balance error message explains.
    /// </summary>
    private PcyData.LeaveTypesDataTable TypeTable
    {
        get
        {
            if (_typeTable == null)
            {
                _typeTable = new Vallanor.Data.PcyDataTableAdapters.LeaveTypesTableAdapter().GetDataByAccruing();
                _typeTable.Select(null, "Description");
            }
            return _typeTable;
        }
    }

    /// <summary>
    /// Unlike the other description lookups, this one compares Description without TRIM, so a
    /// stored description with trailing spaces will not match.
    /// </summary>
    private int? GetLeaveTypeIDByDesc(string inDesc)
    {
        int? id = null;
        var rows = (PcyData.LeaveTypesRow[])TypeTable.Select(string.Format("Description = '{0}'", EscapeFilterValue(inDesc)));
        if (rows.Length > 0)
            id = rows[0].LeaveTypeID;
        return id;
    }

    ////////////////
    //Department stuff

    private OrgData.DepartmentsDataTable DeptTable
    {
        get
        {
            if (_deptTable == null)
            {
                _deptTable = new Vallanor.Data.OrgDataTableAdapters.DepartmentsTableAdapter().GetData();
                _deptTable.Select(null, "Description");
            }
            return _deptTable;
        }
    }

    /// <summary>
    /// TRIM on the stored Description lets a padded entry such as "Sales " match the trimmed input
    /// "Sales".
    /// </summary>
    private int? GetDeptIDByDesc(string inDesc)
    {
        int? id = null;
        var rows = (OrgData.DepartmentsRow[])DeptTable.Select(string.Format("TRIM(Description) = '{0}'", EscapeFilterValue(inDesc)));
        if (rows.Length > 0)
            id = rows[0].DepartmentID;
        return id;
    }

    private OrgData.CalendarsDataTable CalTable
    {
        get
        {
            if (_calTable == null)
            {
                _calTable = new Vallanor.Data.OrgDataTableAdapters.CalendarsTableAdapter().GetData();
                _calTable.Select(null, "Description");
            }
            return _calTable;
        }
    }

    private int? GetCalIDByDesc(string inDesc)
    {
        int? id = null;
        var rows = (OrgData.CalendarsRow[])CalTable.Select(string.Format("TRIM(Description) = '{0}'", EscapeFilterValue(inDesc)));
        if (rows.Length > 0)
            id = rows[0].CalendarID;
        return id;
    }

    private OrgData.EmployeeCategoriesDataTable CatTable
    {
        get
        {
            if (_catTable == null)
            {
                _catTable = new Vallanor.Data.OrgDataTableAdapters.EmployeeCategoriesTableAdapter().GetData();
                _catTable.Select(null, "Description");
            }
            return _catTable;
        }
    }

    private int? GetCatIDByDesc(string inDesc)
    {
        int? id = null;
        var rows = (OrgData.EmployeeCategoriesRow[])CatTable.Select(string.Format("TRIM(Description) = '{0}'", EscapeFilterValue(inDesc)));
        if (rows.Length > 0)
            id = rows[0].EmployeeCategoryID;
        return id;
    }

    private PcyData.WorkSchedulePoliciesDataTable SchedTable
    {
        get
        {
            if (_schedTable == null)
            {
                _schedTable = new Vallanor.Data.PcyDataTableAdapters.WorkSchedulePoliciesTableAdapter().GetData();
                _schedTable.Select(null, "Description, Active");
            }
            return _schedTable;
        }
    }

    /// <summary>
    /// Both conditions must hold, so an inactive schedule with the right description returns null.
    /// </summary>
    private int? GetSchedIDByDesc(string inDesc)
    {
        int? id = null;
        var rows = (PcyData.WorkSchedulePoliciesRow[])SchedTable.Select(string.Format("TRIM(Description) = '{0}' AND Active = 1", EscapeFilterValue(inDesc)));
        if (rows.Length > 0)
            id = rows[0].WorkSchedulePolicyID;
        return id;
    }

    private PcyData.TeleworkPoliciesDataTable TeleTable
    {
        get
        {
            if (_teleTable == null)
            {
                _teleTable = new Vallanor.Data.PcyDataTableAdapters.TeleworkPoliciesTableAdapter().GetData();
                _teleTable.Select(null, "Description");
            }
            return _teleTable;
        }
    }

    private int? GetTeleIDByDesc(string inDesc)
    {
        int? id = null;
        var rows = (PcyData.TeleworkPoliciesRow[])TeleTable.Select(string.Format("TRIM(Description) = '{0}'", EscapeFilterValue(inDesc)));
        if (rows.Length > 0)
            id = rows[0].TeleworkPolicyID;
        return id;
    }
    private OrgData.OfficeLocationsDataTable OfficeTable
    {
        get
        {
            if (_officeTable == null)
            {
                _officeTable = new Vallanor.Data.OrgDataTableAdapters.OfficeLocationsTableAdapter().GetData();
                _officeTable.Select(null, "Description");
            }
            return _officeTable;
        }
    }

    private int? GetOfficeIDByDesc(string inDesc)
    {
        int? id = null;
        var rows = (OrgData.OfficeLocationsRow[])OfficeTable.Select(string.Format("TRIM(Description) = '{0}'", EscapeFilterValue(inDesc)));
        if (rows.Length > 0)
            id = rows[0].OfficeLocationID;
        return id;
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a DataTable filter literal: O'Neil becomes
    /// O''Neil. Null is returned unchanged.
    /// </summary>
    private static string EscapeFilterValue(string inValue)
    {
        if (inValue == null)
            return inValue;
        return inValue.Replace("'", "''");
    }

    //Run exe, return file contents
    private DataTable GetTable(string inFile, string inSheet)
    {
        var dT = new DataTable();
        string resultFile = Path.GetTempFileName();

        try
        {
            ConversionRunner Runner = new ConversionRunner();
            Runner.Run(GetConverterPath(), string.Format("\"{0}\" \"{1}\" \"{2}\"", inFile, inSheet, resultFile));
            dT.ReadXml(resultFile);
        }
        finally
        {
            File.Delete(resultFile);
        }

        return dT;
    }

    /// <summary>
    /// Blank lines are skipped, and the first non-blank line gives the headers. Headers are split
    /// dropping empty entries, but data lines keep them so empty cells hold their positions. With
    /// header "A\tB", the row "1\t\t2" has three values, so Rows.Add throws; a row with fewer
    /// values leaves the rest empty.
    /// </summary>
    private DataTable GetTableFromRaw(string inRaw)
    {
        var dT = new DataTable();

        var lines = new StringReader(inRaw);
        int line = 0;
        while (true)
        {
            string nextLine = lines.ReadLine();
            if (nextLine == null)
                break;
            if (string.IsNullOrWhiteSpace(nextLine))
                continue;
            if (line == 0)
            {
                var tokens = nextLine.Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var token in tokens)
                {
                    dT.Columns.Add(token.Trim());
                }
            }
            else
            {
                dT.Rows.Add(nextLine.Split('\t'));
            }
            line++;
        }

        return dT;
    }

    /// <summary>
    /// True only when the converter path resolves to an existing file.
    /// </summary>
    public static bool CheckProvider()
    {
        return (GetConverterPath() != null);
    }

    /// <summary>
    /// Reads the 32-bit registry view of HKLM, so the same key is found from a 32-bit or 64-bit
    /// process. It returns null if the key or the executable is missing; a key without a ConfigPath
    /// value throws on ToString.
    /// </summary>
    private static string GetConverterPath()
    {
        string exePath = null;
        RegistryKey myKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\EmployeeVu\\Config");
        if (myKey != null)
        {
            exePath = Path.Combine(myKey.GetValue("ConfigPath").ToString(), "EmployeeVuConvert.exe");
            myKey.Close();
            if (!File.Exists(exePath))
                exePath = null;
        }
        return exePath;
    }

    //Make sure all the required columns for a table are there. Only when all things are good - setting flag to true will remove extra columns from the table.
    private bool ValidateColumns(string[] inColumns, bool inRemoveExtraColumns)
    {
        foreach (string token in inColumns)
        {
            if (!RawTable.Columns.Contains(token))
                Validator.AddError("Missing a column: " + token);
        }

        if (Validator.IsValid && inRemoveExtraColumns)
        {
            //drop the columns we dont need
            var removeList = new List<DataColumn>();
            foreach (DataColumn dC in RawTable.Columns)
            {
                if (!inColumns.Contains(dC.ColumnName, StringComparer.OrdinalIgnoreCase))
                    removeList.Add(dC);
            }
            foreach (DataColumn dropColumn in removeList)
            {
                RawTable.Columns.Remove(dropColumn);
            }
        }

        return Validator.IsValid;
    }


    /// <summary>
    /// Returns null instead of throwing, so callers can report the original text.
    /// </summary>
    private bool? GetBool(string inBool)
    {
        bool? result = null;
        bool parse;
        if (bool.TryParse(inBool, out parse))
            result = parse;
        return result;
    }
    /// <summary>
    /// Uses the current culture, so "03/04/2024" can mean March or April depending on the machine.
    /// </summary>
    private DateTime? GetDate(string inDate)
    {
        DateTime? result = null;
        DateTime parse;
        if (DateTime.TryParse(inDate, out parse))
        {
            result = parse;
        }
        return result;
    }

    /// <summary>
    /// Accepts only a whole number that fits in int; anything else, including an overflowing value,
    /// gives null.
    /// </summary>
    private int? GetInt(string inInt)
    {
        int? result = null;
        int parse;
        if (int.TryParse(inInt, out parse))
        {
            result = parse;
        }
        return result;
    }

    /// <summary>
    /// Adds an untyped column at ordinal 0 so the employee name shows first; calling it twice on
    /// the same table throws DuplicateNameException because the column already exists.
    /// </summary>
    private void InsertNameColumn(DataTable inTable)
    {
        var nameColumn = inTable.Columns.Add(c_Employee);
        nameColumn.SetOrdinal(0);
    }
}
