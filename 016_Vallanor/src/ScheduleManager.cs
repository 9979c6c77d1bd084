/*
 * Moves an employee's work schedule through its workflow, and reads and edits the draft and
 * approved schedule rows. Transition looks up the applicable workflow transition and changes the
 * stored schedule rows. It then saves the new state, logs the transition and queues an alert, all
 * inside one transaction; RenderAlert builds the text of such an alert. GetProposedChanges and
 * GetValidationInfo compare day info rows and return messages keyed by date. The Validate methods
 * add errors to the shared Validator before DeleteByDate or CopyByDate edits draft rows.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Transactions;
using Vallanor.Data;
using static Vallanor.Data.WfData;
using static Vallanor.Data.CorData;
using static Vallanor.Data.EeData;
using static Vallanor.Data.PcyData;
using Vallanor.Data.CorDataTableAdapters;
using Vallanor.Data.EeDataTableAdapters;
using Vallanor.Data.PcyDataTableAdapters;

[DataObject]
public static class ScheduleManager
{
    /// <summary>
    /// Reads the employee's stored workflow state from the first status row, so at least one row
    /// must exist or the indexer throws.
    /// </summary>
    public static WorkflowState GetState(int inEmployeeID)
    {
        EmployeeWorkScheduleStatusTableAdapter statusAdapter = new EmployeeWorkScheduleStatusTableAdapter();
        EmployeeWorkScheduleStatusRow statusRow = statusAdapter.GetDataByEmployee(inEmployeeID)[0];
        return (WorkflowState) statusRow.WorkflowStateID;
    }

    /// <summary>
    /// Applies inAction to the employee's schedule. The transition is looked up with the stored
    /// state and the action as passed, before any auto-approval rewrite, and only the first match
    /// is used; when none applies, nothing changes. The data edits, state update, logging, alert
    /// queueing and concurrency snapshot share one TransactionScope, so a failure before Complete
    /// rolls back the enlisted work.
    /// </summary>
    public static void Transition(int inEmployeeID, WorkflowAction inAction, System.Web.UI.StateBag inViewState)
    {
        EmployeeWorkScheduleStatusTableAdapter statusAdapter = new EmployeeWorkScheduleStatusTableAdapter();
        WorkScheduleTableAdapter wsAdapter = new WorkScheduleTableAdapter();
        EmployeeWorkScheduleStatusRow statusRow = statusAdapter.GetDataByEmployee(inEmployeeID)[0];

        ViewWorkflowTransitionsDataTable transitions = WorkflowManager.GetApplicableByAction(RecordType.WorkSchedule, (WorkflowState) statusRow.WorkflowStateID, inAction, inEmployeeID);
        if (transitions.Count > 0)
        {
            ViewWorkflowTransitionsRow transition = transitions[0];
            using (TransactionScope scope = new TransactionScope())
            {
                // Auto approval marks employees whose submissions skip approval.
                bool auto = new ViewEmployeeListTableAdapter().GetDataByID(inEmployeeID)[0].ApprovalOptionID == (int)ApprovalOption.Auto;
                int newState = transition.ToWorkflowStateID;

                // For auto-approved employees a Submit runs the Approve branch below, so the draft
                // is published at once.
                if (auto && inAction == WorkflowAction.Submit)
                {
                    inAction = WorkflowAction.Approve;
                }

                switch (inAction)
                {
                    case WorkflowAction.Edit:
                        // A draft is created only when leaving Approved; editing from another
                        // state keeps the draft already there.
                        if (statusRow.WorkflowStateID == (int) WorkflowState.Approved)
                        {
                            wsAdapter.CreateDraft(inEmployeeID); 
                        }
                        break;
                    case WorkflowAction.Undo:
                        wsAdapter.DeleteByEmployeeAndState(inEmployeeID, true);
                        break;
                    // Approve deletes with the flag false before PublishDraft, so the old rows are
                    // gone before the draft is published; Undo above calls the same delete with
                    // true.
                    case WorkflowAction.Approve:
                        wsAdapter.DeleteByEmployeeAndState(inEmployeeID, false);
                        wsAdapter.PublishDraft(inEmployeeID);
                        break;
                }

                // The state still follows the looked-up transition, except that an auto-approved
                // submission lands on Approved rather than Submitted.
                if (newState == (int)WorkflowState.Submitted)
                {
                    if (auto)
                    {
                        newState = (int)WorkflowState.Approved;
                    }
                }

                // newState is written even when the switch did nothing, as for actions other than
                // Edit, Undo and Approve.
                statusRow.WorkflowStateID = newState;
                
                statusAdapter.Update(statusRow);
                // The log and alert carry the looked-up transition, so an auto-approved submission
                // is recorded with its Submit transition even though the stored state is Approved.
                // The employee is passed as both ids to the alert.
                WorkflowManager.LogTransition(inEmployeeID, transition, null, null);
                WorkflowManager.QueueTransitionAlert(inEmployeeID, inEmployeeID, transition, null);

                // Called before Complete, so it runs inside the same transaction scope as the
                // updates above.
                ConcurrencyManager.SaveState(inViewState, RecordType.WorkSchedule, inEmployeeID);
                scope.Complete();
            }
        }
    }

    /// <summary>
    /// Lists, for each date in the distinct work schedule, how the draft day differs from the
    /// approved day. The range is taken from the first and last rows, so those rows are expected in
    /// date order; both views are read once for that range and then searched by employee and date.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Select)]
    public static DayMessagesDataTable GetProposedChanges(int inEmployeeID)
    {
        DayMessagesDataTable result = new DayMessagesDataTable();
        ViewDayInfoTableAdapter vdiAdapter = new ViewDayInfoTableAdapter();
        DistinctWorkScheduleDataTable workSchedule = new DistinctWorkScheduleTableAdapter().GetData(inEmployeeID);
        if (workSchedule.Count > 0)
        {
            DateTime start = workSchedule[0].DayDate;
            DateTime end = workSchedule[workSchedule.Count - 1].DayDate;

            ViewDayInfoDataTable vdiDataApproved = vdiAdapter.GetDataByApproved(inEmployeeID, start, end);
            ViewDayInfoDataTable vdiDataDraft = vdiAdapter.GetDataByDraft(inEmployeeID, start, end);
            
            foreach (DistinctWorkScheduleRow row in workSchedule)
            {
                ViewDayInfoRow oldDay = vdiDataDraft.FindByEmployeeIDDayDate(inEmployeeID, row.DayDate);
                ViewDayInfoRow newDay = vdiDataApproved.FindByEmployeeIDDayDate(inEmployeeID, row.DayDate);

                // The message reads from the approved minutes (newDay) to the draft minutes
                // (oldDay), e.g. approved 480 and draft 420 give the hours of 480 first, then
                // those of 420.
                if (oldDay.MinutesInDay != newDay.MinutesInDay)
                {
                    result.AddDayMessagesRow(row.DayDate, "From " + newDay.MinutesInDay.MinutesToHoursString() + " to " + oldDay.MinutesInDay.MinutesToHoursString() + " hour(s)");
                }

                // A null telework flag counts as not teleworking, so null against false adds no
                // message; the text names the draft's telework status.
                bool oldTelework = !oldDay.IsIsTeleworkNull() && oldDay.IsTelework;
                bool newTelework = !newDay.IsIsTeleworkNull() && newDay.IsTelework;

                if (oldTelework != newTelework)
                {
                    result.AddDayMessagesRow(row.DayDate, (oldTelework ? "Teleworking" : "Not Teleworking"));
                }
            }
        }

        return result;
    }

    /// <summary>
    /// True only when a draft day row exists for inDate and is active; no row counts as inactive.
    /// </summary>
    public static bool ValidateDraftDateActive(int inEmployeeID, DateTime inDate)
    {
        ViewDayInfoTableAdapter vdiAdapter = new ViewDayInfoTableAdapter();
        ViewDayInfoDataTable vdiData = vdiAdapter.GetDataByDraft(inEmployeeID, inDate, inDate);
        return (vdiData.Count > 0 && vdiData[0].ActiveDate);
    }

    /// <summary>
    /// Adds an error only when the range is reversed, so equal dates pass, and returns
    /// Validator.IsValid.
    /// </summary>
    public static bool ValidateDeleteDates(DateTime inStart, DateTime inEnd)
    {
        if (inEnd < inStart)
        {
            Validator.AddError("Start date cannot be before End date.");
        }
        return Validator.IsValid;
    }

    /* Deletes draft Work Schedule information on a specified date range. */
    public static void DeleteByDate(int inEmployeeID, DateTime inStart, DateTime inEnd)
    {
        WorkScheduleTableAdapter wsAdapter = new WorkScheduleTableAdapter();
        // Removes draft rows between inStart and inEnd; CopyByDate calls this inside its
        // transaction to clear the target range before inserting.
        wsAdapter.DeleteByDraftAndEmployeeAndDate(inEmployeeID, inStart, inEnd);
    }

    /// <summary>
    /// Every check runs, so all errors are collected in Validator at once. The target must start
    /// strictly after the source ends, so the ranges cannot overlap. All four endpoints must be
    /// active draft dates; dates between them are not checked.
    /// </summary>
    public static bool ValidateCopyDates(int inEmployeeID, DateTime inFromStart, DateTime inFromEnd, DateTime inToStart, DateTime inToEnd)
    {
        if (inFromEnd < inFromStart)
        {
            Validator.AddError("From Start date cannot be before From End date.");
        }
        if (inToEnd < inToStart)
        {
            Validator.AddError("To Start date cannot be before To End date.");
        }
        if (inToStart <= inFromEnd)
        {
            Validator.AddError("To Start date cannot be before, or the same as, From End date.");
        }

        if (!ValidateDraftDateActive(inEmployeeID, inFromStart))
        {
            Validator.AddError("From Start date is not active for the selected employee.");
        }
        if (!ValidateDraftDateActive(inEmployeeID, inFromEnd))
        {
            Validator.AddError("From End date is not active for the selected employee.");
        }
        if (!ValidateDraftDateActive(inEmployeeID, inToStart))
        {
            Validator.AddError("To Start date is not active for the selected employee.");
        }
        if (!ValidateDraftDateActive(inEmployeeID, inToEnd))
        {
            Validator.AddError("To End date is not active for the selected employee.");
        }
        return Validator.IsValid;
    }

    /// <summary>
    /// Fills the target range with repeated copies of the source draft rows, each pass shifted by
    /// the source length, then replaces the target's draft rows with them. Only MinutesInDay is
    /// copied, plus the telework flag when inIncludeTelework is set; a null minute value stays
    /// unset on the new row.
    /// </summary>
    public static void CopyByDate(int inEmployeeID, DateTime inFromStart, DateTime inFromEnd, DateTime inToStart, DateTime inToEnd, bool inIncludeTelework)
    {
        WorkScheduleTableAdapter wsAdapter = new WorkScheduleTableAdapter();
        WorkScheduleDataTable wsData = new WorkScheduleDataTable();

        // Offset between the two starts, then the source's length for each later pass. For
        // example, source 1–7 and target 8–21 give diff 7 and 7 days, so passes 1 and 2 fill 8–14
        // and 15–21.
        int diff = Convert.ToInt32((inToStart - inFromStart).TotalDays);
        // The +1 makes the length inclusive: days 1 and 7 are 6 days apart, but the range holds 7
        // days.
        int sourceDays = Convert.ToInt32((inFromEnd - inFromStart).TotalDays) + 1;
        using (TransactionScope scope = new TransactionScope())
	{
		// The source is read once and reused on every pass; source days with no draft row produce
		// no target row.
		WorkScheduleDataTable source = wsAdapter.GetDataByDraftAndEmployeeAndDate(inEmployeeID, inFromStart, inFromEnd);
       
        bool urgentExit = false;
        // The loop has no condition and ends only through the break below, once a shifted date
        // passes inToEnd or when the source is empty. With source 1–7 and target 8–17, pass 2 adds
        // 15–17, then 18 exceeds inToEnd and the copy stops.
        for (int i = 1; ; i++)
        {
            foreach (WorkScheduleRow row in source)
            {
                WorkScheduleRow newRow = wsData.NewWorkScheduleRow();
                newRow.EmployeeID = inEmployeeID;
                newRow.IsDraft = true;
                newRow.DayDate = row.DayDate.AddDays(diff + sourceDays * (i - 1));
                if (newRow.DayDate > inToEnd)
                {
                    urgentExit = true;
                    break;
                }
                if (!row.IsMinutesInDayNull())
                {
                    newRow.MinutesInDay = row.MinutesInDay;
                }
                newRow.IsTelework = (inIncludeTelework && row.IsTelework);
                wsData.AddWorkScheduleRow(newRow);
            }
            if (urgentExit || source.Count == 0)
            {
                break;
            }
        }
        // The target is cleared only after all new rows are built. The delete and the inserts done
        // by Update both run in the scope, so a failure before Complete keeps the old target rows.
        DeleteByDate(inEmployeeID, inToStart, inToEnd);
        wsAdapter.Update(wsData);
        scope.Complete();
    }
    }

    /// <summary>
    /// Builds an alert's subject and body for a transition. The actor named is CurrentUser, and the
    /// affected employee is added after "for" only when different. "for approval" is added when the
    /// transition leads to Submitted, and a Reject out of Submitted adds a notice to ignore earlier
    /// submission alerts. The body ends with a link to the work schedule page carrying the
    /// employee's id.
    /// </summary>
    public static void RenderAlert(int inEmployeeID, ViewWorkflowTransitionsRow inTransitionRow, out string outSubject, out string outBody)
    {
        ViewEmployeeListTableAdapter empAdapter = new ViewEmployeeListTableAdapter();

        outSubject = "Work Schedule " + inTransitionRow.EventDescription.ToTitleCase();

        StringBuilder body = new StringBuilder();

        body.Append(empAdapter.GetDataByID(CurrentUser.EmployeeID)[0].FullName);
        body.Append(" has ");
        body.Append(inTransitionRow.EventDescription);
        body.Append(" work schedule changes");

        if (inEmployeeID != CurrentUser.EmployeeID)
        {
            body.Append(" for ");
            body.Append(empAdapter.GetDataByID(inEmployeeID)[0].FullName);
        }

        if (inTransitionRow.ToWorkflowStateID == (int)WorkflowState.Submitted)
        {
            body.Append(" for approval");
        }

        body.Append(".");

        if (inTransitionRow.FromWorkflowStateID == (int)WorkflowState.Submitted && inTransitionRow.WorkflowActionID == (int)WorkflowAction.Reject)
        {
            body.Append(" Please ignore any previous submission notifications until further notice.");
        }

        body.AppendLine();
        body.AppendLine();
        body.AppendLine("See the link below for details.");
        body.AppendLine();

        body.AppendLine(PageIndex.WorkSchedule.GetUrl() + "?id=" + inEmployeeID.ToString());

        outBody = body.ToString();
    }

    /// <summary>
    /// Checks a range of draft or approved day info and returns warnings keyed by date. It flags
    /// leave on inactive days or beyond the day's minutes, working time on non-working days, and
    /// day lengths the policy lacks. It also checks work and telework period totals when the policy
    /// or period changes, dating that message the day before the change.
    /// </summary>
    [DataObjectMethod(DataObjectMethodType.Select)]
    public static DayMessagesDataTable GetValidationInfo(int inEmployeeID, bool inDraft, DateTime inStartDate, DateTime inEndDate)
    {
        DayMessagesDataTable result = new DayMessagesDataTable();
        WorkSchedulePolicyRulesDataTable wpData = new WorkSchedulePolicyRulesTableAdapter().GetData();
        wpData.Select(null, "WorkSchedulePolicyID, MinutesInDay");

        ViewWorkSchedulePoliciesUnitsInPeriodDataTable wsData = new ViewWorkSchedulePoliciesUnitsInPeriodTableAdapter().GetData();
        
        TeleworkPoliciesDataTable tpData = new TeleworkPoliciesTableAdapter().GetData();

        ViewDayInfoDataTable dayInfo = null;
        if (inDraft)
        {
            dayInfo = new ViewDayInfoTableAdapter().GetDataByDraft(inEmployeeID, inStartDate, inEndDate);
        }
        else
        {
            dayInfo = new ViewDayInfoTableAdapter().GetDataByApproved(inEmployeeID, inStartDate, inEndDate);
        }

        // State carried across days: periodCount sums minutes and periodUnits telework days in the
        // current period, and periodDays counts its active days. The nullable ids hold the current
        // policy and period once the first active day sets them.
        int periodCount = 0;
        int periodUnits = 0;
        int? wsPolicyType = null;
        int? wsPeriod = null;
        int? ttPolicyType = null;
        int? ttPeriod = null;
        int periodDays = 0;
        int periodLength = 0;

        foreach (ViewDayInfoRow day in dayInfo)
        {
            // Leave is checked on every day, active or not; all later checks and totals use active
            // days only.
            if (day.AllLeaveRequestMinutesSum > 0)
            {
                if (!day.ActiveDate)
                {
                    result.AddDayMessagesRow(day.DayDate, "Leave time should not be booked on days where the employee is inactive or has no published calendar.");
                }
                else if (day.AllLeaveRequestMinutesSum > day.MinutesInDay)
                {
                    result.AddDayMessagesRow(day.DayDate, "Leave time should not exceed the working time for the day.");
                }
            }

            if (day.ActiveDate)
            {
                if (wsPolicyType == null)
                {
                    wsPolicyType = day.WorkSchedulePolicyID;
                    wsPeriod = day.SchedulePeriodID;
                }

                // At a boundary the closing period is looked up by the old policy id. Its minimum
                // is checked only when periodDays equals periodLength, the length stored at the
                // previous boundary. At the first boundary periodLength is still 0, so the period
                // open at the range's start is not checked.
                if (wsPeriod != day.SchedulePeriodID || wsPolicyType != day.WorkSchedulePolicyID)
                {
                    ViewWorkSchedulePoliciesUnitsInPeriodRow period = wsData.FindByWorkSchedulePolicyID((int)wsPolicyType);

                    if (periodDays == periodLength)
                    {
                        int minMinutesInPeriod = period.MinutesInPeriod;
                        if (periodCount < minMinutesInPeriod)
                        {
                            // E.g. a minimum of 4800 minutes against a count of 4500 reports the
                            // missing 300 minutes as hours.
                            result.AddDayMessagesRow(day.DayDate.AddDays(-1), "The work schedule period ending on this date does not have the minimum expected hours (missing " + (minMinutesInPeriod - periodCount).MinutesToHoursString() + " hour(s)).");
                        }
                    }

                    periodDays = 0;
                    periodCount = 0;
                    wsPeriod = day.SchedulePeriodID;
                    // periodLength comes from the old policy's period type; only after that does
                    // the policy id move to the new day's.
                    periodLength = ((WorkSchedulePeriod)period.WorkSchedulePeriodID).GetDaysInPeriod();
                    wsPolicyType = day.WorkSchedulePolicyID;
                }

                if (ttPolicyType == null)
                {
                    ttPolicyType = day.TeleworkPolicyID;
                    ttPeriod = day.TeleworkPeriodID;
                }

                // Telework periods are tracked apart from work periods. The telework days of the
                // closing period are compared with the old policy's MaxDays, e.g. 3 days against a
                // maximum of 2 reports 1 extra.
                if (ttPeriod != day.TeleworkPeriodID || ttPolicyType != day.TeleworkPolicyID)
                {
                    TeleworkPoliciesRow policy = tpData.FindByTeleworkPolicyID((int)ttPolicyType);
                    int maximumDays = policy.MaxDays;

                    if (periodUnits > maximumDays)
                    {
                        result.AddDayMessagesRow(day.DayDate.AddDays(-1), "The telework schedule period ending on this date has more than the allowed number of telework days (" + (periodUnits - maximumDays).ToString() + " day(s) extra).");
                    }

                    periodUnits = 0;
                    ttPeriod = day.TeleworkPeriodID;
                    ttPolicyType = day.TeleworkPolicyID;
                }

                if (day.MinutesInDay > 0 && day.WorkingDefaultMinutesInDay == 0)
                {
                    result.AddDayMessagesRow(day.DayDate, "Scheduled working time during non-working day.");
                }

                // Days at their default length skip this check; otherwise a rule row must exist
                // with the day's policy id and exactly this length.
                if (day.MinutesInDay > 0 && day.WorkingDefaultMinutesInDay != day.MinutesInDay)
                {
                    if (wpData.Select("WorkSchedulePolicyID = " + day.WorkSchedulePolicyID.ToString() + " AND MinutesInDay = " + day.MinutesInDay.ToString()).Length == 0)
                    {
                        result.AddDayMessagesRow(day.DayDate, "Scheduled day length is invalid for work schedule policy in effect on this date.");
                    }
                }

                // On days with a calendar date value, the office closure minutes count toward the
                // period instead of the scheduled minutes.
                if (!day.IsCalendarDateNull())
                {
                    periodCount += day.OfficeClosureMinutes;
                }
                else
                {
                    periodCount += day.MinutesInDay;
                }

                if (!day.IsIsTeleworkNull() && day.IsTelework)
                {
                    periodUnits++;
                }

                periodDays++;
            }
        }

        return result;
    }
}
