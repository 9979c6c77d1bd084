using static Vallanor.Data.CorData;

/// <summary>
/// Builds the cues (a text and a link) that EmployeeViewControl lists in its Alerts group: the
/// state of the employee's work schedule that asks for an action.
/// </summary>
public static class CueManager
{
    public static CuesDataTable GetUserCues(int inEmployeeID, int inMode)
    {
        CuesDataTable cues = new CuesDataTable();
        bool own = (inMode == (int)EmployeeViewMode.Home);
        string url = own ? "~/WorkSchedule.aspx" : "~/WorkSchedule.aspx?id=" + inEmployeeID;

        switch (ScheduleManager.GetState(inEmployeeID))
        {
            case WorkflowState.InDraft:
                cues.AddCuesRow(own ? "Your work schedule has changes that are not submitted" : "Work schedule has changes that are not submitted", url);
                break;
            case WorkflowState.Submitted:
                cues.AddCuesRow(own ? "Your work schedule is awaiting approval" : "Work schedule is awaiting approval", url);
                break;
        }

        return cues;
    }
}
