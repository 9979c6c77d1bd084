/*
 * Exposes the signed-in user's employee data, role checks and access guards as static members.
 * Every property reads one employee row kept through WebState and built by GetUserRow from the
 * Windows login name. A sys-admin login with no employee row falls back to employee 10, and other
 * sys-admin logins are raised to HrAdmin. The Assert methods and BlockAccess turn a failed check
 * into a UserAccessException. Report-based checks read a second stored table that is loaded with
 * the user's own EmployeeID, so the user row is loaded first.
 */
using System.Security.Principal;
using System.Web;
using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;
using Vallanor.Data.SysDataTableAdapters;

public static class CurrentUser
{
    public static int EmployeeID { get { return UserRow.EmployeeID; } }
    public static int DepartmentID { get { return UserRow.DepartmentID; } }
    public static string FullName { get { return UserRow.FullName; } }
    public static string Email { get { return UserRow.Email; } }
    public static UserRole Role { get { return (UserRole)UserRow.UserRoleID; } }
    public static string EulaToken { get { return UserRow.EulaToken; } }
    /// <summary>
    /// A smaller numeric role value counts as the higher rank, so IsAtLeast(HrAdmin) holds for
    /// HrAdmin and for every role whose value is below it.
    /// </summary>
    public static bool IsAtLeast(UserRole inRole)
    {
        return Role <= inRole;
    }
    public static void AssertIsAtLeast(UserRole inRole)
    {
        if (!IsAtLeast(inRole)) { BlockAccess(); }
    }
    public static bool IsAtMost(UserRole inRole)
    {
        return Role >= inRole;
    }
    public static void AssertIsAtMost(UserRole inRole)
    {
        if (!IsAtMost(inRole)) { BlockAccess(); }
    }
    public static void BlockAccess()
    {
        throw new UserAccessException("You do not have access to this record or feature.");
    }
    public static bool HasReports
    {
        // Dept admins and above always qualify, and anyone else needs more than one row in the
        // report scope.
        get { return IsAtLeast(UserRole.DeptAdmin) || AllReportsTable.Count > 1; }
    }
    /// <summary>
    /// HR admins and above, or anyone in the user's report scope, pass. Only a dept admin gets the
    /// extra department test: a dept admin in department 3 may view an employee whose listed
    /// department is 3. A missing employee row denies access.
    /// </summary>
    public static bool IsAuthorizedForEmployee(int inEmployeeID)
    {
        bool authorized = IsAtLeast(UserRole.HrAdmin) || AllReportsTable.FindByEmployeeID(inEmployeeID) != null;
        if (!authorized && Role == UserRole.DeptAdmin)
        {
            // Dept admins can see employees within their dept.
            ViewEmployeeListDataTable empTable = new ViewEmployeeListTableAdapter().GetDataByID(inEmployeeID);
            authorized = empTable.Count > 0 && empTable[0].DepartmentID == DepartmentID;
        }
        return authorized;
    }
    public static void AssertIsAuthorizedForEmployee(int inEmployeeID)
    {
        if (!IsAuthorizedForEmployee(inEmployeeID)) { BlockAccess(); }
    }
    public static void CheckIn()
    {
        HttpRequest request = HttpContext.Current.Request;
        new UserActivityTableAdapter().CheckIn(request.UserHostAddress, request.Url.ToString(), EmployeeID);
    }
    public static bool IsSysAdmin
    {
        // Compares against the same fixed ID that GetUserRow loads for sys-admin logins that have
        // no employee row.
        get { return UserRow.EmployeeID == 10; }
    }
    private static ViewEmployeesDetailedRow UserRow
    {
        get
        {
            // InvalidateUserSession uses the same key string, so the two must stay in step.
            return (ViewEmployeesDetailedRow)WebState.GetSessionObject("VallanorUserRow", new WebState.StateLoader(GetUserRow));
        }
    }
    public static void InvalidateUserSession()
    {
        WebState.InvalidateSessionObject("VallanorUserRow");
    }
    private static object GetUserRow()
    {
        string login = HttpContext.Current.User.Identity.Name;
        ViewEmployeesDetailedTableAdapter adapter = new ViewEmployeesDetailedTableAdapter();
        ViewEmployeesDetailedDataTable empTable = adapter.GetDataByLogin(login);
        // If the current Windows user is not a valid user, can we load an admin account specifically? This works with
        // regular Windows accounts.
        WindowsPrincipal windowsPrincipal = (WindowsPrincipal)HttpContext.Current.User;
        // Looked up for every login, found or not, because it decides both the fallback account
        // and the role raise below.
        bool sysAdmin = new SysAdminLoginsTableAdapter().CountByLogin(login).ToInt() > 0;
        if (empTable.Count == 0)
        {
            if (sysAdmin)
            {
                empTable = adapter.GetDataByID(10);
            }
            else
            {
                throw new UserAccessException("User account not found. You do not appear to be a valid user on this system. (" + login + ")");
            }
        }
        ViewEmployeesDetailedRow employee = empTable[0];
        // Disabled?
        if (employee.DisableLogin)
        {
            throw new UserAccessException("User account has been disabled.");
        }
        // Overwrite EmployeeID session state (for global use/log in datasources).
        HttpContext.Current.Session["CurrentUserEmployeeID"] = employee.EmployeeID;
        // Check if user is a SysAdmin. If so, make sure they are at least Employee Admin.
        if (sysAdmin && employee.EmployeeID != 10)
        {
            // Changes only the returned row. Nothing here saves it, and the fixed sys-admin
            // account keeps its stored role.
            employee.UserRoleID = (int)UserRole.HrAdmin;
        }
        return employee;
    }
    private static GetEmployeesByScopeDataTable AllReportsTable
    {
        get
        { 
            return (GetEmployeesByScopeDataTable)
                WebState.GetSessionObject("VallanorAllReportsTable", new WebState.StateLoader(GetAllReportsTable));
        }
    }
    private static object GetAllReportsTable()
    {
        return new GetEmployeesByScopeTableAdapter().GetData(
            (int)EmployeeScope.AllReports, CurrentUser.EmployeeID, -1, true, true, true);
    }
}
