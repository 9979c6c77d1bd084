/*
 * Creates, edits, validates, moves through workflow and deletes leave requests and their per-day
 * date rows, and builds warning, summary and alert text for them. Save writes the request and
 * replaces its date rows in one transaction. Transition validates the stored dates again before
 * submitting or finalizing. It then updates the request, its date rows, the workflow log and the
 * alert queue together. Validation errors go to the shared Validator instead of being returned, so
 * callers check Validator.IsValid afterwards. Day capacity and active-date data come from the
 * approved day-info view.
 */
using System;
using System.Text;
using System.Transactions;
using static Vallanor.Data.CorData;
using Vallanor.Data.CorDataTableAdapters;
using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;
using static Vallanor.Data.PcyData;
using Vallanor.Data.PcyDataTableAdapters;
using Vallanor.Data.SysDataTableAdapters;
using static Vallanor.Data.WfData;
using Vallanor.Data.WfDataTableAdapters;

public static class LeaveManager
{
    /// <summary>
    /// Accepts a transition ID only if it is in the list WorkflowManager returns for the row's
    /// current state and employee. The optional public flag is written only when supplied.
    /// </summary>
    public static void Transition(LeaveRequestsRow inRequestRow, int inTransitionID, string inComments = null, bool? inIsPublic = null)
    {
        ViewWorkflowTransitionsDataTable applicableTransitionsTable = WorkflowManager.GetApplicable(RecordType.LeaveRequest, (WorkflowState)inRequestRow.WorkflowStateID, inRequestRow.EmployeeID);
        ViewWorkflowTransitionsRow transitionRow = applicableTransitionsTable.FindByWorkflowTransitionID(inTransitionID);
        if (transitionRow == null)
        {
            Validator.AddError("Invalid action for this record. The record may have changed since you last accessed this page.");
            return;
        }
        int toStateID = transitionRow.ToWorkflowStateID;
        // Need to check dates, if going to submitted or about to be finalized.
        if (toStateID == (int)WorkflowState.LeaveRequestSubmitted ||
            transitionRow.FromWorkflowStateID == (int)WorkflowState.LeaveRequestInactive && toStateID == (int)WorkflowState.LeaveRequestFinalized)
        {
            // The stored first and last date rows supply the start and end hours, so validation
            // checks what was saved. At least one date row must exist.
            ViewLeaveRequestDatesDataTable dates = new ViewLeaveRequestDatesTableAdapter().GetDataByRequest(inRequestRow.LeaveRequestID);
            ViewLeaveRequestDatesRow startRow = dates[0];
            ViewLeaveRequestDatesRow endRow = dates[dates.Count - 1];
            // Passes the request's own ID so its existing dates do not count as overlapping with
            // itself.
            ValidateForSave(inRequestRow.EmployeeID, inRequestRow.StartDate, inRequestRow.EndDate, startRow.ComputedHours, endRow.ComputedHours,
                inRequestRow.LeaveTypeID, inRequestRow.LeaveRequestID);
        }
        // IsValid reflects every error on the shared Validator, not only those ValidateForSave
        // just added. When dates are not checked, only errors added earlier can block the
        // transition.
        if (Validator.IsValid)
        {
            // Employees whose approval option is Auto skip the approval step: submitting
            // goes straight to finalized.
            if (toStateID == (int)WorkflowState.LeaveRequestSubmitted &&
                new ViewEmployeeListTableAdapter().GetDataByID(inRequestRow.EmployeeID)[0].ApprovalOptionID == (int)ApprovalOption.Auto)
            {
                toStateID = (int)WorkflowState.LeaveRequestFinalized;
            }
            // The state change, the copy of that state onto every date row, the log entry and the
            // queued alert commit together or not at all. The log reuses the row's Modified time,
            // so both carry the same timestamp.
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
            {
                inRequestRow.WorkflowStateID = toStateID;
                if (inIsPublic != null)
                {
                    inRequestRow.IsPublic = (bool)inIsPublic;
                }
                inRequestRow.Modified = App.GetNow();
                new LeaveRequestsTableAdapter().Update(inRequestRow);
                new LeaveRequestDatesTableAdapter().UpdateStateByRequest(inRequestRow.WorkflowStateID, inRequestRow.LeaveRequestID);
                WorkflowManager.LogTransition(inRequestRow.LeaveRequestID, transitionRow, inComments, inRequestRow.Modified);
                WorkflowManager.QueueTransitionAlert(
                    inRequestRow.LeaveRequestID, inRequestRow.EmployeeID, transitionRow, inComments);
                scope.Complete();
            }
        }
    }
    public static int Save(int inEmployeeID, DateTime inStartDate, DateTime inEndDate, decimal inStartHours, decimal inEndHours,
        int inLeaveTypeID, int inLeaveSubTypeID, bool inIsIllness, string inNotes, LeaveRequestsDataTable inRequestTable)
    {
        // Create or spoof a delete/insert operation (our approach makes it easier to write our editors).
        LeaveRequestsRow requestRow;
        // A null table means a new request, which starts inactive and public. Otherwise the first
        // row of the supplied table is edited in place.
        if (inRequestTable == null)
        {
            inRequestTable = new LeaveRequestsDataTable();
            requestRow = inRequestTable.NewLeaveRequestsRow();
            requestRow.WorkflowStateID = (int)WorkflowState.LeaveRequestInactive;
            requestRow.IsPublic = true;
        }
        else
        {
            requestRow = inRequestTable[0];
        }
        // Set fields that a user can edit.
        requestRow.EmployeeID = inEmployeeID;
        requestRow.LeaveTypeID = inLeaveTypeID;
        // -1 stands for no subtype and stores null.
        if (inLeaveSubTypeID != -1)
        {
            requestRow.LeaveTypeSubTypeID = inLeaveSubTypeID;
        }
        else
        {
            requestRow.SetLeaveTypeSubTypeIDNull();
        }
        requestRow.IsIllness = inIsIllness;
        requestRow.StartDate = inStartDate;
        requestRow.EndDate = inEndDate;
        requestRow.Notes = inNotes;
        requestRow.Modified = App.GetNow();
        // Add request row to the table if it is new
        string auditDescription = "edited";
        // A new row is still detached here, and adding it to the table makes the adapter insert it
        // instead of updating it.
        if (requestRow.RowState == System.Data.DataRowState.Detached)
        {

            auditDescription = "created";
            inRequestTable.AddLeaveRequestsRow(requestRow);
        }
        // Save all info in tranasaction.
        ViewDayInfoDataTable dayTable = new ViewDayInfoTableAdapter().GetDataByApproved(requestRow.EmployeeID, requestRow.StartDate, requestRow.EndDate);
        using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
        {
            // SaveDates and the log entry read LeaveRequestID after this Update, so a new row
            // needs its generated key written back by the adapter.
            new LeaveRequestsTableAdapter().Update(requestRow);
            SaveDates(dayTable, requestRow, inStartHours, inEndHours);
            // Log
            DataLog.Log(RecordType.LeaveRequest, requestRow.LeaveRequestID, "User " + auditDescription + " request", inDateTime: requestRow.Modified);
            scope.Complete();
        }
        return requestRow.LeaveRequestID;
    }
    private static void SaveDates(ViewDayInfoDataTable inDayTable, LeaveRequestsRow inRequestRow, decimal inStartHours, decimal inEndHours)
    {
        LeaveRequestDatesDataTable dateTable = new LeaveRequestDatesDataTable();
        // Minutes stays null for a full day, and only a partial first or last day stores a value.
        // On a 480-minute day, start minutes of 240 are stored, while 480 leaves Minutes null.
        // When start and end fall on the same day, only the first-day branch runs and the end
        // hours are ignored.
        int startMinutes = inStartHours.HoursToMinutes();
        int endMinutes = inEndHours.HoursToMinutes();
        LeaveRequestDatesRow dateRow;
        foreach (ViewDayInfoRow dayRow in inDayTable)
        {
            dateRow = dateTable.NewLeaveRequestDatesRow();
            dateRow.LeaveRequestID = inRequestRow.LeaveRequestID;
            dateRow.DayDate = dayRow.DayDate;
            dateRow.EmployeeID = inRequestRow.EmployeeID;
            dateRow.LeaveTypeID = inRequestRow.LeaveTypeID;
            // Transition later keeps this copied state in step through UpdateStateByRequest.
            dateRow.WorkflowStateID = inRequestRow.WorkflowStateID;
            dateRow.Processed = false;
            // First day.
            if (dayRow.DayDate == inRequestRow.StartDate)
            {
                if (startMinutes != dayRow.MinutesInDay)
                {
                    dateRow.Minutes = startMinutes;
                }
            }
            // Last day. Different from first?
            else if (dayRow.DayDate == inRequestRow.EndDate && endMinutes != dayRow.MinutesInDay)
            {
                dateRow.Minutes = endMinutes;
            }
            dateTable.AddLeaveRequestDatesRow(dateRow);
        }
        // Clear existing dates for the request, then save the new ones.
        LeaveRequestDatesTableAdapter dateAdapter = new LeaveRequestDatesTableAdapter();
        // All old rows are deleted and the new set inserted inside the caller's transaction, so a
        // shortened range leaves no stray days.
        dateAdapter.DeleteByRequest(inRequestRow.LeaveRequestID);
        dateAdapter.Update(dateTable);
    }
    public static void DeleteRequest(int inRequestID)
    {
        using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
        {
            // The date rows are deleted before the parent request, and both deletes share one
            // transaction.
            new LeaveRequestDatesTableAdapter().DeleteByRequest(inRequestID);
            new LeaveRequestsTableAdapter().DeleteByID(inRequestID);
            scope.Complete();
        }
    }
    public static string GetWarnings(ViewLeaveRequestsRow inRequestRow)
    {
        string warnings = null;
        // Checking the request's current balance for problems is pointless once s/he has submitted it.
        if (inRequestRow.WorkflowStateID < (int)WorkflowState.LeaveRequestSubmitted)
        {
            // We look at the current balances for the selected type, as of the request's start date.
            ViewTimeBalancesDataTable balanceTable = new ViewTimeBalancesTableAdapter().GetDataByEmployeeAndDate(inRequestRow.StartDate,
                inRequestRow.EmployeeID, inRequestRow.LeaveTypeID);
            // If we have a balance to report on.
            if (balanceTable.Count > 0)
            {
                ViewTimeBalancesRow balanceRow = balanceTable[0];
                // Check balances for typical limit problems.
                if (balanceRow.AccrualTypeID != (int)AccrualType.NoBalanceTracked &&
                    !balanceRow.IsAsOfAvailableHoursNull() && !balanceRow.IsYearEndBalanceHoursNull())
                {
                    // Get attributes of this request's start date.
                    ViewDayInfoDataTable dayTable = new ViewDayInfoTableAdapter().GetDataByApproved(
                        inRequestRow.EmployeeID, inRequestRow.StartDate, inRequestRow.StartDate);
                    if (dayTable.Count > 0)
                    {
                        ViewDayInfoRow dayRow = dayTable[0];
                        // Get policy limits.
                        LeaveTypePoliciesTableAdapter adapter = new LeaveTypePoliciesTableAdapter();
                        // The policy is matched on leave type plus the service years and category
                        // on the start date. With no match, the allowed overdraw stays 0.
                        LeaveTypePoliciesDataTable policyTable = adapter.GetDataByTypeAndCategoryAndServiceYears
                            (inRequestRow.LeaveTypeID, dayRow.ServiceYears, dayRow.EmployeeCategoryID);
                        int allowedOverdraw = 0;
                        if (policyTable.Count > 0)
                        {
                            allowedOverdraw = policyTable[0].OverdrawLimit;
                        }
                        // We'll subtract this request's current hours, since it doesn't make sense to warn 
                        // if a request is automatically going to exceed the limit. Pending requests zero out, since
                        // other requests may get approved. If approved our draft would already be subtracted.
                        decimal requestHours = 0;
                        if (inRequestRow.WorkflowStateID < (int)WorkflowState.LeaveRequestFinalized)
                        {
                            requestHours = inRequestRow.TotalHours;
                        }
                        // Now check as-of balance.
                        decimal overdraw = balanceRow.AsOfAvailableHours - requestHours;
                        if (overdraw < -allowedOverdraw)
                        {
                            if (warnings == null) { warnings = string.Empty;}
                            warnings += "- More than " + allowedOverdraw + " hours(s) are being borrowed that will not be accrued at the request start date.\r\n";
                        }
                        // Now check year-end balance.
                        overdraw = balanceRow.YearEndBalanceHours - requestHours;
                        if (overdraw < -allowedOverdraw)
                        {
                            if (warnings == null) { warnings = string.Empty; }
                            warnings += "- More than " + allowedOverdraw + " hours(s) are being borrowed that will not be accrued at year end.\r\n";
                        }
                    }
                }
            }
        }

        // Null when nothing was found, otherwise one line per problem, each ending in CRLF.
        return warnings;
    }
    public static bool ValidateForSave(int inEmployeeID, DateTime inStartDate, DateTime inEndDate,
            decimal inStartHours, decimal inEndHours, int inLeaveTypeID, int inLeaveRequestID = -1)
    {
        // The type is loaded before any check, so an unknown type ID fails here on index 0.
        LeaveTypesRow typeRow = new LeaveTypesTableAdapter().GetDataByID(inLeaveTypeID)[0];
        // The checks form an else-if chain, so at most one of the first three errors is added. The
        // per-day checks run only when all three pass.
        if (inStartDate > inEndDate)
        {
            Validator.AddError("The start date must be before or the same as the end date.");
        }
        else if ((inEndDate - inStartDate).TotalDays >= 2 && new ViewLeaveRequestDatesTableAdapter().GetDataByOverlap(
                inEmployeeID, inStartDate.AddDays(1), inEndDate.AddDays(-1), inLeaveRequestID).Count > 0)
        {
            Validator.AddError("The dates of this request are invalid because they overlap with another request.");
        }
        else if (new ViewDayInfoTableAdapter().GetDataByInactiveDate(inEmployeeID, inStartDate, inEndDate).Count > 0)
        {
            Validator.AddError("The dates of this request are invalid because they span dates where the employee is inactive or where there is no published calendar.");
        }
        else
        {
            // For a single-day request both calls check the same date, once with the start hours
            // and once with the end hours.
            ValidateDate(inEmployeeID, inStartDate, inStartHours, "start", typeRow);
            ValidateDate(inEmployeeID, inEndDate, inEndHours, "end", typeRow);
        }
        return Validator.IsValid;
    }
    private static bool ValidateDate(int inEmployeeID, DateTime inDate, decimal inHours, string inDayLabel, LeaveTypesRow inLeaveTypeRow)
    {
        int minutesInDay, minutes, availableMinutes, calendarID, categoryID;
        // By the order of the out parameters, minutesInDay receives the working default minutes
        // and minutes receives the day's scheduled minutes.
        GetInfoForDate(inEmployeeID, inDate, out minutesInDay, out minutes, out availableMinutes, out calendarID, out categoryID);
        if (calendarID == -1)
        {
            Validator.AddError("The " + inDayLabel.ToLower() + " date is invalid for this employee. They must be active and a calendar must be published for the specified date.");
        }
        else if (minutesInDay == 0)
        {
            Validator.AddError("The " + inDayLabel.ToLower() + " date is invalid because it is a non-working day.");
        }
        else if (!inLeaveTypeRow.IsPaid && inHours != minutes.MinutesToHours())
        {
            Validator.AddError(inDayLabel.ToTitleCase() + " - Unpaid time can be requested in whole days only.");
        }
        else if (inHours <= 0 || inHours > availableMinutes.MinutesToHours())
        {
            Validator.AddError(inDayLabel.ToTitleCase() + " hours must be greater than 0 and less than or the same as the remaining working time on that date.");
        }
        // Returns the shared Validator state, so an earlier error makes this false even when this
        // date passed.
        return Validator.IsValid;
    }
    public static void GetInfoForDate(int inEmployeeID, DateTime inDate, out int outWorkingMinutes, out int outMinutes,
        out int outAvailableMinutes, out int outCalendarID, out int outCategoryID)
    {
        ViewDayInfoTableAdapter adapter = new ViewDayInfoTableAdapter();
        ViewDayInfoDataTable dayTable = adapter.GetDataByApproved(inEmployeeID, inDate, inDate);
        // Default to a bad calendar ID. This will be null if there is no calendar, indicating that an employees is potentially
        // inactive or the date is out of range. This is very important for the UI.
        outWorkingMinutes = -1;
        outMinutes = -1;
        outAvailableMinutes = -1;
        outCalendarID = -1;
        outCategoryID = -1;
        if (dayTable.Count > 0)
        {
            ViewDayInfoRow requestDateRow = dayTable[0];
            // The calendar ID may have been updated to -1 if the employee is inactive.
            if (requestDateRow.ActiveDate)
            {
                outMinutes = requestDateRow.MinutesInDay;
                // available minutes = minutes in day - booked request time
                outAvailableMinutes = outMinutes - requestDateRow.AllLeaveRequestMinutesSum;
                // The day could be over booked, so don't let it be negative.
                if (outAvailableMinutes < 0) { outAvailableMinutes = 0; }
                outWorkingMinutes = requestDateRow.WorkingDefaultMinutesInDay;
                outCalendarID = requestDateRow.CalendarID;
                outCategoryID = requestDateRow.EmployeeCategoryID;
            }
        }
    }
    public static string GetTotalTimeString(ViewLeaveRequestsRow inRequestRow)
    {
        // DayCount 2 with HourCount 3.5 gives "2 whole day(s) & 3.50 hour(s), or a total of"
        // followed by TotalHours. Hours alone give just "3.50 hour(s)" with no total, and zero of
        // both gives an empty string.
        string timeString = string.Empty;
        bool whole = false;
        // Day hours.
        if (inRequestRow.DayCount > 0)
        {
            timeString += inRequestRow.DayCount.ToString() + " whole day(s)";
            whole = true;
        }
        // Fractional hours.
        if (inRequestRow.HourCount > 0)
        {
            if (whole)
            {
                timeString += " & ";
            }
            timeString += inRequestRow.HourCount.ToString("N2") + " hour(s)";
        }
        // Total.
        if (whole)
        {
            timeString += ", or a total of " + inRequestRow.TotalHours.ToString("N2") + " hour(s)";
        }
        return timeString;
    }
    public static void RenderAlert(int inEmployeeID, ViewWorkflowTransitionsRow inTransitionRow, int inLeaveRequestID, string inComments, out string outSubject, out string outBody)
    {
        // The sender named in the message is the current user, not the request's employee. The
        // "for" clause names the employee only when the two differ.
        ViewEmployeeListDataTable empTable = new ViewEmployeeListTableAdapter().GetDataByID(CurrentUser.EmployeeID);
        outSubject = "Leave Request " + inTransitionRow.EventDescription.ToTitleCase();
        StringBuilder message = new StringBuilder();
        message.Append(empTable[0].FullName);
        message.Append(" has ");
        message.Append(inTransitionRow.EventDescription);
        message.Append(" a leave request");
        if (inEmployeeID != CurrentUser.EmployeeID)
        {
            message.Append(" for ");
            message.Append(new ViewEmployeeListTableAdapter().GetDataByID(inEmployeeID)[0].FullName);
        }
        // Only transitions into Submitted add "for approval".
        if (inTransitionRow.ToWorkflowStateID == (int)WorkflowState.LeaveRequestSubmitted)
        {
            message.Append(" for approval");
        }
        message.AppendLine(".");

        // Get details for request.
        ViewLeaveRequestsRow request = new ViewLeaveRequestsTableAdapter().GetDataByID(inLeaveRequestID)[0];
        // Get starting and ending minutes.
        ViewLeaveRequestDatesDataTable datesTable = new ViewLeaveRequestDatesTableAdapter().GetDataByRequest(inLeaveRequestID);
        ViewLeaveRequestDatesRow startDate = datesTable[0];
        ViewLeaveRequestDatesRow endDate = datesTable[datesTable.Count - 1];
        // Render.
        message.AppendLine();
        message.Append("\tEMPLOYEE:  ");
        message.AppendLine(request.EmployeeFullName);
        message.Append("\tSTART:  ");
        message.Append(request.StartDate.ToShortDateString());
        if (!startDate.IsMinutesNull())
        {
            message.Append(" - ");
            message.Append(startDate.Minutes.MinutesToHoursString());
            message.Append(" hour(s)");
        }
        message.AppendLine();
        message.Append("\tEND:  ");
        message.Append(request.EndDate.ToShortDateString());
        if (!endDate.IsMinutesNull())
        {
            message.Append(" - ");
            message.Append(endDate.Minutes.MinutesToHoursString());
            message.Append(" hour(s)");
        }
        message.AppendLine();
        message.Append("\tTOTAL:  ");
        message.AppendLine(request.TotalHours.ToString("N2") + " hour(s)");
        message.Append("\tTYPE:  ");
        message.AppendLine(request.LeaveType);
        message.Append("\tNOTES:  ");
        // Empty notes print as N/A, and null comments leave out the comments section.
        message.AppendLine(request.Notes == string.Empty ? "N/A" : request.Notes);
        if (inComments != null)
        {
            message.AppendLine();
            message.AppendLine("\tUSER COMMENTS:");
            message.Append("\t");
            message.AppendLine(inComments);
        }
        message.AppendLine();
        message.AppendLine("See the link below for details.");
        message.AppendLine();
        // The link passes the request ID as the id query value.
        message.AppendLine(PageIndex.LeaveRequestDetails.GetUrl() + "?id=" + inLeaveRequestID);
        outBody = message.ToString();
    }
}
