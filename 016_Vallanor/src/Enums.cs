/// <summary>
/// Record types, as stored in RecordTypes, the event log (RecordTypeID) and the workflow tables.
/// 1000 and 1500 are the record types of the stateless demographics and new-employee alerts.
/// </summary>
public enum RecordType
{
    None = 0,
    LeaveRequest = 100,
    WorkSchedule = 200,
    CalendarYear = 300,
    EmployeeDemographicData = 1000,
    EmployeeCalendar = 1100,
    EmployeeCategoryAssignment = 1200,
    EmployeeWorkSchedulePolicyAssignment = 1300,
    EmployeeTeleworkPolicyAssignment = 1400,
    Employee = 1500,
    EmployeeCategory = 700,
    WorkSchedulePolicy = 2800,
    TeleworkPolicy = 2600
}

/// <summary>
/// Workflow states (WorkflowStates.WorkflowStateID). Leave requests: states below
/// LeaveRequestSubmitted are still in the employee's hands, 500 and above count as approved leave.
/// Work schedules: a draft is edited, submitted and approved (published).
/// </summary>
public enum WorkflowState
{
    LeaveRequestInactive = 100,
    LeaveRequestSubmitted = 300,
    LeaveRequestFinalized = 500,
    Processed = 600,
    Archived = 1000,
    InDraft = 2100,
    Submitted = 2200,
    Approved = 2300
}

/// <summary>
/// Leave request states that payroll processing reads and writes; the same IDs as WorkflowState.
/// A posted state is the processed form of the state in its name.
/// </summary>
public enum LeaveRequestState
{
    Approved = 500,
    Posted500 = 600,
    CancelApproved = 800,
    Posted800 = 900
}

/// <summary>
/// Calendar year states (CalendarYears.CalendarYearStateID, rows of WorkflowStates).
/// </summary>
public enum CalendarYearState
{
    InDraft = 3100,
    Published = 3200
}

/// <summary>
/// Workflow actions (WorkflowActions.WorkflowActionID). Negative IDs are the pseudo actions that
/// WorkflowButtonControl adds (Cancel -1, Previous -2).
/// </summary>
public enum WorkflowAction
{
    CancelStub = -1,
    Add = 10,
    Edit = 20,
    Submit = 30,
    Approve = 40,
    Reject = 50,
    Undo = 60,
    Delete = 70
}

/// <summary>
/// User roles (UserRoles.UserRoleID): a lower value is more privileged. Manager is the role a user
/// takes when acting on another employee's record.
/// </summary>
public enum UserRole
{
    SysAdmin = 10,
    HrAdmin = 20,
    DeptAdmin = 30,
    Manager = 40,
    User = 50
}

/// <summary>
/// Approval options (ApprovalOptions.ApprovalOptionID): who approves the employee's requests.
/// </summary>
public enum ApprovalOption
{
    Manager = 10,
    Auto = 20,
    Other = 30
}

/// <summary>
/// Employee picker scopes (the ScopeID of the GetDataByScope queries); RecordID carries the
/// department, group or employee for the By* scopes.
/// </summary>
public enum EmployeeScope
{
    Me = 10,
    DirectReports = 20,
    AllReports = 30,
    Peers = 40,
    ByDepartment = 50,
    ByGroup = 60,
    AllEmployees = 70,
    BySpecific = 80
}

/// <summary>
/// The reporting graphs GetEmployeesByScope gives besides the picker scopes (its ScopeID): the
/// chain from the top manager down to the employee (the employee included), and everyone who
/// reports to the employee at any depth.
/// </summary>
public enum SqlFragment
{
    ReportingGraphFromThisDown = 90,
    ReportingGraphICsOnly = (int)EmployeeScope.AllReports
}

/// <summary>
/// The RecordID of the GetEmployeesByScope calls whose scope takes no department, group or
/// employee record.
/// </summary>
public enum ValueCode
{
    AllSpecificEmployee = -1,
    AllForWithOrganization = -1
}

/// <summary>
/// Pages (Pages.PageID).
/// </summary>
public enum PageIndex
{
    Home = 100,
    WorkSchedule = 110,
    LeaveRequests = 120,
    LeaveRequestDetails = 130,
    EmployeeView = 170,
    UserPrefs = 190,
    Eula = 230,
    SystemOptions = 300,
    EmployeeDetails = 330,
    CalendarDays = 360,
    EmployeeCategories = 400,
    TeleworkPolicies = 420,
    WorkSchedulePolicies = 430
}

/// <summary>
/// How employee names are written (NameFormats.NameFormatID).
/// </summary>
public enum NameFormat
{
    LastFirst = 10,
    FirstLast = 20
}

/// <summary>
/// Lists whose grid columns can be customized (CustomizableListFields.CustomizableListID).
/// </summary>
public enum CustomizableList
{
    None = 0,
    Directory = 100,
    ManagerEmployeeList = 200,
    HREmployeeList = 300,
    Processing = 400
}

/// <summary>
/// The modes of the day information calendar.
/// </summary>
public enum DayInfoCalendarMode
{
    Read,
    Leave,
    Away,
    WorkTime,
    Telework
}

/// <summary>
/// Work schedule periods (WorkSchedulePeriods.WorkSchedulePeriodID): the number of weeks.
/// </summary>
public enum WorkSchedulePeriod
{
    OneWeek = 1,
    TwoWeek = 2
}

/// <summary>
/// Accrual types (AccrualTypes.AccrualTypeID).
/// </summary>
public enum AccrualType
{
    NoBalanceTracked = 10
}

/// <summary>
/// Alert types (Alerts.AlertTypeID, WorkflowAlerts.AlertTypeID).
/// </summary>
public enum AlertType
{
    Error = 10,
    LeaveRequestTransition = 20,
    WorkScheduleTransition = 30,
    NewEmployee = 40,
    DemographicsChanged = 50
}

/// <summary>
/// Alert recipient types (WorkflowAlertRecipients.AlertRecipientTypeID).
/// </summary>
public enum AlertRecipientType
{
    Primary = 10,
    Cc = 20
}

/// <summary>
/// Event log levels (EventLog.EventLevelID).
/// </summary>
public enum EventLevel
{
    Data = 10,
    Information = 20,
    Error = 30
}

/// <summary>
/// Licence types.
/// </summary>
public enum LicenseType
{
    Free,
    Permanent
}

/// <summary>
/// IDs of the "N/A" rows of the lookup tables.
/// </summary>
public enum SampleDataCode
{
    NA = 10
}

namespace Vallanor.Data
{
    /// <summary>
    /// Application states (SystemStates.SystemStateID).
    /// </summary>
    public enum SystemState
    {
        Online = 10,
        GoingOffline = 20,
        Offline = 30,
        UnderMaintenance = 40
    }
}
