/*
 * Application-level helpers for workflow, licensing and dates. WorkflowManager finds the workflow
 * transitions the current user may take on a record, checks a requested transition against them,
 * logs it through DataLog, and queues email alerts. It builds the To and Cc lines for those alerts
 * from each employee's approver and any active delegate. LicenseManager verifies a signed license
 * key stored in the database, keeps the resulting LicenseInfo in application state, and keeps the
 * user's EULA flag in session. LicenseChecker, a ScheduledTask, clears the cached license on each
 * run, and the remaining static classes are small extensions for dates, enums and data rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Transactions;
using System.Net.Mail;

using Vallanor.Admin;
using Vallanor.Data;
using Vallanor.Data.CorDataTableAdapters;
using static Vallanor.Data.CorData;
using Vallanor.Data.EeDataTableAdapters;
using static Vallanor.Data.EeData;
using Vallanor.Data.SysDataTableAdapters;
using static Vallanor.Data.SysData;
using Vallanor.Data.WfDataTableAdapters;
using static Vallanor.Data.WfData;

#region Data Objects

/// <summary>
/// Marked as a data object so that ObjectDataSource controls can bind to the Select methods below.
/// </summary>
[System.ComponentModel.DataObject]
public static class WorkflowManager
{
    #region Queries

    /// <summary>
    /// This overload casts the enums to their underlying ints and calls the int version, so both
    /// overloads return the same rows.
    /// </summary>
    [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
    public static ViewWorkflowTransitionsDataTable GetApplicable(RecordType inRecordType, WorkflowState inFromWorkflowState, int inEmployeeID)
    {
        return GetApplicable((int)inRecordType, (int)inFromWorkflowState, inEmployeeID);
    }

    /// <summary>
    /// Passes the caller's effective role from GetRelativeRole, not the raw role, so the same user
    /// can see different transitions on their own record than on one they supervise.
    /// </summary>
    [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
    public static ViewWorkflowTransitionsDataTable GetApplicable(int inRecordTypeID, int inFromWorkflowStateID, int inEmployeeID)
    {
        ViewWorkflowTransitionsTableAdapter adapter = new ViewWorkflowTransitionsTableAdapter();
        return adapter.GetDataByApplicable(10, inRecordTypeID, inFromWorkflowStateID, (int)GetRelativeRole(inEmployeeID));
    }

    /// <summary>
    /// This overload casts the enums to ints and calls the int version below.
    /// </summary>
    [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
    public static ViewWorkflowTransitionsDataTable GetApplicableByAction(RecordType inRecordType, WorkflowState inFromWorkflowState, WorkflowAction inWorkflowAction, int inEmployeeID)
    {
        return GetApplicableByAction((int)inRecordType, (int)inFromWorkflowState, (int)inWorkflowAction, inEmployeeID);
    }

    /// <summary>
    /// Same as GetApplicable, but narrowed to one workflow action; it also uses the relative role.
    /// </summary>
    [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select)]
    public static ViewWorkflowTransitionsDataTable GetApplicableByAction(int inRecordTypeID, int inFromWorkflowStateID, int inWorkflowActionID, int inEmployeeID)
    {
        ViewWorkflowTransitionsTableAdapter adapter = new ViewWorkflowTransitionsTableAdapter();
        return adapter.GetDataByApplicableAndAction(10, inRecordTypeID, inFromWorkflowStateID, inWorkflowActionID, (int)GetRelativeRole(inEmployeeID));
    }

    #endregion

    #region Workflow Actions

    /// <summary>
    /// Determines whether a specified transition is valid given a record type, its current state, and the transition under review.
    /// </summary>
    /// <param name="inRecordType">The record type to be validated (leave or schedule).</param>
    /// <param name="inFromWorkflowState">The current state of the record.</param>
    /// <param name="inTransitionID">The transition being validated.</param>
    /// <param name="inEmployeeID">The associated employeeID</param>
    /// <returns>bool</returns>
    public static bool ValidateTransition(RecordType inRecordType, WorkflowState inFromWorkflowState, int inTransitionID, int inEmployeeID)
    {
        // This command traps situation where a user allows a user session to expire and then
        // attempts to perform and action on a previously available record they re-login to the system
        if (WorkflowManager.GetApplicable(inRecordType, inFromWorkflowState, inEmployeeID).FindByWorkflowTransitionID(inTransitionID) == null)
        {
            // The error goes into the shared Validator and is not returned directly. The
            // transition ID must be among those GetApplicable returns for this state and the
            // caller's relative role.
            Validator.AddError("Invalid action for this record. The record may have changed since you last accessed this page.");
        }

        // Returns Validator.IsValid, not the lookup result, so the outcome reflects every error
        // that Validator holds, not only this check.
        return Validator.IsValid;
    }

    /// <summary>
    /// Maps the signed-in user's role to the role used for transition lookups. DeptAdmin and User
    /// become Manager when inEmployeeID is another employee they are authorized for, and User
    /// otherwise, so a DeptAdmin on their own record is treated as a plain User. Every other role
    /// passes through unchanged. Example: a User with ID 7 acting on authorized employee 12 gets
    /// Manager, and the same user acting on employee 7 gets User.
    /// </summary>
    private static UserRole GetRelativeRole(int inEmployeeID)
    {
        UserRole role = CurrentUser.Role;

        switch (CurrentUser.Role)
        {
            case UserRole.DeptAdmin:
            case UserRole.User:
                // Act as manager when working on another employee the user is authorized for
                if (inEmployeeID != CurrentUser.EmployeeID &&
                    CurrentUser.IsAuthorizedForEmployee(inEmployeeID))
                {
                    role = UserRole.Manager;
                }
                else
                {
                    role = UserRole.User;
                }
                break;
        }

        return role;
    }

    /// <summary>
    /// Writes a data-log entry under the transition's record type. The text is "User " plus the
    /// transition's EventDescription, with non-empty comments appended after "; Comments: ", so
    /// "approved" with comments "ok" gives "User approved; Comments: ok". The text goes in
    /// DataLog's label slot, the detail slot is null, and inDateTime is passed through unchanged.
    /// </summary>
    public static void LogTransition(int inRecordID, ViewWorkflowTransitionsRow inTransitionRow, string inComments = null, DateTime? inDateTime = null)
    {
        string detail = "User " + inTransitionRow.EventDescription;
        if (!String.IsNullOrEmpty(inComments))
        {
            detail = detail + "; Comments: " + inComments;
        }

        DataLog.Log(
            (RecordType)inTransitionRow.RecordTypeID,
            inRecordID,
            detail,
            null,
            inDateTime);
    }

    /// <summary>
    /// Queues one email for each alert row configured for the transition. Only schedule and leave
    /// transition alerts are handled, each gated by its own config flag; other alert types are
    /// skipped. Recipients come from GetTransitionRecipients, nothing is queued when that yields no
    /// To line, and the sender is the current user's email.
    /// </summary>
    public static void QueueTransitionAlert(int inRecordID, int inEmployeeID, ViewWorkflowTransitionsRow inTransitionRow, string inComments = null)
    {
        WorkflowAlertsTableAdapter adapter = new WorkflowAlertsTableAdapter();
        WorkflowAlertsDataTable table = adapter.GetDataByTransition(inTransitionRow.WorkflowTransitionID);
        foreach (WorkflowAlertsRow row in table)
        {
            // Each alert row is handled on its own, so a transition with several alert rows can
            // queue several emails.
            AlertType alertType = (AlertType)row.AlertTypeID;
            switch (alertType)
            {
                case AlertType.WorkScheduleTransition:
                    if (ConfigManager.ConfigRow.EnableScheduleAlerts)
                    {
                        string toLine, ccLine;
                        GetTransitionRecipients(row.WorkflowAlertID, inEmployeeID, out toLine, out ccLine);
                        if (toLine != null)
                        {
                            string subject, body;
                            // The schedule renderer does not receive inRecordID or inComments;
                            // only the leave renderer gets them.
                            ScheduleManager.RenderAlert(inEmployeeID, inTransitionRow, out subject, out body);
                            AlertManager.QueueAlert(alertType, subject, body, toLine, CurrentUser.Email, ccLine, MailPriority.Normal);
                        }
                    }
                    break;

                case AlertType.LeaveRequestTransition:
                    if (ConfigManager.ConfigRow.EnableLeaveAlerts)
                    {
                        string toLine, ccLine;
                        GetTransitionRecipients(row.WorkflowAlertID, inEmployeeID, out toLine, out ccLine);
                        if (toLine != null)
                        {
                            string subject, body;
                            LeaveManager.RenderAlert(inEmployeeID, inTransitionRow, inRecordID, inComments, out subject, out body);
                            AlertManager.QueueAlert(alertType, subject, body, toLine, CurrentUser.Email, ccLine, MailPriority.Normal);
                        }
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Builds semicolon-joined To and Cc lines from the recipient rows of one alert. Each row picks
    /// its target list by recipient type. A row with a user role adds the employee, the approver or
    /// the delegate under the rules below, and a row with free-text Recipients adds that text to
    /// Cc.
    /// </summary>
    private static void GetTransitionRecipients(int inAlertID, int inEmployeeID, out string outToLine, out string outCcLine)
    {
        List<string> toList = new List<string>();
        List<string> ccList = new List<string>();

        ViewEmployeeListTableAdapter vel = new ViewEmployeeListTableAdapter();
        EmployeePreferencesTableAdapter bda = new EmployeePreferencesTableAdapter();

        WorkflowAlertRecipientsTableAdapter adapter = new WorkflowAlertRecipientsTableAdapter();
        WorkflowAlertRecipientsDataTable table = adapter.GetDataByAlert(inAlertID);
        foreach (WorkflowAlertRecipientsRow row in table)
        {
            List<string> list = null;
            switch ((AlertRecipientType)row.AlertRecipientTypeID)
            {
                case AlertRecipientType.Primary:
                    list = toList;
                    break;
                case AlertRecipientType.Cc:
                    list = ccList;
                    break;
            }

            // The approver and delegate are worked out again for each row, and only for rows that
            // name a user role.
            if (!row.IsUserRoleIDNull())
            {
                // Indexes the first row of the lookup, so an unknown employee ID throws instead of
                // being skipped.
                ViewEmployeeListRow employee = vel.GetDataByID(inEmployeeID)[0];
                int? approverEmployeeID = null;
                // Manager uses the employee's manager and Other uses the named approver. Auto, or
                // a null column, leaves no approver, which also rules out a delegate.
                switch ((ApprovalOption)employee.ApprovalOptionID)
                {
                    case ApprovalOption.Manager:
                        if (!employee.IsManagerEmployeeIDNull()) { approverEmployeeID = employee.ManagerEmployeeID; }
                        break;
                    case ApprovalOption.Other:
                        if (!employee.IsApproverEmployeeIDNull()) { approverEmployeeID = employee.ApproverEmployeeID; }
                        break;
                    case ApprovalOption.Auto:
                        break;
                }

                int? delegateEmployeeID = null;
                if (approverEmployeeID.HasValue)
                {
                    // A delegate is looked up only in the approver's preferences, so an approver
                    // without a preferences row has no delegate.
                    EmployeePreferencesDataTable bdt = bda.GetDataByID(approverEmployeeID.Value);
                    if (bdt.Count > 0)
                    {
                        EmployeePreferencesRow brow = bdt[0];
                        if (brow.DelegationEnabled)
                        {
                            // A delegate applies when delegation is enabled with no dates at all,
                            // or when today falls inside the dates; with only one date set,
                            // the missing side is left open.
                            if ((brow.IsDelegationStartNull() && brow.IsDelegationEndNull()) ||
                                DateTime.Today.InRange(
                                    brow.IsDelegationStartNull() ? DateTime.MinValue : brow.DelegationStart,
                                    brow.IsDelegationEndNull() ? DateTime.MaxValue : brow.DelegationEnd))
                            {
                                delegateEmployeeID = brow.DelegateEmployeeID;
                            }
                        }
                    }
                }

                // The row's role decides who is added: User targets the employee, and Manager
                // targets the approver or the delegate.
                switch ((UserRole)row.UserRoleID)
                {
                    case UserRole.User:
                        // Always notify the employee
                        list.Add(vel.GetDataByID(inEmployeeID)[0].Email);

                        if (approverEmployeeID.HasValue)
                        {
                            // If there is an approver (manager/approver/delegate), CC them
                            // as long as the approver is not the acting user (manager acts on employee's schedule)
                            if (CurrentUser.EmployeeID != approverEmployeeID.Value)
                            {
                                ccList.Add(vel.GetDataByID(approverEmployeeID.Value)[0].Email);
                            }
                        }
                        break;

                    case UserRole.Manager:
                        // Example: with option Manager, manager M, an active delegate D, and M
                        // acting on employee E, D goes to the row's list, M is copied, and E is
                        // copied because E is not the acting user.
                        switch ((ApprovalOption)employee.ApprovalOptionID)
                        {
                            case ApprovalOption.Manager:
                            case ApprovalOption.Other:
                                if (delegateEmployeeID.HasValue)
                                {
                                    // If the approver has a designated delegate employee,
                                    // then send the message to the delegate and
                                    // CC the approver.
                                    list.Add(vel.GetDataByID(delegateEmployeeID.Value)[0].Email);
                                    // delegateEmployeeID is set only when an approver exists, so
                                    // approverEmployeeID has a value here.
                                    ccList.Add(vel.GetDataByID(approverEmployeeID.Value)[0].Email);
                                }
                                else if (approverEmployeeID.HasValue)
                                {
                                    list.Add(vel.GetDataByID(approverEmployeeID.Value)[0].Email);
                                }

                                // CC the employee unless they are the acting user
                                if (CurrentUser.EmployeeID != inEmployeeID)
                                {
                                    ccList.Add(vel.GetDataByID(inEmployeeID)[0].Email);
                                }
                                break;

                            case ApprovalOption.Auto:
                                // No approver is notified when the employee
                                // controls their own schedule
                                break;
                        }
                        break;
                }
            }

            // Free-text recipients are added as a single entry, so any separators inside that text
            // are carried into the joined Cc line unchanged.
            if (!row.IsRecipientsNull() && row.Recipients != String.Empty)
            {
                ccList.Add(row.Recipients);
            }

        }

        // Both outputs start as null, so an alert with no To address yields null and not an empty
        // string.
        outToLine = null;
        outCcLine = null;

        // The Cc line is built only when there is a To line. Example: To entries a and b with Cc
        // entry c give To "a;b" and Cc "c"; with no To entries, both stay null even if Cc entries
        // exist.
        if (toList.Count > 0)
        {
            outToLine = String.Join(";", toList);

            if (ccList.Count > 0)
            {
                outCcLine = String.Join(";", ccList);
            }
        }
    }

    #endregion

    #region Stateless Alerts (LEGACY)

    /// <summary>
    /// Queues alerts that depend only on the record type and action, not on a workflow transition.
    /// It handles the new-employee and demographics-changed alert types, sends to the row's fixed
    /// Recipients with no Cc, and skips rows whose Recipients is empty.
    /// </summary>
    public static void QueueStatelessAlert(RecordType inRecordType, int inRecordID, WorkflowAction inAction, string inComments = null)
    {
        WorkflowStatelessAlertsTableAdapter adapter = new WorkflowStatelessAlertsTableAdapter();
        WorkflowStatelessAlertsDataTable table = adapter.GetDataByRecordTypeAndAction((int)inRecordType, (int)inAction);
        foreach (WorkflowStatelessAlertsRow row in table)
        {
            AlertType alertType = (AlertType)row.AlertTypeID;
            switch (alertType)
            {
                case AlertType.NewEmployee:
                    if (row.Recipients != String.Empty)
                    {
                        string subject, body;
                        EmployeeManager.RenderNewEmployeeAlert(inRecordID, inAction, out subject, out body);
                        AlertManager.QueueAlert(alertType, subject, body, row.Recipients, CurrentUser.Email, null, MailPriority.Normal);
                    }
                    break;
                case AlertType.DemographicsChanged:
                    if (row.Recipients != String.Empty)
                    {
                        string subject, body;
                        EmployeeManager.RenderDemographicAlert(inRecordID, inAction, out subject, out body);
                        AlertManager.QueueAlert(alertType, subject, body, row.Recipients, CurrentUser.Email, null, MailPriority.Normal);
                    }
                    break;
            }
        }
    }

    #endregion
}

#endregion

#region Generic Extensions

public static class DateTimeExtensions
{
    #region Queries

    /// <summary>
    /// Determines whether a value falls on the weekend based on its day of week.
    /// </summary>
    /// <param name="inDateTime"></param>
    /// <returns></returns>
    public static bool IsWeekend(this DateTime inDateTime)
    {
        // True for Saturday and Sunday only.
        return inDateTime.DayOfWeek.In(DayOfWeek.Saturday, DayOfWeek.Sunday);
    }

    public static bool IsValidForSql(this DateTime inDateTime)
    {
        // The comparison is inclusive: a value equal to CommonConstant.MinSqlDateTime counts as
        // valid.
        return (inDateTime >= CommonConstant.MinSqlDateTime);
    }

    /// <summary>
    /// Both ends are inclusive. A start later than the end throws InvalidOperationException instead
    /// of returning false, so callers that fill missing bounds with MinValue or MaxValue still need
    /// the start not to be after the end.
    /// </summary>
    public static bool InRange(this DateTime inValue, DateTime inStart, DateTime inEnd)
    {
        if (inStart > inEnd)
        {
            throw new InvalidOperationException();
        }
        else
        {
            return ((inValue >= inStart) && (inValue <= inEnd));
        }
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Sets the date to the next day that falls on the specified day of week.
    /// </summary>
    /// <param name="inDateTime">The initial date.</param>
    /// <param name="inDayOfWeek">The day of week targeted.</param>
    /// <param name="inStartNextDay">Indicates whether to go to the next day even if the initial start date is on the specified day of week.</param>
    /// <returns></returns>
    public static DateTime GetNextByDayOfWeek(this DateTime inDateTime, DayOfWeek inDayOfWeek, bool inStartNextDay)
    {
        // Calls the shared loop with a forward step of one day.
        return inDateTime.GetNextByDayOfWeek(inDayOfWeek, inStartNextDay, 1);
    }

    public static DateTime GetPreviousByDayOfWeek(this DateTime inDateTime, DayOfWeek inDayOfWeek, bool inStartPreviousDay)
    {
        // Reuses the same loop as the forward search, with a step of minus one day.
        return inDateTime.GetNextByDayOfWeek(inDayOfWeek, inStartPreviousDay, -1);
    }

    /// <summary>
    /// Moves one day at a time in the step's direction until the day of week matches, so it stops
    /// within seven steps and keeps the time of day. Example: from a Wednesday looking for Friday
    /// with no skip, it returns two days later. Starting on a Friday, it returns the same day, or,
    /// with the skip flag, the Friday seven days away.
    /// </summary>
    private static DateTime GetNextByDayOfWeek(this DateTime inDateTime, DayOfWeek inDayOfWeek, bool inStartLookingNextDay, int inStep)
    {
        if (inStartLookingNextDay) { inDateTime = inDateTime.AddDays(inStep); }

        while (true)
        {
            if (inDateTime.DayOfWeek == inDayOfWeek) { break; }
            inDateTime = inDateTime.AddDays(inStep);
        }

        return inDateTime;
    }

    public static DateTime GetFirstDayOfMonth(this DateTime inDateTime)
    {
        // Keeps the year and month and drops the time of day.
        return new DateTime(inDateTime.Year, inDateTime.Month, 1);
    }

    public static DateTime GetLastDayOfMonth(this DateTime inDateTime)
    {
        // Adds one month to the first day and steps back one day, so AddMonths handles month
        // lengths and leap years. For any day in a 30-day month, the result is day 30 at midnight.
        DateTime firstOfMonth = inDateTime.GetFirstDayOfMonth();
        return firstOfMonth.AddMonths(1).AddDays(-1);
    }

    #endregion
}

#endregion

#region Licensing Support

public static class LicenseManager
{
    public static bool UserAcceptedEula
    {
        // Read from session through WebState with GetEulaAccepted as the loader, under the same
        // key that InvalidateEulaToken clears.
        get { return (bool)WebState.GetSessionObject("VallanorEulaAccepted", GetEulaAccepted); }
    }

    private static object GetEulaAccepted()
    {
        // Accepted when the employee ID, run through Encrypt, matches the user's stored token.
        // AcceptEula writes the same value, so the two derivations must stay identical.
        int inEmployeeID = CurrentUser.EmployeeID;
        string key = inEmployeeID.ToString().Encrypt(1.ToString());
        return (key == CurrentUser.EulaToken);
    }

    private static void InvalidateEulaToken()
    {
        WebState.InvalidateSessionObject("VallanorEulaAccepted");
    }

    public static void AcceptEula()
    {
        EmployeesTableAdapter adapter = new EmployeesTableAdapter();
        // The token is written before both invalidations, so that the next reads of the user and
        // of UserAcceptedEula see the stored value.
        adapter.UpdateEulaToken(CurrentUser.EmployeeID.ToString().Encrypt(1.ToString()), CurrentUser.EmployeeID);
        CurrentUser.InvalidateUserSession();
        InvalidateEulaToken();
    }

    private static RSACryptoServiceProvider GetPublicRsa()
    {
        RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
        // Builds a new provider on each call from the key XML held in the assembly resources.
        RSA.FromXmlString(Vallanor.Properties.Resources.Key);
        return RSA;
    }

    /// <summary>
    /// Determines whether the specified base64-encoded key string was encoded with the private key.
    /// </summary>
    /// <param name="inKeyData"></param>
    /// <returns></returns>
    public static bool VerifyKeyData(string inKeyData)
    {
        // The input is "keyString;signature", with the signature base64-encoded. The ASCII bytes
        // of the key part are checked against the signature using SHA-1. Any failure, such as no
        // semicolon, bad base64 or an unreadable key, is caught and returned as false instead of
        // being thrown.
        bool result = false;

        RSACryptoServiceProvider RSA = null;
        try
        {
            // Create a new RSACryptoServiceProvider.
            RSA = GetPublicRsa();

            // The hash and signature values must be known.
            string keyString;
            string sigString;

            GetKeyDataParts(inKeyData, out keyString, out sigString);

            byte[] HashValue = System.Text.Encoding.ASCII.GetBytes(keyString);
            byte[] SignedHashValue = Convert.FromBase64String(sigString);

            // Verify the hash data.
            result = RSA.VerifyData(HashValue, new SHA1CryptoServiceProvider(), SignedHashValue);

            // Clear sensitive memory
            RSA.Clear();
        }
        catch
        {
            result = false;
        }
        finally
        {
            // Clears the provider on both the success and the failure path.
            if (RSA != null) { RSA.Clear(); }
        }

        return result;
    }

    /// <summary>
    /// Replaces the stored license inside one transaction: old rows are cleared, then the parsed
    /// expiry and the full key-and-signature text are inserted. If parsing throws, Complete is
    /// never reached and the clear is rolled back. The signature is checked when GetLicenseInfo
    /// reads the row back.
    /// </summary>
    public static void SaveKeyData(string inKeyData)
    {
        // Store the key string and the hash string

        LicensingTableAdapter adapter = new LicensingTableAdapter();

        // For good measure, let's make this atomic
        using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required))
        {
            // Clear old keys
            adapter.ClearLicenseData();

            // Save relevant values
            string keyString;
            string sigString;

            GetKeyDataParts(inKeyData, out keyString, out sigString);

            LicenseInfo info = new LicenseInfo(keyString);
            adapter.Insert(info.Expiry, System.Text.Encoding.ASCII.GetBytes(inKeyData));

            // Finish
            ts.Complete();
        }
    }

    private static void GetKeyDataParts(string inKeyData, out string outKeyString, out string outKeyHash)
    {
        // Only the first two parts are used, each trimmed. Extra parts are ignored, and a string
        // with no semicolon throws IndexOutOfRangeException.
        string[] keyDataParts = inKeyData.Split(new string[] { ";" }, StringSplitOptions.None);
        outKeyString = keyDataParts[0].Trim();
        outKeyHash = keyDataParts[1].Trim();
    }

    /// <summary>
    /// Gets information about the current license for functionality that consumes license data.
    /// </summary>
    public static LicenseInfo License
    {
        // Kept in application state, so it is shared by all users, under the key that
        // InvalidateLicense clears; GetLicenseInfo rebuilds it.
        get { return (LicenseInfo)WebState.GetAppStateObject("VallanorLicenseInfo", GetLicenseInfo); }
    }

    /// <summary>
    /// Builds the LicenseInfo from the first licensing row. No row gives the default free license,
    /// which counts as valid. The free license is marked invalid when the row fails signature
    /// checking, when its signed expiry differs from the stored Expiry column or predates the
    /// release date, or when any exception occurs.
    /// </summary>
    private static object GetLicenseInfo()
    {
        LicenseInfo info;

        try
        {
            LicensingTableAdapter adapter = new LicensingTableAdapter();
            LicensingDataTable table = adapter.GetData();
            if (table.Count > 0)
            {
                LicensingRow row = table[0];
                string keyData = System.Text.Encoding.ASCII.GetString(row.LicenseData);

                // Verify that the data is valid against the assembly key
                if (VerifyKeyData(keyData))
                {
                    // Decode the verified data
                    string keyString;
                    string sigString;

                    GetKeyDataParts(keyData, out keyString, out sigString);

                    info = new LicenseInfo(keyString);

                    // Confirm that the license we are using matches the data that validates,
                    // and that the license does not expire before the release date
                    if (info.Expiry != row.Expiry || info.Expiry < App.Constants.ReleaseDate)
                    {
                        info = new LicenseInfo(true);
                    }
                }
                else
                {
                    info = new LicenseInfo(true);
                }
            }
            else
            {
                // No license exists
                info = new LicenseInfo();
            }
        }
        catch
        {
            info = new LicenseInfo(true); // There was a general error, invalidate license
        }

        return info;
    }

    public static void InvalidateLicense()
    {
        WebState.InvalidateAppStateObject("VallanorLicenseInfo");
    }
}

/// <summary>
/// An immutable license snapshot. The field initializers describe the free license, and the paid
/// constructor overrides them from the key string. Both constructors count active employees and
/// derive compliance and remaining units from that count.
/// </summary>
public class LicenseInfo
{
    #region License Variables

    public readonly LicenseType LicenseType = LicenseType.Free;
    public readonly DateTime Expiry = new DateTime(9999, 1, 1);
    public readonly int SiteNumber = -1;
    public readonly string SiteName = "FREE LICENSE - For up to 25 employees";
    public readonly int Units = 25;
    public readonly bool IsValid;
    public readonly string Status;

    #endregion

    public readonly int ActiveLicenseUnits;
    public readonly int AvailableLicenseUnits;
    public readonly bool IsCompliant;

    // Use free version
    public LicenseInfo(bool inInvalid = false)
    {
        // With inInvalid true, the free terms are kept but the license is marked invalid with a
        // problem status; the default gives a valid free license.
        IsValid = !inInvalid;
        Status = (inInvalid) ? "There is a problem with the current license data. Reverting to free license." : "License is valid";

        // ActiveLicenseUnits is set first because GetIsCompliant and GetAvailableLicenseUnits both
        // read it.
        ActiveLicenseUnits = GetActiveLicenseUnits();
        IsCompliant = GetIsCompliant();
        AvailableLicenseUnits = GetAvailableLicenseUnits();
    }

    // Use paid version
    public LicenseInfo(string inKeyString)
    {
        LicenseType = LicenseType.Permanent;

        // The key fields are separated by '|'. Part 1 is the expiry in DateTime ticks, part 2 the
        // site number, part 3 the site name and part 4 the unit count. Part 0 is not read, and
        // fewer than five parts throws.
        string[] vars = inKeyString.Split('|');
        Expiry = new DateTime(Convert.ToInt64(vars[1]));
        SiteNumber = vars[2].ToInt();
        SiteName = vars[3];
        Units = vars[4].ToInt();

        IsValid = true;
        Status = "License is valid.";

        // Same order as in the other constructor, for the same reason.
        ActiveLicenseUnits = GetActiveLicenseUnits();
        IsCompliant = GetIsCompliant();
        AvailableLicenseUnits = GetAvailableLicenseUnits();
    }

    private int GetActiveLicenseUnits()
    {
        ViewEmployeeListTableAdapter adapter = new ViewEmployeeListTableAdapter();
        object val = adapter.CountActive();
        return val.ToInt();
    }

    private bool GetIsCompliant()
    {
        // Compliant when active employees do not exceed Units, or when Units is exactly 500, which
        // counts as compliant at any employee count.
        return (Units == 500) || (ActiveLicenseUnits <= Units);
    }

    private int GetAvailableLicenseUnits()
    {
        // Clamped at zero: Units 25 with 30 active gives 0, and with 20 active gives 5.
        int block = (Units - ActiveLicenseUnits);
        if (block < 0) { block = 0; }
        return block;
    }
}

/// <summary>
/// A scheduled task whose only work is dropping the cached license, so the next License read
/// reloads and re-verifies it from the database.
/// </summary>
public class LicenseChecker : ScheduledTask
{
    /// <summary>
    /// A single shared instance, created by the first StartChecking call.
    /// </summary>
    public static LicenseChecker Current;

    public LicenseChecker()
    {
        // The default and backup intervals hold the same value, and the task starts on the
        // default.
        _defaultInterval = 300000;
        _backupInterval = 300000;
        _interval = _defaultInterval;
    }

    public static void StartChecking()
    {
        // The instance is created only once, but Start is called on every StartChecking call.
        if (Current == null) { Current = new LicenseChecker(); }
        Current.Start();
    }

    protected override void ExecuteWork()
    {
        CheckLicense();
    }

    protected void CheckLicense()
    {
        LicenseManager.InvalidateLicense();
    }

    protected override void LogError(Exception x)
    {
        // Errors are logged under a fixed label, with the full exception text as the detail.
        EventManager.LogError("Licensing Error", null, "An unexpected error occurred during license checking.", x.ToString(), null);
    }
}

#endregion

#region LEGACY

public class EmployeeSelectedEventArgs : EventArgs
{
    public readonly ScopeArgs Args;

    /// <summary>
    /// Carries the ScopeArgs of the selected employee to event handlers.
    /// </summary>
    public EmployeeSelectedEventArgs(ScopeArgs inArgs)
    {
        Args = inArgs;
    }
}

public static class DataLog
{
    /// <summary>
    /// Logs a data-level event for the current user, with the record type and ID, the label, and
    /// the optional detail and time.
    /// </summary>
    public static void Log(RecordType inRecordType, int inRecordID, string inLabel, string inDetail = null, DateTime? inDateTime = null)
    {
        string ipAddress = null;
        // Outside a web request, HttpContext.Current or its Request is unavailable and the lookup
        // throws; the exception is swallowed and the entry is logged with a null address.
        try { ipAddress = HttpContext.Current.Request.UserHostAddress; }
        catch { }

        EventManager.Log(
            EventLevel.Data,
            inLabel,
            CurrentUser.EmployeeID,
            ipAddress,
            inRecordType,
            inRecordID,
            inDetail,
            null,
            inDateTime);
    }
}

#endregion

#region LEGACY: Framework

public static class FirstDayOfWeekExtensions
{
    public static DayOfWeek ToDayOfweek(this System.Web.UI.WebControls.FirstDayOfWeek inValue)
    {
        // Converts by enum name, so matching names map across. FirstDayOfWeek.Default has no
        // DayOfWeek counterpart and makes Enum.Parse throw ArgumentException.
        return (DayOfWeek)Enum.Parse(typeof(DayOfWeek), inValue.ToString());
    }
}

public static class DataExtensions
{
    /// <summary>
    /// Overwrites every string-typed column of the row with an empty string, including columns that
    /// already hold values; columns of other types are left alone.
    /// </summary>
    public static void SetStringsToEmpty(this DataRow inRow)
    {
        foreach (DataColumn col in inRow.Table.Columns)
        {
            if (col.DataType == typeof(string))
            {
                inRow[col] = String.Empty;
            }
        }
    }
}

#endregion
