using System;

/// <summary>
/// The views EmployeeViewControl shows: the home page, a manager's view of an employee and the
/// work schedule page. CueManager reads the value as an int.
/// </summary>
public enum EmployeeViewMode
{
    Home = 1,
    Manager = 2,
    Schedule = 3
}

/// <summary>
/// The actions of the stateless alerts (WorkflowStatelessAlerts.WorkflowActionID).
/// </summary>
public enum AlertAction
{
    Added = WorkflowAction.Add,
    Updated = WorkflowAction.Edit
}

/// <summary>
/// The record types of the stateless alerts (WorkflowStatelessAlerts.RecordTypeID).
/// </summary>
public enum DataRecordType
{
    Demographics = RecordType.EmployeeDemographicData,
    Employee = RecordType.Employee
}

/// <summary>
/// Holds extension methods for the Decimal type
/// </summary>
public static class DecimalRangeExtensions
{
    /// <summary>
    /// Returns True if the value lies between the start and end numbers (inclusive).
    /// </summary>
    public static bool InRange(this decimal inValue, decimal inStart, decimal inEnd)
    {
        // A reversed range counts as a caller error, as in Int32Extensions.InRange.
        if (inStart > inEnd)
            throw new InvalidOperationException();

        return ((inValue >= inStart) && (inValue <= inEnd));
    }
}
