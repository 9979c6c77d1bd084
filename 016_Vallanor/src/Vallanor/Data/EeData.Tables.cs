// Generated from the DataSet description; see TypedDataBase.cs for the shared part.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Vallanor.Data
{
    public partial class EeData : DataSet
    {
        private ViewEmployeesDetailedDataTable tableViewEmployeesDetailed;
        private EmployeeDirectoryDataTable tableEmployeeDirectory;
        private EmployeeDemographicsDataTable tableEmployeeDemographics;
        private EmployeeTimeBalancesDataTable tableEmployeeTimeBalances;
        private EmployeeCategoryAssignmentsDataTable tableEmployeeCategoryAssignments;
        private ViewEmployeeCategoryAssignmentsDataTable tableViewEmployeeCategoryAssignments;
        private ViewEmployeeTeleworkPoliciesDataTable tableViewEmployeeTeleworkPolicies;
        private ViewEmployeeWorkSchedulePoliciesDataTable tableViewEmployeeWorkSchedulePolicies;
        private EmployeesDataTable tableEmployees;
        private ViewEmployeeCalendarsDataTable tableViewEmployeeCalendars;
        private ViewEmployeeDirectoryDataTable tableViewEmployeeDirectory;
        private GetEmployeesByScopeDataTable tableGetEmployeesByScope;
        private ViewEmployeeListDataTable tableViewEmployeeList;
        private EmployeeGroupsDataTable tableEmployeeGroups;
        private EmployeeGroupItemsDataTable tableEmployeeGroupItems;
        private ViewEmployeeGroupItemsDataTable tableViewEmployeeGroupItems;
        private EmployeeWorkScheduleStatusDataTable tableEmployeeWorkScheduleStatus;
        private EmployeePositionsDataTable tableEmployeePositions;
        private EmployeeCalendarsDataTable tableEmployeeCalendars;
        private EmployeeTeleworkPoliciesDataTable tableEmployeeTeleworkPolicies;
        private EmployeeWorkSchedulePoliciesDataTable tableEmployeeWorkSchedulePolicies;
        private ViewTimeBalancesDataTable tableViewTimeBalances;
        private ViewEmployeeDemographicsDataTable tableViewEmployeeDemographics;
        private EmployeePreferencesDataTable tableEmployeePreferences;
        private EeImportDataTable tableEeImport;
        private DataRelation relationFK_EmployeeDirectory_Employees;
        private DataRelation relationFK_EmployeeDemographics_Employees;
        private DataRelation relationFK_EmployeeTimeBalances_Employees;
        private DataRelation relationFK_EmployeeCategoryAssignments_Employees;
        private DataRelation relationFK_EmployeeGroups_Employees;
        private DataRelation relationFK_EmployeeGroupItems_EmployeeGroups;
        private DataRelation relationFK_EmployeeGroupItems_Employees;
        private DataRelation relationFK_EmployeeWorkScheduleStatus_Employees;
        private DataRelation relationFK_EmployeePositions_Employees;
        private DataRelation relationFK_EmployeePositions_Employees_Managers;
        private DataRelation relationFK_EmployeeCalendars_Employees;
        private DataRelation relationFK_EmployeeTeleworkPolicies_Employees;
        private DataRelation relationFK_EmployeeWorkSchedulePolicies_Employees;
        private DataRelation relationFK_EmployeePositions_Employees_Approver;
        private DataRelation relationFK_EmployeePreferences_Employees;
        private DataRelation relationFK_EmployeePreferences_Employees_Delegate;
        public EeData()
        {
            BeginInit();
            InitClass();
            EndInit();
        }
        public ViewEmployeesDetailedDataTable ViewEmployeesDetailed { get { return tableViewEmployeesDetailed; } }
        public EmployeeDirectoryDataTable EmployeeDirectory { get { return tableEmployeeDirectory; } }
        public EmployeeDemographicsDataTable EmployeeDemographics { get { return tableEmployeeDemographics; } }
        public EmployeeTimeBalancesDataTable EmployeeTimeBalances { get { return tableEmployeeTimeBalances; } }
        public EmployeeCategoryAssignmentsDataTable EmployeeCategoryAssignments
        {
            get { return tableEmployeeCategoryAssignments; }
        }
        public ViewEmployeeCategoryAssignmentsDataTable ViewEmployeeCategoryAssignments
        {
            get { return tableViewEmployeeCategoryAssignments; }
        }
        public ViewEmployeeTeleworkPoliciesDataTable ViewEmployeeTeleworkPolicies
        {
            get { return tableViewEmployeeTeleworkPolicies; }
        }
        public ViewEmployeeWorkSchedulePoliciesDataTable ViewEmployeeWorkSchedulePolicies
        {
            get { return tableViewEmployeeWorkSchedulePolicies; }
        }
        public EmployeesDataTable Employees { get { return tableEmployees; } }
        public ViewEmployeeCalendarsDataTable ViewEmployeeCalendars { get { return tableViewEmployeeCalendars; } }
        public ViewEmployeeDirectoryDataTable ViewEmployeeDirectory { get { return tableViewEmployeeDirectory; } }
        public GetEmployeesByScopeDataTable GetEmployeesByScope { get { return tableGetEmployeesByScope; } }
        public ViewEmployeeListDataTable ViewEmployeeList { get { return tableViewEmployeeList; } }
        public EmployeeGroupsDataTable EmployeeGroups { get { return tableEmployeeGroups; } }
        public EmployeeGroupItemsDataTable EmployeeGroupItems { get { return tableEmployeeGroupItems; } }
        public ViewEmployeeGroupItemsDataTable ViewEmployeeGroupItems { get { return tableViewEmployeeGroupItems; } }
        public EmployeeWorkScheduleStatusDataTable EmployeeWorkScheduleStatus
        {
            get { return tableEmployeeWorkScheduleStatus; }
        }
        public EmployeePositionsDataTable EmployeePositions { get { return tableEmployeePositions; } }
        public EmployeeCalendarsDataTable EmployeeCalendars { get { return tableEmployeeCalendars; } }
        public EmployeeTeleworkPoliciesDataTable EmployeeTeleworkPolicies
        {
            get { return tableEmployeeTeleworkPolicies; }
        }
        public EmployeeWorkSchedulePoliciesDataTable EmployeeWorkSchedulePolicies
        {
            get { return tableEmployeeWorkSchedulePolicies; }
        }
        public ViewTimeBalancesDataTable ViewTimeBalances { get { return tableViewTimeBalances; } }
        public ViewEmployeeDemographicsDataTable ViewEmployeeDemographics
        {
            get { return tableViewEmployeeDemographics; }
        }
        public EmployeePreferencesDataTable EmployeePreferences { get { return tableEmployeePreferences; } }
        public EeImportDataTable EeImport { get { return tableEeImport; } }
        public override DataSet Clone()
        {
            EeData cln = (EeData)base.Clone();
            cln.InitVars();
            return cln;
        }
        [Serializable]
        public partial class ViewEmployeesDetailedDataTable : TypedTable<ViewEmployeesDetailedRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnFirstName;
            private DataColumn columnLastName;
            private DataColumn columnFullName;
            private DataColumn columnDomain;
            private DataColumn columnLogin;
            private DataColumn columnDomainLogin;
            private DataColumn columnEmail;
            private DataColumn columnUserRoleID;
            private DataColumn columnUserRole;
            private DataColumn columnCompanyStartDate;
            private DataColumn columnComputedStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnDisableLogin;
            private DataColumn columnEulaToken;
            private DataColumn columnModified;
            private DataColumn columnActive;
            private DataColumn columnWorkScheduleStateID;
            private DataColumn columnWorkScheduleState;
            private DataColumn columnWorkScheduleStateImageFile;
            private DataColumn columnDepartmentID;
            private DataColumn columnDepartment;
            private DataColumn columnJobTitleID;
            private DataColumn columnJobTitle;
            private DataColumn columnManagerEmployeeID;
            private DataColumn columnManagerFullName;
            private DataColumn columnApprovalOptionID;
            private DataColumn columnApprovalOption;
            private DataColumn columnApproverEmployeeID;
            private DataColumn columnApproverFullName;
            private DataColumn columnApprover;
            private DataColumn columnCalendarID;
            private DataColumn columnCalendar;
            private DataColumn columnEmployeeCategoryID;
            private DataColumn columnEmployeeCategory;
            private DataColumn columnWorkSchedulePolicyID;
            private DataColumn columnWorkSchedulePolicy;
            private DataColumn columnTeleworkPolicyID;
            private DataColumn columnTeleworkPolicy;
            private DataColumn columnOfficeLocationID;
            private DataColumn columnOfficeLocation;
            private DataColumn columnDeskLocation;
            private DataColumn columnOfficePhone;
            private DataColumn columnMobilePhone;
            private DataColumn columnServiceYears;
            public ViewEmployeesDetailedDataTable() : base("ViewEmployeesDetailed")
            {
                InitClass();
            }
            internal ViewEmployeesDetailedDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeesDetailedDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn FirstNameColumn { get { return columnFirstName; } }
            public DataColumn LastNameColumn { get { return columnLastName; } }
            public DataColumn FullNameColumn { get { return columnFullName; } }
            public DataColumn DomainColumn { get { return columnDomain; } }
            public DataColumn LoginColumn { get { return columnLogin; } }
            public DataColumn DomainLoginColumn { get { return columnDomainLogin; } }
            public DataColumn EmailColumn { get { return columnEmail; } }
            public DataColumn UserRoleIDColumn { get { return columnUserRoleID; } }
            public DataColumn UserRoleColumn { get { return columnUserRole; } }
            public DataColumn CompanyStartDateColumn { get { return columnCompanyStartDate; } }
            public DataColumn ComputedStartDateColumn { get { return columnComputedStartDate; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn DisableLoginColumn { get { return columnDisableLogin; } }
            public DataColumn EulaTokenColumn { get { return columnEulaToken; } }
            public DataColumn ModifiedColumn { get { return columnModified; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn WorkScheduleStateIDColumn { get { return columnWorkScheduleStateID; } }
            public DataColumn WorkScheduleStateColumn { get { return columnWorkScheduleState; } }
            public DataColumn WorkScheduleStateImageFileColumn { get { return columnWorkScheduleStateImageFile; } }
            public DataColumn DepartmentIDColumn { get { return columnDepartmentID; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn JobTitleIDColumn { get { return columnJobTitleID; } }
            public DataColumn JobTitleColumn { get { return columnJobTitle; } }
            public DataColumn ManagerEmployeeIDColumn { get { return columnManagerEmployeeID; } }
            public DataColumn ManagerFullNameColumn { get { return columnManagerFullName; } }
            public DataColumn ApprovalOptionIDColumn { get { return columnApprovalOptionID; } }
            public DataColumn ApprovalOptionColumn { get { return columnApprovalOption; } }
            public DataColumn ApproverEmployeeIDColumn { get { return columnApproverEmployeeID; } }
            public DataColumn ApproverFullNameColumn { get { return columnApproverFullName; } }
            public DataColumn ApproverColumn { get { return columnApprover; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            public DataColumn EmployeeCategoryIDColumn { get { return columnEmployeeCategoryID; } }
            public DataColumn EmployeeCategoryColumn { get { return columnEmployeeCategory; } }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            public DataColumn WorkSchedulePolicyColumn { get { return columnWorkSchedulePolicy; } }
            public DataColumn TeleworkPolicyIDColumn { get { return columnTeleworkPolicyID; } }
            public DataColumn TeleworkPolicyColumn { get { return columnTeleworkPolicy; } }
            public DataColumn OfficeLocationIDColumn { get { return columnOfficeLocationID; } }
            public DataColumn OfficeLocationColumn { get { return columnOfficeLocation; } }
            public DataColumn DeskLocationColumn { get { return columnDeskLocation; } }
            public DataColumn OfficePhoneColumn { get { return columnOfficePhone; } }
            public DataColumn MobilePhoneColumn { get { return columnMobilePhone; } }
            public DataColumn ServiceYearsColumn { get { return columnServiceYears; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnFirstName = Columns["FirstName"];
                columnLastName = Columns["LastName"];
                columnFullName = Columns["FullName"];
                columnDomain = Columns["Domain"];
                columnLogin = Columns["Login"];
                columnDomainLogin = Columns["DomainLogin"];
                columnEmail = Columns["Email"];
                columnUserRoleID = Columns["UserRoleID"];
                columnUserRole = Columns["UserRole"];
                columnCompanyStartDate = Columns["CompanyStartDate"];
                columnComputedStartDate = Columns["ComputedStartDate"];
                columnEndDate = Columns["EndDate"];
                columnDisableLogin = Columns["DisableLogin"];
                columnEulaToken = Columns["EulaToken"];
                columnModified = Columns["Modified"];
                columnActive = Columns["Active"];
                columnWorkScheduleStateID = Columns["WorkScheduleStateID"];
                columnWorkScheduleState = Columns["WorkScheduleState"];
                columnWorkScheduleStateImageFile = Columns["WorkScheduleStateImageFile"];
                columnDepartmentID = Columns["DepartmentID"];
                columnDepartment = Columns["Department"];
                columnJobTitleID = Columns["JobTitleID"];
                columnJobTitle = Columns["JobTitle"];
                columnManagerEmployeeID = Columns["ManagerEmployeeID"];
                columnManagerFullName = Columns["ManagerFullName"];
                columnApprovalOptionID = Columns["ApprovalOptionID"];
                columnApprovalOption = Columns["ApprovalOption"];
                columnApproverEmployeeID = Columns["ApproverEmployeeID"];
                columnApproverFullName = Columns["ApproverFullName"];
                columnApprover = Columns["Approver"];
                columnCalendarID = Columns["CalendarID"];
                columnCalendar = Columns["Calendar"];
                columnEmployeeCategoryID = Columns["EmployeeCategoryID"];
                columnEmployeeCategory = Columns["EmployeeCategory"];
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
                columnWorkSchedulePolicy = Columns["WorkSchedulePolicy"];
                columnTeleworkPolicyID = Columns["TeleworkPolicyID"];
                columnTeleworkPolicy = Columns["TeleworkPolicy"];
                columnOfficeLocationID = Columns["OfficeLocationID"];
                columnOfficeLocation = Columns["OfficeLocation"];
                columnDeskLocation = Columns["DeskLocation"];
                columnOfficePhone = Columns["OfficePhone"];
                columnMobilePhone = Columns["MobilePhone"];
                columnServiceYears = Columns["ServiceYears"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnFirstName = AddColumn("FirstName", typeof(string), true, false);
                columnLastName = AddColumn("LastName", typeof(string), true, false);
                columnFullName = AddColumn("FullName", typeof(string), true, false);
                columnDomain = AddColumn("Domain", typeof(string), true, false);
                columnLogin = AddColumn("Login", typeof(string), true, false);
                columnDomainLogin = AddColumn("DomainLogin", typeof(string), true, false);
                columnEmail = AddColumn("Email", typeof(string), true, false);
                columnUserRoleID = AddColumn("UserRoleID", typeof(int), true, false);
                columnUserRole = AddColumn("UserRole", typeof(string), true, false);
                columnCompanyStartDate = AddColumn("CompanyStartDate", typeof(DateTime), true, false);
                columnComputedStartDate = AddColumn("ComputedStartDate", typeof(DateTime), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnDisableLogin = AddColumn("DisableLogin", typeof(bool), true, false);
                columnEulaToken = AddColumn("EulaToken", typeof(string), true, false);
                columnModified = AddColumn("Modified", typeof(DateTime), true, false);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnWorkScheduleStateID = AddColumn("WorkScheduleStateID", typeof(int), true, false);
                columnWorkScheduleState = AddColumn("WorkScheduleState", typeof(string), true, false);
                columnWorkScheduleStateImageFile = AddColumn("WorkScheduleStateImageFile", typeof(string), true, false);
                columnDepartmentID = AddColumn("DepartmentID", typeof(int), true, false);
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                columnJobTitleID = AddColumn("JobTitleID", typeof(int), true, false);
                columnJobTitle = AddColumn("JobTitle", typeof(string), true, false);
                columnManagerEmployeeID = AddColumn("ManagerEmployeeID", typeof(int), true, false);
                columnManagerFullName = AddColumn("ManagerFullName", typeof(string), true, false);
                columnApprovalOptionID = AddColumn("ApprovalOptionID", typeof(int), true, false);
                columnApprovalOption = AddColumn("ApprovalOption", typeof(string), true, false);
                columnApproverEmployeeID = AddColumn("ApproverEmployeeID", typeof(int), true, false);
                columnApproverFullName = AddColumn("ApproverFullName", typeof(string), true, false);
                columnApprover = AddColumn("Approver", typeof(string), true, false);
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                columnCalendar = AddColumn("Calendar", typeof(string), true, false);
                columnEmployeeCategoryID = AddColumn("EmployeeCategoryID", typeof(int), true, false);
                columnEmployeeCategory = AddColumn("EmployeeCategory", typeof(string), true, false);
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), true, false);
                columnWorkSchedulePolicy = AddColumn("WorkSchedulePolicy", typeof(string), true, false);
                columnTeleworkPolicyID = AddColumn("TeleworkPolicyID", typeof(int), true, false);
                columnTeleworkPolicy = AddColumn("TeleworkPolicy", typeof(string), true, false);
                columnOfficeLocationID = AddColumn("OfficeLocationID", typeof(int), true, false);
                columnOfficeLocation = AddColumn("OfficeLocation", typeof(string), true, false);
                columnDeskLocation = AddColumn("DeskLocation", typeof(string), true, false);
                columnOfficePhone = AddColumn("OfficePhone", typeof(string), true, false);
                columnMobilePhone = AddColumn("MobilePhone", typeof(string), true, false);
                columnServiceYears = AddColumn("ServiceYears", typeof(int), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                ViewEmployeesDetailedDataTable cln = (ViewEmployeesDetailedDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeesDetailedRow(builder);
            }
            public ViewEmployeesDetailedRow NewViewEmployeesDetailedRow()
            {
                return (ViewEmployeesDetailedRow)NewRow();
            }
            public void AddViewEmployeesDetailedRow(ViewEmployeesDetailedRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeesDetailedRow(ViewEmployeesDetailedRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeesDetailedRow FindByEmployeeID(int EmployeeID)
            {
                return (ViewEmployeesDetailedRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class ViewEmployeesDetailedRow : DataRow
        {
            private readonly ViewEmployeesDetailedDataTable t;
            internal ViewEmployeesDetailedRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeesDetailedDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string FirstName
            {
                get { return TypedValue.Get<string>(this, t.FirstNameColumn); }
                set { this[t.FirstNameColumn] = value; }
            }
            public string LastName
            {
                get { return TypedValue.Get<string>(this, t.LastNameColumn); }
                set { this[t.LastNameColumn] = value; }
            }
            public string FullName
            {
                get { return TypedValue.Get<string>(this, t.FullNameColumn); }
                set { this[t.FullNameColumn] = value; }
            }
            public string Domain
            {
                get { return TypedValue.Get<string>(this, t.DomainColumn); }
                set { this[t.DomainColumn] = value; }
            }
            public string Login
            {
                get { return TypedValue.Get<string>(this, t.LoginColumn); }
                set { this[t.LoginColumn] = value; }
            }
            public string DomainLogin
            {
                get { return TypedValue.Get<string>(this, t.DomainLoginColumn); }
                set { this[t.DomainLoginColumn] = value; }
            }
            public string Email
            {
                get { return TypedValue.Get<string>(this, t.EmailColumn); }
                set { this[t.EmailColumn] = value; }
            }
            public int UserRoleID
            {
                get { return TypedValue.Get<int>(this, t.UserRoleIDColumn); }
                set { this[t.UserRoleIDColumn] = value; }
            }
            public string UserRole
            {
                get { return TypedValue.Get<string>(this, t.UserRoleColumn); }
                set { this[t.UserRoleColumn] = value; }
            }
            public DateTime CompanyStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.CompanyStartDateColumn); }
                set { this[t.CompanyStartDateColumn] = value; }
            }
            public DateTime ComputedStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.ComputedStartDateColumn); }
                set { this[t.ComputedStartDateColumn] = value; }
            }
            public DateTime EndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.EndDateColumn); }
                set { this[t.EndDateColumn] = value; }
            }
            public bool DisableLogin
            {
                get { return TypedValue.Get<bool>(this, t.DisableLoginColumn); }
                set { this[t.DisableLoginColumn] = value; }
            }
            public string EulaToken
            {
                get { return TypedValue.Get<string>(this, t.EulaTokenColumn); }
                set { this[t.EulaTokenColumn] = value; }
            }
            public DateTime Modified
            {
                get { return TypedValue.Get<DateTime>(this, t.ModifiedColumn); }
                set { this[t.ModifiedColumn] = value; }
            }
            public bool Active
            {
                get { return TypedValue.Get<bool>(this, t.ActiveColumn); }
                set { this[t.ActiveColumn] = value; }
            }
            public int WorkScheduleStateID
            {
                get { return TypedValue.Get<int>(this, t.WorkScheduleStateIDColumn); }
                set { this[t.WorkScheduleStateIDColumn] = value; }
            }
            public string WorkScheduleState
            {
                get { return TypedValue.Get<string>(this, t.WorkScheduleStateColumn); }
                set { this[t.WorkScheduleStateColumn] = value; }
            }
            public string WorkScheduleStateImageFile
            {
                get { return TypedValue.Get<string>(this, t.WorkScheduleStateImageFileColumn); }
                set { this[t.WorkScheduleStateImageFileColumn] = value; }
            }
            public int DepartmentID
            {
                get { return TypedValue.Get<int>(this, t.DepartmentIDColumn); }
                set { this[t.DepartmentIDColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public int JobTitleID
            {
                get { return TypedValue.Get<int>(this, t.JobTitleIDColumn); }
                set { this[t.JobTitleIDColumn] = value; }
            }
            public string JobTitle
            {
                get { return TypedValue.Get<string>(this, t.JobTitleColumn); }
                set { this[t.JobTitleColumn] = value; }
            }
            public int ManagerEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ManagerEmployeeIDColumn); }
                set { this[t.ManagerEmployeeIDColumn] = value; }
            }
            public string ManagerFullName
            {
                get { return TypedValue.Get<string>(this, t.ManagerFullNameColumn); }
                set { this[t.ManagerFullNameColumn] = value; }
            }
            public int ApprovalOptionID
            {
                get { return TypedValue.Get<int>(this, t.ApprovalOptionIDColumn); }
                set { this[t.ApprovalOptionIDColumn] = value; }
            }
            public string ApprovalOption
            {
                get { return TypedValue.Get<string>(this, t.ApprovalOptionColumn); }
                set { this[t.ApprovalOptionColumn] = value; }
            }
            public int ApproverEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ApproverEmployeeIDColumn); }
                set { this[t.ApproverEmployeeIDColumn] = value; }
            }
            public string ApproverFullName
            {
                get { return TypedValue.Get<string>(this, t.ApproverFullNameColumn); }
                set { this[t.ApproverFullNameColumn] = value; }
            }
            public string Approver
            {
                get { return TypedValue.Get<string>(this, t.ApproverColumn); }
                set { this[t.ApproverColumn] = value; }
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            public string Calendar
            {
                get { return TypedValue.Get<string>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public int EmployeeCategoryID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryIDColumn); }
                set { this[t.EmployeeCategoryIDColumn] = value; }
            }
            public string EmployeeCategory
            {
                get { return TypedValue.Get<string>(this, t.EmployeeCategoryColumn); }
                set { this[t.EmployeeCategoryColumn] = value; }
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
            }
            public string WorkSchedulePolicy
            {
                get { return TypedValue.Get<string>(this, t.WorkSchedulePolicyColumn); }
                set { this[t.WorkSchedulePolicyColumn] = value; }
            }
            public int TeleworkPolicyID
            {
                get { return TypedValue.Get<int>(this, t.TeleworkPolicyIDColumn); }
                set { this[t.TeleworkPolicyIDColumn] = value; }
            }
            public string TeleworkPolicy
            {
                get { return TypedValue.Get<string>(this, t.TeleworkPolicyColumn); }
                set { this[t.TeleworkPolicyColumn] = value; }
            }
            public int OfficeLocationID
            {
                get { return TypedValue.Get<int>(this, t.OfficeLocationIDColumn); }
                set { this[t.OfficeLocationIDColumn] = value; }
            }
            public string OfficeLocation
            {
                get { return TypedValue.Get<string>(this, t.OfficeLocationColumn); }
                set { this[t.OfficeLocationColumn] = value; }
            }
            public string DeskLocation
            {
                get { return TypedValue.Get<string>(this, t.DeskLocationColumn); }
                set { this[t.DeskLocationColumn] = value; }
            }
            public string OfficePhone
            {
                get { return TypedValue.Get<string>(this, t.OfficePhoneColumn); }
                set { this[t.OfficePhoneColumn] = value; }
            }
            public string MobilePhone
            {
                get { return TypedValue.Get<string>(this, t.MobilePhoneColumn); }
                set { this[t.MobilePhoneColumn] = value; }
            }
            public int ServiceYears
            {
                get { return TypedValue.Get<int>(this, t.ServiceYearsColumn); }
                set { this[t.ServiceYearsColumn] = value; }
            }
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsFirstNameNull()
            {
                return IsNull(t.FirstNameColumn);
            }
            public void SetFirstNameNull()
            {
                this[t.FirstNameColumn] = Convert.DBNull;
            }
            public bool IsLastNameNull()
            {
                return IsNull(t.LastNameColumn);
            }
            public void SetLastNameNull()
            {
                this[t.LastNameColumn] = Convert.DBNull;
            }
            public bool IsFullNameNull()
            {
                return IsNull(t.FullNameColumn);
            }
            public void SetFullNameNull()
            {
                this[t.FullNameColumn] = Convert.DBNull;
            }
            public bool IsDomainNull()
            {
                return IsNull(t.DomainColumn);
            }
            public void SetDomainNull()
            {
                this[t.DomainColumn] = Convert.DBNull;
            }
            public bool IsLoginNull()
            {
                return IsNull(t.LoginColumn);
            }
            public void SetLoginNull()
            {
                this[t.LoginColumn] = Convert.DBNull;
            }
            public bool IsDomainLoginNull()
            {
                return IsNull(t.DomainLoginColumn);
            }
            public void SetDomainLoginNull()
            {
                this[t.DomainLoginColumn] = Convert.DBNull;
            }
            public bool IsEmailNull()
            {
                return IsNull(t.EmailColumn);
            }
            public void SetEmailNull()
            {
                this[t.EmailColumn] = Convert.DBNull;
            }
            public bool IsUserRoleNull()
            {
                return IsNull(t.UserRoleColumn);
            }
            public void SetUserRoleNull()
            {
                this[t.UserRoleColumn] = Convert.DBNull;
            }
            public bool IsEndDateNull()
            {
                return IsNull(t.EndDateColumn);
            }
            public void SetEndDateNull()
            {
                this[t.EndDateColumn] = Convert.DBNull;
            }
            public bool IsEulaTokenNull()
            {
                return IsNull(t.EulaTokenColumn);
            }
            public void SetEulaTokenNull()
            {
                this[t.EulaTokenColumn] = Convert.DBNull;
            }
            public bool IsModifiedNull()
            {
                return IsNull(t.ModifiedColumn);
            }
            public void SetModifiedNull()
            {
                this[t.ModifiedColumn] = Convert.DBNull;
            }
            public bool IsWorkScheduleStateNull()
            {
                return IsNull(t.WorkScheduleStateColumn);
            }
            public void SetWorkScheduleStateNull()
            {
                this[t.WorkScheduleStateColumn] = Convert.DBNull;
            }
            public bool IsWorkScheduleStateImageFileNull()
            {
                return IsNull(t.WorkScheduleStateImageFileColumn);
            }
            public void SetWorkScheduleStateImageFileNull()
            {
                this[t.WorkScheduleStateImageFileColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsJobTitleIDNull()
            {
                return IsNull(t.JobTitleIDColumn);
            }
            public void SetJobTitleIDNull()
            {
                this[t.JobTitleIDColumn] = Convert.DBNull;
            }
            public bool IsJobTitleNull()
            {
                return IsNull(t.JobTitleColumn);
            }
            public void SetJobTitleNull()
            {
                this[t.JobTitleColumn] = Convert.DBNull;
            }
            public bool IsManagerEmployeeIDNull()
            {
                return IsNull(t.ManagerEmployeeIDColumn);
            }
            public void SetManagerEmployeeIDNull()
            {
                this[t.ManagerEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsManagerFullNameNull()
            {
                return IsNull(t.ManagerFullNameColumn);
            }
            public void SetManagerFullNameNull()
            {
                this[t.ManagerFullNameColumn] = Convert.DBNull;
            }
            public bool IsApprovalOptionNull()
            {
                return IsNull(t.ApprovalOptionColumn);
            }
            public void SetApprovalOptionNull()
            {
                this[t.ApprovalOptionColumn] = Convert.DBNull;
            }
            public bool IsApproverEmployeeIDNull()
            {
                return IsNull(t.ApproverEmployeeIDColumn);
            }
            public void SetApproverEmployeeIDNull()
            {
                this[t.ApproverEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsApproverFullNameNull()
            {
                return IsNull(t.ApproverFullNameColumn);
            }
            public void SetApproverFullNameNull()
            {
                this[t.ApproverFullNameColumn] = Convert.DBNull;
            }
            public bool IsApproverNull()
            {
                return IsNull(t.ApproverColumn);
            }
            public void SetApproverNull()
            {
                this[t.ApproverColumn] = Convert.DBNull;
            }
            public bool IsCalendarNull()
            {
                return IsNull(t.CalendarColumn);
            }
            public void SetCalendarNull()
            {
                this[t.CalendarColumn] = Convert.DBNull;
            }
            public bool IsEmployeeCategoryNull()
            {
                return IsNull(t.EmployeeCategoryColumn);
            }
            public void SetEmployeeCategoryNull()
            {
                this[t.EmployeeCategoryColumn] = Convert.DBNull;
            }
            public bool IsWorkSchedulePolicyNull()
            {
                return IsNull(t.WorkSchedulePolicyColumn);
            }
            public void SetWorkSchedulePolicyNull()
            {
                this[t.WorkSchedulePolicyColumn] = Convert.DBNull;
            }
            public bool IsTeleworkPolicyNull()
            {
                return IsNull(t.TeleworkPolicyColumn);
            }
            public void SetTeleworkPolicyNull()
            {
                this[t.TeleworkPolicyColumn] = Convert.DBNull;
            }
            public bool IsOfficeLocationIDNull()
            {
                return IsNull(t.OfficeLocationIDColumn);
            }
            public void SetOfficeLocationIDNull()
            {
                this[t.OfficeLocationIDColumn] = Convert.DBNull;
            }
            public bool IsOfficeLocationNull()
            {
                return IsNull(t.OfficeLocationColumn);
            }
            public void SetOfficeLocationNull()
            {
                this[t.OfficeLocationColumn] = Convert.DBNull;
            }
            public bool IsDeskLocationNull()
            {
                return IsNull(t.DeskLocationColumn);
            }
            public void SetDeskLocationNull()
            {
                this[t.DeskLocationColumn] = Convert.DBNull;
            }
            public bool IsOfficePhoneNull()
            {
                return IsNull(t.OfficePhoneColumn);
            }
            public void SetOfficePhoneNull()
            {
                this[t.OfficePhoneColumn] = Convert.DBNull;
            }
            public bool IsMobilePhoneNull()
            {
                return IsNull(t.MobilePhoneColumn);
            }
            public void SetMobilePhoneNull()
            {
                this[t.MobilePhoneColumn] = Convert.DBNull;
            }
            public bool IsServiceYearsNull()
            {
                return IsNull(t.ServiceYearsColumn);
            }
            public void SetServiceYearsNull()
            {
                this[t.ServiceYearsColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeeDirectoryDataTable : TypedTable<EmployeeDirectoryRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnOfficeLocationID;
            private DataColumn columnDeskLocation;
            private DataColumn columnOfficePhone;
            private DataColumn columnMobilePhone;
            public EmployeeDirectoryDataTable() : base("EmployeeDirectory")
            {
                InitClass();
            }
            internal EmployeeDirectoryDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeDirectoryDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn OfficeLocationIDColumn { get { return columnOfficeLocationID; } }
            public DataColumn DeskLocationColumn { get { return columnDeskLocation; } }
            public DataColumn OfficePhoneColumn { get { return columnOfficePhone; } }
            public DataColumn MobilePhoneColumn { get { return columnMobilePhone; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnOfficeLocationID = Columns["OfficeLocationID"];
                columnDeskLocation = Columns["DeskLocation"];
                columnOfficePhone = Columns["OfficePhone"];
                columnMobilePhone = Columns["MobilePhone"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnOfficeLocationID = AddColumn("OfficeLocationID", typeof(int), true, false);
                columnDeskLocation = AddColumn("DeskLocation", typeof(string), true, false);
                columnDeskLocation.MaxLength = 100;
                columnOfficePhone = AddColumn("OfficePhone", typeof(string), true, false);
                columnOfficePhone.MaxLength = 50;
                columnMobilePhone = AddColumn("MobilePhone", typeof(string), true, false);
                columnMobilePhone.MaxLength = 50;
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                EmployeeDirectoryDataTable cln = (EmployeeDirectoryDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeDirectoryRow(builder);
            }
            public EmployeeDirectoryRow NewEmployeeDirectoryRow()
            {
                return (EmployeeDirectoryRow)NewRow();
            }
            public void AddEmployeeDirectoryRow(EmployeeDirectoryRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeDirectoryRow(EmployeeDirectoryRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeDirectoryRow FindByEmployeeID(int EmployeeID)
            {
                return (EmployeeDirectoryRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class EmployeeDirectoryRow : DataRow
        {
            private readonly EmployeeDirectoryDataTable t;
            internal EmployeeDirectoryRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeDirectoryDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public int OfficeLocationID
            {
                get { return TypedValue.Get<int>(this, t.OfficeLocationIDColumn); }
                set { this[t.OfficeLocationIDColumn] = value; }
            }
            public string DeskLocation
            {
                get { return TypedValue.Get<string>(this, t.DeskLocationColumn); }
                set { this[t.DeskLocationColumn] = value; }
            }
            public string OfficePhone
            {
                get { return TypedValue.Get<string>(this, t.OfficePhoneColumn); }
                set { this[t.OfficePhoneColumn] = value; }
            }
            public string MobilePhone
            {
                get { return TypedValue.Get<string>(this, t.MobilePhoneColumn); }
                set { this[t.MobilePhoneColumn] = value; }
            }
            public bool IsDeskLocationNull()
            {
                return IsNull(t.DeskLocationColumn);
            }
            public void SetDeskLocationNull()
            {
                this[t.DeskLocationColumn] = Convert.DBNull;
            }
            public bool IsOfficePhoneNull()
            {
                return IsNull(t.OfficePhoneColumn);
            }
            public void SetOfficePhoneNull()
            {
                this[t.OfficePhoneColumn] = Convert.DBNull;
            }
            public bool IsMobilePhoneNull()
            {
                return IsNull(t.MobilePhoneColumn);
            }
            public void SetMobilePhoneNull()
            {
                this[t.MobilePhoneColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeeDemographicsDataTable : TypedTable<EmployeeDemographicsRow>
        {
            private DataColumn columnEmployeeDemographicID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnHomePhone;
            private DataColumn columnMobilePhone;
            private DataColumn columnHomeEmail;
            private DataColumn columnPhysicalStreet;
            private DataColumn columnPhysicalCity;
            private DataColumn columnPhysicalState;
            private DataColumn columnPhysicalCountry;
            private DataColumn columnPhysicalZip;
            private DataColumn columnMailingIsSame;
            private DataColumn columnMailingStreet;
            private DataColumn columnMailingCity;
            private DataColumn columnMailingState;
            private DataColumn columnMailingCountry;
            private DataColumn columnMailingZip;
            private DataColumn columnEmergencyName;
            private DataColumn columnEmergencyRelationship;
            private DataColumn columnEmergencyMobilePhone;
            private DataColumn columnEmergencyWorkPhone;
            private DataColumn columnEmergencyHomePhone;
            public EmployeeDemographicsDataTable() : base("EmployeeDemographics")
            {
                InitClass();
            }
            internal EmployeeDemographicsDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeDemographicsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeDemographicIDColumn { get { return columnEmployeeDemographicID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn HomePhoneColumn { get { return columnHomePhone; } }
            public DataColumn MobilePhoneColumn { get { return columnMobilePhone; } }
            public DataColumn HomeEmailColumn { get { return columnHomeEmail; } }
            public DataColumn PhysicalStreetColumn { get { return columnPhysicalStreet; } }
            public DataColumn PhysicalCityColumn { get { return columnPhysicalCity; } }
            public DataColumn PhysicalStateColumn { get { return columnPhysicalState; } }
            public DataColumn PhysicalCountryColumn { get { return columnPhysicalCountry; } }
            public DataColumn PhysicalZipColumn { get { return columnPhysicalZip; } }
            public DataColumn MailingIsSameColumn { get { return columnMailingIsSame; } }
            public DataColumn MailingStreetColumn { get { return columnMailingStreet; } }
            public DataColumn MailingCityColumn { get { return columnMailingCity; } }
            public DataColumn MailingStateColumn { get { return columnMailingState; } }
            public DataColumn MailingCountryColumn { get { return columnMailingCountry; } }
            public DataColumn MailingZipColumn { get { return columnMailingZip; } }
            public DataColumn EmergencyNameColumn { get { return columnEmergencyName; } }
            public DataColumn EmergencyRelationshipColumn { get { return columnEmergencyRelationship; } }
            public DataColumn EmergencyMobilePhoneColumn { get { return columnEmergencyMobilePhone; } }
            public DataColumn EmergencyWorkPhoneColumn { get { return columnEmergencyWorkPhone; } }
            public DataColumn EmergencyHomePhoneColumn { get { return columnEmergencyHomePhone; } }
            internal void InitVars()
            {
                columnEmployeeDemographicID = Columns["EmployeeDemographicID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnHomePhone = Columns["HomePhone"];
                columnMobilePhone = Columns["MobilePhone"];
                columnHomeEmail = Columns["HomeEmail"];
                columnPhysicalStreet = Columns["PhysicalStreet"];
                columnPhysicalCity = Columns["PhysicalCity"];
                columnPhysicalState = Columns["PhysicalState"];
                columnPhysicalCountry = Columns["PhysicalCountry"];
                columnPhysicalZip = Columns["PhysicalZip"];
                columnMailingIsSame = Columns["MailingIsSame"];
                columnMailingStreet = Columns["MailingStreet"];
                columnMailingCity = Columns["MailingCity"];
                columnMailingState = Columns["MailingState"];
                columnMailingCountry = Columns["MailingCountry"];
                columnMailingZip = Columns["MailingZip"];
                columnEmergencyName = Columns["EmergencyName"];
                columnEmergencyRelationship = Columns["EmergencyRelationship"];
                columnEmergencyMobilePhone = Columns["EmergencyMobilePhone"];
                columnEmergencyWorkPhone = Columns["EmergencyWorkPhone"];
                columnEmergencyHomePhone = Columns["EmergencyHomePhone"];
            }
            private void InitClass()
            {
                columnEmployeeDemographicID = AddColumn("EmployeeDemographicID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnHomePhone = AddColumn("HomePhone", typeof(string), true, false);
                columnHomePhone.MaxLength = 50;
                columnMobilePhone = AddColumn("MobilePhone", typeof(string), true, false);
                columnMobilePhone.MaxLength = 50;
                columnHomeEmail = AddColumn("HomeEmail", typeof(string), true, false);
                columnHomeEmail.MaxLength = 255;
                columnPhysicalStreet = AddColumn("PhysicalStreet", typeof(string), true, false);
                columnPhysicalStreet.MaxLength = 255;
                columnPhysicalCity = AddColumn("PhysicalCity", typeof(string), true, false);
                columnPhysicalCity.MaxLength = 100;
                columnPhysicalState = AddColumn("PhysicalState", typeof(string), true, false);
                columnPhysicalState.MaxLength = 100;
                columnPhysicalCountry = AddColumn("PhysicalCountry", typeof(string), true, false);
                columnPhysicalCountry.MaxLength = 100;
                columnPhysicalZip = AddColumn("PhysicalZip", typeof(string), true, false);
                columnPhysicalZip.MaxLength = 20;
                columnMailingIsSame = AddColumn("MailingIsSame", typeof(bool), true, false);
                columnMailingStreet = AddColumn("MailingStreet", typeof(string), true, false);
                columnMailingStreet.MaxLength = 255;
                columnMailingCity = AddColumn("MailingCity", typeof(string), true, false);
                columnMailingCity.MaxLength = 100;
                columnMailingState = AddColumn("MailingState", typeof(string), true, false);
                columnMailingState.MaxLength = 100;
                columnMailingCountry = AddColumn("MailingCountry", typeof(string), true, false);
                columnMailingCountry.MaxLength = 100;
                columnMailingZip = AddColumn("MailingZip", typeof(string), true, false);
                columnMailingZip.MaxLength = 20;
                columnEmergencyName = AddColumn("EmergencyName", typeof(string), true, false);
                columnEmergencyName.MaxLength = 255;
                columnEmergencyRelationship = AddColumn("EmergencyRelationship", typeof(string), true, false);
                columnEmergencyRelationship.MaxLength = 100;
                columnEmergencyMobilePhone = AddColumn("EmergencyMobilePhone", typeof(string), true, false);
                columnEmergencyMobilePhone.MaxLength = 50;
                columnEmergencyWorkPhone = AddColumn("EmergencyWorkPhone", typeof(string), true, false);
                columnEmergencyWorkPhone.MaxLength = 50;
                columnEmergencyHomePhone = AddColumn("EmergencyHomePhone", typeof(string), true, false);
                columnEmergencyHomePhone.MaxLength = 50;
                SetKey(columnEmployeeDemographicID);
            }
            public override DataTable Clone()
            {
                EmployeeDemographicsDataTable cln = (EmployeeDemographicsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeDemographicsRow(builder);
            }
            public EmployeeDemographicsRow NewEmployeeDemographicsRow()
            {
                return (EmployeeDemographicsRow)NewRow();
            }
            public void AddEmployeeDemographicsRow(EmployeeDemographicsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeDemographicsRow(EmployeeDemographicsRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeDemographicsRow FindByEmployeeDemographicID(int EmployeeDemographicID)
            {
                return (EmployeeDemographicsRow)Rows.Find(new object[] { EmployeeDemographicID });
            }
        }
        public partial class EmployeeDemographicsRow : DataRow
        {
            private readonly EmployeeDemographicsDataTable t;
            internal EmployeeDemographicsRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeDemographicsDataTable)Table;
            }
            public int EmployeeDemographicID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeDemographicIDColumn); }
                set { this[t.EmployeeDemographicIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public string HomePhone
            {
                get { return TypedValue.Get<string>(this, t.HomePhoneColumn); }
                set { this[t.HomePhoneColumn] = value; }
            }
            public string MobilePhone
            {
                get { return TypedValue.Get<string>(this, t.MobilePhoneColumn); }
                set { this[t.MobilePhoneColumn] = value; }
            }
            public string HomeEmail
            {
                get { return TypedValue.Get<string>(this, t.HomeEmailColumn); }
                set { this[t.HomeEmailColumn] = value; }
            }
            public string PhysicalStreet
            {
                get { return TypedValue.Get<string>(this, t.PhysicalStreetColumn); }
                set { this[t.PhysicalStreetColumn] = value; }
            }
            public string PhysicalCity
            {
                get { return TypedValue.Get<string>(this, t.PhysicalCityColumn); }
                set { this[t.PhysicalCityColumn] = value; }
            }
            public string PhysicalState
            {
                get { return TypedValue.Get<string>(this, t.PhysicalStateColumn); }
                set { this[t.PhysicalStateColumn] = value; }
            }
            public string PhysicalCountry
            {
                get { return TypedValue.Get<string>(this, t.PhysicalCountryColumn); }
                set { this[t.PhysicalCountryColumn] = value; }
            }
            public string PhysicalZip
            {
                get { return TypedValue.Get<string>(this, t.PhysicalZipColumn); }
                set { this[t.PhysicalZipColumn] = value; }
            }
            public bool MailingIsSame
            {
                get { return TypedValue.Get<bool>(this, t.MailingIsSameColumn); }
                set { this[t.MailingIsSameColumn] = value; }
            }
            public string MailingStreet
            {
                get { return TypedValue.Get<string>(this, t.MailingStreetColumn); }
                set { this[t.MailingStreetColumn] = value; }
            }
            public string MailingCity
            {
                get { return TypedValue.Get<string>(this, t.MailingCityColumn); }
                set { this[t.MailingCityColumn] = value; }
            }
            public string MailingState
            {
                get { return TypedValue.Get<string>(this, t.MailingStateColumn); }
                set { this[t.MailingStateColumn] = value; }
            }
            public string MailingCountry
            {
                get { return TypedValue.Get<string>(this, t.MailingCountryColumn); }
                set { this[t.MailingCountryColumn] = value; }
            }
            public string MailingZip
            {
                get { return TypedValue.Get<string>(this, t.MailingZipColumn); }
                set { this[t.MailingZipColumn] = value; }
            }
            public string EmergencyName
            {
                get { return TypedValue.Get<string>(this, t.EmergencyNameColumn); }
                set { this[t.EmergencyNameColumn] = value; }
            }
            public string EmergencyRelationship
            {
                get { return TypedValue.Get<string>(this, t.EmergencyRelationshipColumn); }
                set { this[t.EmergencyRelationshipColumn] = value; }
            }
            public string EmergencyMobilePhone
            {
                get { return TypedValue.Get<string>(this, t.EmergencyMobilePhoneColumn); }
                set { this[t.EmergencyMobilePhoneColumn] = value; }
            }
            public string EmergencyWorkPhone
            {
                get { return TypedValue.Get<string>(this, t.EmergencyWorkPhoneColumn); }
                set { this[t.EmergencyWorkPhoneColumn] = value; }
            }
            public string EmergencyHomePhone
            {
                get { return TypedValue.Get<string>(this, t.EmergencyHomePhoneColumn); }
                set { this[t.EmergencyHomePhoneColumn] = value; }
            }
            public bool IsHomePhoneNull()
            {
                return IsNull(t.HomePhoneColumn);
            }
            public void SetHomePhoneNull()
            {
                this[t.HomePhoneColumn] = Convert.DBNull;
            }
            public bool IsMobilePhoneNull()
            {
                return IsNull(t.MobilePhoneColumn);
            }
            public void SetMobilePhoneNull()
            {
                this[t.MobilePhoneColumn] = Convert.DBNull;
            }
            public bool IsHomeEmailNull()
            {
                return IsNull(t.HomeEmailColumn);
            }
            public void SetHomeEmailNull()
            {
                this[t.HomeEmailColumn] = Convert.DBNull;
            }
            public bool IsPhysicalStreetNull()
            {
                return IsNull(t.PhysicalStreetColumn);
            }
            public void SetPhysicalStreetNull()
            {
                this[t.PhysicalStreetColumn] = Convert.DBNull;
            }
            public bool IsPhysicalCityNull()
            {
                return IsNull(t.PhysicalCityColumn);
            }
            public void SetPhysicalCityNull()
            {
                this[t.PhysicalCityColumn] = Convert.DBNull;
            }
            public bool IsPhysicalStateNull()
            {
                return IsNull(t.PhysicalStateColumn);
            }
            public void SetPhysicalStateNull()
            {
                this[t.PhysicalStateColumn] = Convert.DBNull;
            }
            public bool IsPhysicalCountryNull()
            {
                return IsNull(t.PhysicalCountryColumn);
            }
            public void SetPhysicalCountryNull()
            {
                this[t.PhysicalCountryColumn] = Convert.DBNull;
            }
            public bool IsPhysicalZipNull()
            {
                return IsNull(t.PhysicalZipColumn);
            }
            public void SetPhysicalZipNull()
            {
                this[t.PhysicalZipColumn] = Convert.DBNull;
            }
            public bool IsMailingStreetNull()
            {
                return IsNull(t.MailingStreetColumn);
            }
            public void SetMailingStreetNull()
            {
                this[t.MailingStreetColumn] = Convert.DBNull;
            }
            public bool IsMailingCityNull()
            {
                return IsNull(t.MailingCityColumn);
            }
            public void SetMailingCityNull()
            {
                this[t.MailingCityColumn] = Convert.DBNull;
            }
            public bool IsMailingStateNull()
            {
                return IsNull(t.MailingStateColumn);
            }
            public void SetMailingStateNull()
            {
                this[t.MailingStateColumn] = Convert.DBNull;
            }
            public bool IsMailingCountryNull()
            {
                return IsNull(t.MailingCountryColumn);
            }
            public void SetMailingCountryNull()
            {
                this[t.MailingCountryColumn] = Convert.DBNull;
            }
            public bool IsMailingZipNull()
            {
                return IsNull(t.MailingZipColumn);
            }
            public void SetMailingZipNull()
            {
                this[t.MailingZipColumn] = Convert.DBNull;
            }
            public bool IsEmergencyNameNull()
            {
                return IsNull(t.EmergencyNameColumn);
            }
            public void SetEmergencyNameNull()
            {
                this[t.EmergencyNameColumn] = Convert.DBNull;
            }
            public bool IsEmergencyRelationshipNull()
            {
                return IsNull(t.EmergencyRelationshipColumn);
            }
            public void SetEmergencyRelationshipNull()
            {
                this[t.EmergencyRelationshipColumn] = Convert.DBNull;
            }
            public bool IsEmergencyMobilePhoneNull()
            {
                return IsNull(t.EmergencyMobilePhoneColumn);
            }
            public void SetEmergencyMobilePhoneNull()
            {
                this[t.EmergencyMobilePhoneColumn] = Convert.DBNull;
            }
            public bool IsEmergencyWorkPhoneNull()
            {
                return IsNull(t.EmergencyWorkPhoneColumn);
            }
            public void SetEmergencyWorkPhoneNull()
            {
                this[t.EmergencyWorkPhoneColumn] = Convert.DBNull;
            }
            public bool IsEmergencyHomePhoneNull()
            {
                return IsNull(t.EmergencyHomePhoneColumn);
            }
            public void SetEmergencyHomePhoneNull()
            {
                this[t.EmergencyHomePhoneColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeeTimeBalancesDataTable : TypedTable<EmployeeTimeBalancesRow>
        {
            private DataColumn columnEmployeeTimeBalanceID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnBalanceMinutes;
            public EmployeeTimeBalancesDataTable() : base("EmployeeTimeBalances")
            {
                InitClass();
            }
            internal EmployeeTimeBalancesDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeTimeBalancesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeTimeBalanceIDColumn { get { return columnEmployeeTimeBalanceID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn BalanceMinutesColumn { get { return columnBalanceMinutes; } }
            internal void InitVars()
            {
                columnEmployeeTimeBalanceID = Columns["EmployeeTimeBalanceID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnBalanceMinutes = Columns["BalanceMinutes"];
            }
            private void InitClass()
            {
                columnEmployeeTimeBalanceID = AddColumn("EmployeeTimeBalanceID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), true, false);
                columnBalanceMinutes = AddColumn("BalanceMinutes", typeof(int), true, false);
                SetKey(columnEmployeeTimeBalanceID);
            }
            public override DataTable Clone()
            {
                EmployeeTimeBalancesDataTable cln = (EmployeeTimeBalancesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeTimeBalancesRow(builder);
            }
            public EmployeeTimeBalancesRow NewEmployeeTimeBalancesRow()
            {
                return (EmployeeTimeBalancesRow)NewRow();
            }
            public void AddEmployeeTimeBalancesRow(EmployeeTimeBalancesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeTimeBalancesRow(EmployeeTimeBalancesRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeTimeBalancesRow FindByEmployeeTimeBalanceID(int EmployeeTimeBalanceID)
            {
                return (EmployeeTimeBalancesRow)Rows.Find(new object[] { EmployeeTimeBalanceID });
            }
        }
        public partial class EmployeeTimeBalancesRow : DataRow
        {
            private readonly EmployeeTimeBalancesDataTable t;
            internal EmployeeTimeBalancesRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeTimeBalancesDataTable)Table;
            }
            public int EmployeeTimeBalanceID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeTimeBalanceIDColumn); }
                set { this[t.EmployeeTimeBalanceIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public int BalanceMinutes
            {
                get { return TypedValue.Get<int>(this, t.BalanceMinutesColumn); }
                set { this[t.BalanceMinutesColumn] = value; }
            }
        }
        [Serializable]
        public partial class EmployeeCategoryAssignmentsDataTable : TypedTable<EmployeeCategoryAssignmentsRow>
        {
            private DataColumn columnEmployeeCategoryAssignmentID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnEmployeeCategoryID;
            public EmployeeCategoryAssignmentsDataTable() : base("EmployeeCategoryAssignments")
            {
                InitClass();
            }
            internal EmployeeCategoryAssignmentsDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeCategoryAssignmentsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeCategoryAssignmentIDColumn { get { return columnEmployeeCategoryAssignmentID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn EmployeeCategoryIDColumn { get { return columnEmployeeCategoryID; } }
            internal void InitVars()
            {
                columnEmployeeCategoryAssignmentID = Columns["EmployeeCategoryAssignmentID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnEmployeeCategoryID = Columns["EmployeeCategoryID"];
            }
            private void InitClass()
            {
                columnEmployeeCategoryAssignmentID = AddColumn("EmployeeCategoryAssignmentID", typeof(int), false,
                    true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnEmployeeCategoryID = AddColumn("EmployeeCategoryID", typeof(int), true, false);
                SetKey(columnEmployeeCategoryAssignmentID);
            }
            public override DataTable Clone()
            {
                EmployeeCategoryAssignmentsDataTable cln = (EmployeeCategoryAssignmentsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeCategoryAssignmentsRow(builder);
            }
            public EmployeeCategoryAssignmentsRow NewEmployeeCategoryAssignmentsRow()
            {
                return (EmployeeCategoryAssignmentsRow)NewRow();
            }
            public void AddEmployeeCategoryAssignmentsRow(EmployeeCategoryAssignmentsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeCategoryAssignmentsRow(EmployeeCategoryAssignmentsRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeCategoryAssignmentsRow FindByEmployeeCategoryAssignmentID(int EmployeeCategoryAssignmentID)
            {
                return (EmployeeCategoryAssignmentsRow)Rows.Find(new object[] { EmployeeCategoryAssignmentID });
            }
        }
        public partial class EmployeeCategoryAssignmentsRow : DataRow
        {
            private readonly EmployeeCategoryAssignmentsDataTable t;
            internal EmployeeCategoryAssignmentsRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeCategoryAssignmentsDataTable)Table;
            }
            public int EmployeeCategoryAssignmentID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryAssignmentIDColumn); }
                set { this[t.EmployeeCategoryAssignmentIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int EmployeeCategoryID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryIDColumn); }
                set { this[t.EmployeeCategoryIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class ViewEmployeeCategoryAssignmentsDataTable : TypedTable<ViewEmployeeCategoryAssignmentsRow>
        {
            private DataColumn columnEmployeeCategoryAssignmentID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnEmployeeCategoryID;
            private DataColumn columnEmployeeCategory;
            public ViewEmployeeCategoryAssignmentsDataTable() : base("ViewEmployeeCategoryAssignments")
            {
                InitClass();
            }
            internal ViewEmployeeCategoryAssignmentsDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeCategoryAssignmentsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeCategoryAssignmentIDColumn { get { return columnEmployeeCategoryAssignmentID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn EmployeeCategoryIDColumn { get { return columnEmployeeCategoryID; } }
            public DataColumn EmployeeCategoryColumn { get { return columnEmployeeCategory; } }
            internal void InitVars()
            {
                columnEmployeeCategoryAssignmentID = Columns["EmployeeCategoryAssignmentID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnEmployeeCategoryID = Columns["EmployeeCategoryID"];
                columnEmployeeCategory = Columns["EmployeeCategory"];
            }
            private void InitClass()
            {
                columnEmployeeCategoryAssignmentID = AddColumn("EmployeeCategoryAssignmentID", typeof(int), false,
                    false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnEmployeeCategoryID = AddColumn("EmployeeCategoryID", typeof(int), true, false);
                columnEmployeeCategory = AddColumn("EmployeeCategory", typeof(string), true, false);
                SetKey(columnEmployeeCategoryAssignmentID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeCategoryAssignmentsDataTable cln = (ViewEmployeeCategoryAssignmentsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeCategoryAssignmentsRow(builder);
            }
            public ViewEmployeeCategoryAssignmentsRow NewViewEmployeeCategoryAssignmentsRow()
            {
                return (ViewEmployeeCategoryAssignmentsRow)NewRow();
            }
            public void AddViewEmployeeCategoryAssignmentsRow(ViewEmployeeCategoryAssignmentsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeCategoryAssignmentsRow(ViewEmployeeCategoryAssignmentsRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeCategoryAssignmentsRow FindByEmployeeCategoryAssignmentID(int EmployeeCategoryAssignmentID)
            {
                return (ViewEmployeeCategoryAssignmentsRow)Rows.Find(new object[] { EmployeeCategoryAssignmentID });
            }
        }
        public partial class ViewEmployeeCategoryAssignmentsRow : DataRow
        {
            private readonly ViewEmployeeCategoryAssignmentsDataTable t;
            internal ViewEmployeeCategoryAssignmentsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeCategoryAssignmentsDataTable)Table;
            }
            public int EmployeeCategoryAssignmentID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryAssignmentIDColumn); }
                set { this[t.EmployeeCategoryAssignmentIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int EmployeeCategoryID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryIDColumn); }
                set { this[t.EmployeeCategoryIDColumn] = value; }
            }
            public string EmployeeCategory
            {
                get { return TypedValue.Get<string>(this, t.EmployeeCategoryColumn); }
                set { this[t.EmployeeCategoryColumn] = value; }
            }
            public bool IsEmployeeCategoryNull()
            {
                return IsNull(t.EmployeeCategoryColumn);
            }
            public void SetEmployeeCategoryNull()
            {
                this[t.EmployeeCategoryColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewEmployeeTeleworkPoliciesDataTable : TypedTable<ViewEmployeeTeleworkPoliciesRow>
        {
            private DataColumn columnEmployeeTeleworkPolicyID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnTeleworkPolicyID;
            private DataColumn columnTeleworkPolicy;
            private DataColumn columnMaxDays;
            public ViewEmployeeTeleworkPoliciesDataTable() : base("ViewEmployeeTeleworkPolicies")
            {
                InitClass();
            }
            internal ViewEmployeeTeleworkPoliciesDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeTeleworkPoliciesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeTeleworkPolicyIDColumn { get { return columnEmployeeTeleworkPolicyID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn TeleworkPolicyIDColumn { get { return columnTeleworkPolicyID; } }
            public DataColumn TeleworkPolicyColumn { get { return columnTeleworkPolicy; } }
            public DataColumn MaxDaysColumn { get { return columnMaxDays; } }
            internal void InitVars()
            {
                columnEmployeeTeleworkPolicyID = Columns["EmployeeTeleworkPolicyID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnTeleworkPolicyID = Columns["TeleworkPolicyID"];
                columnTeleworkPolicy = Columns["TeleworkPolicy"];
                columnMaxDays = Columns["MaxDays"];
            }
            private void InitClass()
            {
                columnEmployeeTeleworkPolicyID = AddColumn("EmployeeTeleworkPolicyID", typeof(int), false, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnTeleworkPolicyID = AddColumn("TeleworkPolicyID", typeof(int), true, false);
                columnTeleworkPolicy = AddColumn("TeleworkPolicy", typeof(string), true, false);
                columnMaxDays = AddColumn("MaxDays", typeof(int), true, false);
                SetKey(columnEmployeeTeleworkPolicyID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeTeleworkPoliciesDataTable cln = (ViewEmployeeTeleworkPoliciesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeTeleworkPoliciesRow(builder);
            }
            public ViewEmployeeTeleworkPoliciesRow NewViewEmployeeTeleworkPoliciesRow()
            {
                return (ViewEmployeeTeleworkPoliciesRow)NewRow();
            }
            public void AddViewEmployeeTeleworkPoliciesRow(ViewEmployeeTeleworkPoliciesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeTeleworkPoliciesRow(ViewEmployeeTeleworkPoliciesRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeTeleworkPoliciesRow FindByEmployeeTeleworkPolicyID(int EmployeeTeleworkPolicyID)
            {
                return (ViewEmployeeTeleworkPoliciesRow)Rows.Find(new object[] { EmployeeTeleworkPolicyID });
            }
        }
        public partial class ViewEmployeeTeleworkPoliciesRow : DataRow
        {
            private readonly ViewEmployeeTeleworkPoliciesDataTable t;
            internal ViewEmployeeTeleworkPoliciesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeTeleworkPoliciesDataTable)Table;
            }
            public int EmployeeTeleworkPolicyID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeTeleworkPolicyIDColumn); }
                set { this[t.EmployeeTeleworkPolicyIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int TeleworkPolicyID
            {
                get { return TypedValue.Get<int>(this, t.TeleworkPolicyIDColumn); }
                set { this[t.TeleworkPolicyIDColumn] = value; }
            }
            public string TeleworkPolicy
            {
                get { return TypedValue.Get<string>(this, t.TeleworkPolicyColumn); }
                set { this[t.TeleworkPolicyColumn] = value; }
            }
            public int MaxDays
            {
                get { return TypedValue.Get<int>(this, t.MaxDaysColumn); }
                set { this[t.MaxDaysColumn] = value; }
            }
            public bool IsTeleworkPolicyNull()
            {
                return IsNull(t.TeleworkPolicyColumn);
            }
            public void SetTeleworkPolicyNull()
            {
                this[t.TeleworkPolicyColumn] = Convert.DBNull;
            }
            public bool IsMaxDaysNull()
            {
                return IsNull(t.MaxDaysColumn);
            }
            public void SetMaxDaysNull()
            {
                this[t.MaxDaysColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewEmployeeWorkSchedulePoliciesDataTable : TypedTable<ViewEmployeeWorkSchedulePoliciesRow>
        {
            private DataColumn columnEmployeeWorkSchedulePolicyID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnWorkSchedulePolicyID;
            private DataColumn columnWorkSchedulePolicy;
            public ViewEmployeeWorkSchedulePoliciesDataTable() : base("ViewEmployeeWorkSchedulePolicies")
            {
                InitClass();
            }
            internal ViewEmployeeWorkSchedulePoliciesDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeWorkSchedulePoliciesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeWorkSchedulePolicyIDColumn { get { return columnEmployeeWorkSchedulePolicyID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            public DataColumn WorkSchedulePolicyColumn { get { return columnWorkSchedulePolicy; } }
            internal void InitVars()
            {
                columnEmployeeWorkSchedulePolicyID = Columns["EmployeeWorkSchedulePolicyID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
                columnWorkSchedulePolicy = Columns["WorkSchedulePolicy"];
            }
            private void InitClass()
            {
                columnEmployeeWorkSchedulePolicyID = AddColumn("EmployeeWorkSchedulePolicyID", typeof(int), false,
                    false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), true, false);
                columnWorkSchedulePolicy = AddColumn("WorkSchedulePolicy", typeof(string), true, false);
                SetKey(columnEmployeeWorkSchedulePolicyID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeWorkSchedulePoliciesDataTable cln = (ViewEmployeeWorkSchedulePoliciesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeWorkSchedulePoliciesRow(builder);
            }
            public ViewEmployeeWorkSchedulePoliciesRow NewViewEmployeeWorkSchedulePoliciesRow()
            {
                return (ViewEmployeeWorkSchedulePoliciesRow)NewRow();
            }
            public void AddViewEmployeeWorkSchedulePoliciesRow(ViewEmployeeWorkSchedulePoliciesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeWorkSchedulePoliciesRow(ViewEmployeeWorkSchedulePoliciesRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeWorkSchedulePoliciesRow FindByEmployeeWorkSchedulePolicyID(int EmployeeWorkSchedulePolicyID)
            {
                return (ViewEmployeeWorkSchedulePoliciesRow)Rows.Find(new object[] { EmployeeWorkSchedulePolicyID });
            }
        }
        public partial class ViewEmployeeWorkSchedulePoliciesRow : DataRow
        {
            private readonly ViewEmployeeWorkSchedulePoliciesDataTable t;
            internal ViewEmployeeWorkSchedulePoliciesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeWorkSchedulePoliciesDataTable)Table;
            }
            public int EmployeeWorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeWorkSchedulePolicyIDColumn); }
                set { this[t.EmployeeWorkSchedulePolicyIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
            }
            public string WorkSchedulePolicy
            {
                get { return TypedValue.Get<string>(this, t.WorkSchedulePolicyColumn); }
                set { this[t.WorkSchedulePolicyColumn] = value; }
            }
            public bool IsWorkSchedulePolicyNull()
            {
                return IsNull(t.WorkSchedulePolicyColumn);
            }
            public void SetWorkSchedulePolicyNull()
            {
                this[t.WorkSchedulePolicyColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeesDataTable : TypedTable<EmployeesRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnLastName;
            private DataColumn columnFirstName;
            private DataColumn columnDomain;
            private DataColumn columnLogin;
            private DataColumn columnEmail;
            private DataColumn columnUserRoleID;
            private DataColumn columnCompanyStartDate;
            private DataColumn columnComputedStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnDisableLogin;
            private DataColumn columnEulaToken;
            private DataColumn columnConfirmationRequested;
            private DataColumn columnModified;
            public EmployeesDataTable() : base("Employees")
            {
                InitClass();
            }
            internal EmployeesDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn LastNameColumn { get { return columnLastName; } }
            public DataColumn FirstNameColumn { get { return columnFirstName; } }
            public DataColumn DomainColumn { get { return columnDomain; } }
            public DataColumn LoginColumn { get { return columnLogin; } }
            public DataColumn EmailColumn { get { return columnEmail; } }
            public DataColumn UserRoleIDColumn { get { return columnUserRoleID; } }
            public DataColumn CompanyStartDateColumn { get { return columnCompanyStartDate; } }
            public DataColumn ComputedStartDateColumn { get { return columnComputedStartDate; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn DisableLoginColumn { get { return columnDisableLogin; } }
            public DataColumn EulaTokenColumn { get { return columnEulaToken; } }
            public DataColumn ConfirmationRequestedColumn { get { return columnConfirmationRequested; } }
            public DataColumn ModifiedColumn { get { return columnModified; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnLastName = Columns["LastName"];
                columnFirstName = Columns["FirstName"];
                columnDomain = Columns["Domain"];
                columnLogin = Columns["Login"];
                columnEmail = Columns["Email"];
                columnUserRoleID = Columns["UserRoleID"];
                columnCompanyStartDate = Columns["CompanyStartDate"];
                columnComputedStartDate = Columns["ComputedStartDate"];
                columnEndDate = Columns["EndDate"];
                columnDisableLogin = Columns["DisableLogin"];
                columnEulaToken = Columns["EulaToken"];
                columnConfirmationRequested = Columns["ConfirmationRequested"];
                columnModified = Columns["Modified"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, true);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnEmployeeNumber.MaxLength = 50;
                columnLastName = AddColumn("LastName", typeof(string), true, false);
                columnLastName.MaxLength = 100;
                columnFirstName = AddColumn("FirstName", typeof(string), true, false);
                columnFirstName.MaxLength = 100;
                columnDomain = AddColumn("Domain", typeof(string), true, false);
                columnDomain.MaxLength = 100;
                columnLogin = AddColumn("Login", typeof(string), true, false);
                columnLogin.MaxLength = 100;
                columnEmail = AddColumn("Email", typeof(string), true, false);
                columnEmail.MaxLength = 255;
                columnUserRoleID = AddColumn("UserRoleID", typeof(int), true, false);
                columnCompanyStartDate = AddColumn("CompanyStartDate", typeof(DateTime), true, false);
                columnComputedStartDate = AddColumn("ComputedStartDate", typeof(DateTime), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnDisableLogin = AddColumn("DisableLogin", typeof(bool), true, false);
                columnEulaToken = AddColumn("EulaToken", typeof(string), true, false);
                columnEulaToken.MaxLength = 500;
                columnConfirmationRequested = AddColumn("ConfirmationRequested", typeof(DateTime), true, false);
                columnModified = AddColumn("Modified", typeof(DateTime), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                EmployeesDataTable cln = (EmployeesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeesRow(builder);
            }
            public EmployeesRow NewEmployeesRow()
            {
                return (EmployeesRow)NewRow();
            }
            public void AddEmployeesRow(EmployeesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeesRow(EmployeesRow row)
            {
                Rows.Remove(row);
            }
            public EmployeesRow FindByEmployeeID(int EmployeeID)
            {
                return (EmployeesRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class EmployeesRow : DataRow
        {
            private readonly EmployeesDataTable t;
            internal EmployeesRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeesDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string LastName
            {
                get { return TypedValue.Get<string>(this, t.LastNameColumn); }
                set { this[t.LastNameColumn] = value; }
            }
            public string FirstName
            {
                get { return TypedValue.Get<string>(this, t.FirstNameColumn); }
                set { this[t.FirstNameColumn] = value; }
            }
            public string Domain
            {
                get { return TypedValue.Get<string>(this, t.DomainColumn); }
                set { this[t.DomainColumn] = value; }
            }
            public string Login
            {
                get { return TypedValue.Get<string>(this, t.LoginColumn); }
                set { this[t.LoginColumn] = value; }
            }
            public string Email
            {
                get { return TypedValue.Get<string>(this, t.EmailColumn); }
                set { this[t.EmailColumn] = value; }
            }
            public int UserRoleID
            {
                get { return TypedValue.Get<int>(this, t.UserRoleIDColumn); }
                set { this[t.UserRoleIDColumn] = value; }
            }
            public DateTime CompanyStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.CompanyStartDateColumn); }
                set { this[t.CompanyStartDateColumn] = value; }
            }
            public DateTime ComputedStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.ComputedStartDateColumn); }
                set { this[t.ComputedStartDateColumn] = value; }
            }
            public DateTime EndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.EndDateColumn); }
                set { this[t.EndDateColumn] = value; }
            }
            public bool DisableLogin
            {
                get { return TypedValue.Get<bool>(this, t.DisableLoginColumn); }
                set { this[t.DisableLoginColumn] = value; }
            }
            public string EulaToken
            {
                get { return TypedValue.Get<string>(this, t.EulaTokenColumn); }
                set { this[t.EulaTokenColumn] = value; }
            }
            public DateTime ConfirmationRequested
            {
                get { return TypedValue.Get<DateTime>(this, t.ConfirmationRequestedColumn); }
                set { this[t.ConfirmationRequestedColumn] = value; }
            }
            public DateTime Modified
            {
                get { return TypedValue.Get<DateTime>(this, t.ModifiedColumn); }
                set { this[t.ModifiedColumn] = value; }
            }
            public bool IsDomainNull()
            {
                return IsNull(t.DomainColumn);
            }
            public void SetDomainNull()
            {
                this[t.DomainColumn] = Convert.DBNull;
            }
            public bool IsLoginNull()
            {
                return IsNull(t.LoginColumn);
            }
            public void SetLoginNull()
            {
                this[t.LoginColumn] = Convert.DBNull;
            }
            public bool IsEmailNull()
            {
                return IsNull(t.EmailColumn);
            }
            public void SetEmailNull()
            {
                this[t.EmailColumn] = Convert.DBNull;
            }
            public bool IsEndDateNull()
            {
                return IsNull(t.EndDateColumn);
            }
            public void SetEndDateNull()
            {
                this[t.EndDateColumn] = Convert.DBNull;
            }
            public bool IsEulaTokenNull()
            {
                return IsNull(t.EulaTokenColumn);
            }
            public void SetEulaTokenNull()
            {
                this[t.EulaTokenColumn] = Convert.DBNull;
            }
            public bool IsConfirmationRequestedNull()
            {
                return IsNull(t.ConfirmationRequestedColumn);
            }
            public void SetConfirmationRequestedNull()
            {
                this[t.ConfirmationRequestedColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewEmployeeCalendarsDataTable : TypedTable<ViewEmployeeCalendarsRow>
        {
            private DataColumn columnEmployeeCalendarID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnCalendarID;
            private DataColumn columnCalendar;
            public ViewEmployeeCalendarsDataTable() : base("ViewEmployeeCalendars")
            {
                InitClass();
            }
            internal ViewEmployeeCalendarsDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeCalendarsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeCalendarIDColumn { get { return columnEmployeeCalendarID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            internal void InitVars()
            {
                columnEmployeeCalendarID = Columns["EmployeeCalendarID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnCalendarID = Columns["CalendarID"];
                columnCalendar = Columns["Calendar"];
            }
            private void InitClass()
            {
                columnEmployeeCalendarID = AddColumn("EmployeeCalendarID", typeof(int), false, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                columnCalendar = AddColumn("Calendar", typeof(string), true, false);
                SetKey(columnEmployeeCalendarID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeCalendarsDataTable cln = (ViewEmployeeCalendarsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeCalendarsRow(builder);
            }
            public ViewEmployeeCalendarsRow NewViewEmployeeCalendarsRow()
            {
                return (ViewEmployeeCalendarsRow)NewRow();
            }
            public void AddViewEmployeeCalendarsRow(ViewEmployeeCalendarsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeCalendarsRow(ViewEmployeeCalendarsRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeCalendarsRow FindByEmployeeCalendarID(int EmployeeCalendarID)
            {
                return (ViewEmployeeCalendarsRow)Rows.Find(new object[] { EmployeeCalendarID });
            }
        }
        public partial class ViewEmployeeCalendarsRow : DataRow
        {
            private readonly ViewEmployeeCalendarsDataTable t;
            internal ViewEmployeeCalendarsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeCalendarsDataTable)Table;
            }
            public int EmployeeCalendarID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCalendarIDColumn); }
                set { this[t.EmployeeCalendarIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            public string Calendar
            {
                get { return TypedValue.Get<string>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public bool IsCalendarNull()
            {
                return IsNull(t.CalendarColumn);
            }
            public void SetCalendarNull()
            {
                this[t.CalendarColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewEmployeeDirectoryDataTable : TypedTable<ViewEmployeeDirectoryRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnLogin;
            private DataColumn columnFullName;
            private DataColumn columnFirstName;
            private DataColumn columnLastName;
            private DataColumn columnEmail;
            private DataColumn columnDepartmentID;
            private DataColumn columnDepartment;
            private DataColumn columnJobTitle;
            private DataColumn columnManagerFullName;
            private DataColumn columnOfficeLocationID;
            private DataColumn columnOfficeLocation;
            private DataColumn columnDeskLocation;
            private DataColumn columnOfficePhone;
            private DataColumn columnMobilePhone;
            private DataColumn columnIsActive;
            public ViewEmployeeDirectoryDataTable() : base("ViewEmployeeDirectory")
            {
                InitClass();
            }
            internal ViewEmployeeDirectoryDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeDirectoryDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn LoginColumn { get { return columnLogin; } }
            public DataColumn FullNameColumn { get { return columnFullName; } }
            public DataColumn FirstNameColumn { get { return columnFirstName; } }
            public DataColumn LastNameColumn { get { return columnLastName; } }
            public DataColumn EmailColumn { get { return columnEmail; } }
            public DataColumn DepartmentIDColumn { get { return columnDepartmentID; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn JobTitleColumn { get { return columnJobTitle; } }
            public DataColumn ManagerFullNameColumn { get { return columnManagerFullName; } }
            public DataColumn OfficeLocationIDColumn { get { return columnOfficeLocationID; } }
            public DataColumn OfficeLocationColumn { get { return columnOfficeLocation; } }
            public DataColumn DeskLocationColumn { get { return columnDeskLocation; } }
            public DataColumn OfficePhoneColumn { get { return columnOfficePhone; } }
            public DataColumn MobilePhoneColumn { get { return columnMobilePhone; } }
            public DataColumn IsActiveColumn { get { return columnIsActive; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnLogin = Columns["Login"];
                columnFullName = Columns["FullName"];
                columnFirstName = Columns["FirstName"];
                columnLastName = Columns["LastName"];
                columnEmail = Columns["Email"];
                columnDepartmentID = Columns["DepartmentID"];
                columnDepartment = Columns["Department"];
                columnJobTitle = Columns["JobTitle"];
                columnManagerFullName = Columns["ManagerFullName"];
                columnOfficeLocationID = Columns["OfficeLocationID"];
                columnOfficeLocation = Columns["OfficeLocation"];
                columnDeskLocation = Columns["DeskLocation"];
                columnOfficePhone = Columns["OfficePhone"];
                columnMobilePhone = Columns["MobilePhone"];
                columnIsActive = Columns["IsActive"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnLogin = AddColumn("Login", typeof(string), true, false);
                columnFullName = AddColumn("FullName", typeof(string), true, false);
                columnFirstName = AddColumn("FirstName", typeof(string), true, false);
                columnLastName = AddColumn("LastName", typeof(string), true, false);
                columnEmail = AddColumn("Email", typeof(string), true, false);
                columnDepartmentID = AddColumn("DepartmentID", typeof(int), true, false);
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                columnJobTitle = AddColumn("JobTitle", typeof(string), true, false);
                columnManagerFullName = AddColumn("ManagerFullName", typeof(string), true, false);
                columnOfficeLocationID = AddColumn("OfficeLocationID", typeof(int), true, false);
                columnOfficeLocation = AddColumn("OfficeLocation", typeof(string), true, false);
                columnDeskLocation = AddColumn("DeskLocation", typeof(string), true, false);
                columnOfficePhone = AddColumn("OfficePhone", typeof(string), true, false);
                columnMobilePhone = AddColumn("MobilePhone", typeof(string), true, false);
                columnIsActive = AddColumn("IsActive", typeof(bool), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeDirectoryDataTable cln = (ViewEmployeeDirectoryDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeDirectoryRow(builder);
            }
            public ViewEmployeeDirectoryRow NewViewEmployeeDirectoryRow()
            {
                return (ViewEmployeeDirectoryRow)NewRow();
            }
            public void AddViewEmployeeDirectoryRow(ViewEmployeeDirectoryRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeDirectoryRow(ViewEmployeeDirectoryRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeDirectoryRow FindByEmployeeID(int EmployeeID)
            {
                return (ViewEmployeeDirectoryRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class ViewEmployeeDirectoryRow : DataRow
        {
            private readonly ViewEmployeeDirectoryDataTable t;
            internal ViewEmployeeDirectoryRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeDirectoryDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string Login
            {
                get { return TypedValue.Get<string>(this, t.LoginColumn); }
                set { this[t.LoginColumn] = value; }
            }
            public string FullName
            {
                get { return TypedValue.Get<string>(this, t.FullNameColumn); }
                set { this[t.FullNameColumn] = value; }
            }
            public string FirstName
            {
                get { return TypedValue.Get<string>(this, t.FirstNameColumn); }
                set { this[t.FirstNameColumn] = value; }
            }
            public string LastName
            {
                get { return TypedValue.Get<string>(this, t.LastNameColumn); }
                set { this[t.LastNameColumn] = value; }
            }
            public string Email
            {
                get { return TypedValue.Get<string>(this, t.EmailColumn); }
                set { this[t.EmailColumn] = value; }
            }
            public int DepartmentID
            {
                get { return TypedValue.Get<int>(this, t.DepartmentIDColumn); }
                set { this[t.DepartmentIDColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public string JobTitle
            {
                get { return TypedValue.Get<string>(this, t.JobTitleColumn); }
                set { this[t.JobTitleColumn] = value; }
            }
            public string ManagerFullName
            {
                get { return TypedValue.Get<string>(this, t.ManagerFullNameColumn); }
                set { this[t.ManagerFullNameColumn] = value; }
            }
            public int OfficeLocationID
            {
                get { return TypedValue.Get<int>(this, t.OfficeLocationIDColumn); }
                set { this[t.OfficeLocationIDColumn] = value; }
            }
            public string OfficeLocation
            {
                get { return TypedValue.Get<string>(this, t.OfficeLocationColumn); }
                set { this[t.OfficeLocationColumn] = value; }
            }
            public string DeskLocation
            {
                get { return TypedValue.Get<string>(this, t.DeskLocationColumn); }
                set { this[t.DeskLocationColumn] = value; }
            }
            public string OfficePhone
            {
                get { return TypedValue.Get<string>(this, t.OfficePhoneColumn); }
                set { this[t.OfficePhoneColumn] = value; }
            }
            public string MobilePhone
            {
                get { return TypedValue.Get<string>(this, t.MobilePhoneColumn); }
                set { this[t.MobilePhoneColumn] = value; }
            }
            public bool IsActive
            {
                get { return TypedValue.Get<bool>(this, t.IsActiveColumn); }
                set { this[t.IsActiveColumn] = value; }
            }
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsLoginNull()
            {
                return IsNull(t.LoginColumn);
            }
            public void SetLoginNull()
            {
                this[t.LoginColumn] = Convert.DBNull;
            }
            public bool IsFullNameNull()
            {
                return IsNull(t.FullNameColumn);
            }
            public void SetFullNameNull()
            {
                this[t.FullNameColumn] = Convert.DBNull;
            }
            public bool IsFirstNameNull()
            {
                return IsNull(t.FirstNameColumn);
            }
            public void SetFirstNameNull()
            {
                this[t.FirstNameColumn] = Convert.DBNull;
            }
            public bool IsLastNameNull()
            {
                return IsNull(t.LastNameColumn);
            }
            public void SetLastNameNull()
            {
                this[t.LastNameColumn] = Convert.DBNull;
            }
            public bool IsEmailNull()
            {
                return IsNull(t.EmailColumn);
            }
            public void SetEmailNull()
            {
                this[t.EmailColumn] = Convert.DBNull;
            }
            public bool IsDepartmentIDNull()
            {
                return IsNull(t.DepartmentIDColumn);
            }
            public void SetDepartmentIDNull()
            {
                this[t.DepartmentIDColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsJobTitleNull()
            {
                return IsNull(t.JobTitleColumn);
            }
            public void SetJobTitleNull()
            {
                this[t.JobTitleColumn] = Convert.DBNull;
            }
            public bool IsManagerFullNameNull()
            {
                return IsNull(t.ManagerFullNameColumn);
            }
            public void SetManagerFullNameNull()
            {
                this[t.ManagerFullNameColumn] = Convert.DBNull;
            }
            public bool IsOfficeLocationIDNull()
            {
                return IsNull(t.OfficeLocationIDColumn);
            }
            public void SetOfficeLocationIDNull()
            {
                this[t.OfficeLocationIDColumn] = Convert.DBNull;
            }
            public bool IsOfficeLocationNull()
            {
                return IsNull(t.OfficeLocationColumn);
            }
            public void SetOfficeLocationNull()
            {
                this[t.OfficeLocationColumn] = Convert.DBNull;
            }
            public bool IsDeskLocationNull()
            {
                return IsNull(t.DeskLocationColumn);
            }
            public void SetDeskLocationNull()
            {
                this[t.DeskLocationColumn] = Convert.DBNull;
            }
            public bool IsOfficePhoneNull()
            {
                return IsNull(t.OfficePhoneColumn);
            }
            public void SetOfficePhoneNull()
            {
                this[t.OfficePhoneColumn] = Convert.DBNull;
            }
            public bool IsMobilePhoneNull()
            {
                return IsNull(t.MobilePhoneColumn);
            }
            public void SetMobilePhoneNull()
            {
                this[t.MobilePhoneColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class GetEmployeesByScopeDataTable : TypedTable<GetEmployeesByScopeRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnFullName;
            public GetEmployeesByScopeDataTable() : base("GetEmployeesByScope")
            {
                InitClass();
            }
            internal GetEmployeesByScopeDataTable(DataTable table) : base(table)
            {
            }
            protected GetEmployeesByScopeDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn FullNameColumn { get { return columnFullName; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnFullName = Columns["FullName"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnFullName = AddColumn("FullName", typeof(string), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                GetEmployeesByScopeDataTable cln = (GetEmployeesByScopeDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GetEmployeesByScopeRow(builder);
            }
            public GetEmployeesByScopeRow NewGetEmployeesByScopeRow()
            {
                return (GetEmployeesByScopeRow)NewRow();
            }
            public void AddGetEmployeesByScopeRow(GetEmployeesByScopeRow row)
            {
                Rows.Add(row);
            }
            public void RemoveGetEmployeesByScopeRow(GetEmployeesByScopeRow row)
            {
                Rows.Remove(row);
            }
            public GetEmployeesByScopeRow FindByEmployeeID(int EmployeeID)
            {
                return (GetEmployeesByScopeRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class GetEmployeesByScopeRow : DataRow
        {
            private readonly GetEmployeesByScopeDataTable t;
            internal GetEmployeesByScopeRow(DataRowBuilder rb) : base(rb)
            {
                t = (GetEmployeesByScopeDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string FullName
            {
                get { return TypedValue.Get<string>(this, t.FullNameColumn); }
                set { this[t.FullNameColumn] = value; }
            }
            public bool IsFullNameNull()
            {
                return IsNull(t.FullNameColumn);
            }
            public void SetFullNameNull()
            {
                this[t.FullNameColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewEmployeeListDataTable : TypedTable<ViewEmployeeListRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnFullName;
            private DataColumn columnFirstName;
            private DataColumn columnLastName;
            private DataColumn columnEmail;
            private DataColumn columnUserRoleID;
            private DataColumn columnCompanyStartDate;
            private DataColumn columnComputedStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnIsActive;
            private DataColumn columnDepartmentID;
            private DataColumn columnDepartment;
            private DataColumn columnManagerEmployeeID;
            private DataColumn columnApproverEmployeeID;
            private DataColumn columnApprovalOptionID;
            public ViewEmployeeListDataTable() : base("ViewEmployeeList")
            {
                InitClass();
            }
            internal ViewEmployeeListDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeListDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn FullNameColumn { get { return columnFullName; } }
            public DataColumn FirstNameColumn { get { return columnFirstName; } }
            public DataColumn LastNameColumn { get { return columnLastName; } }
            public DataColumn EmailColumn { get { return columnEmail; } }
            public DataColumn UserRoleIDColumn { get { return columnUserRoleID; } }
            public DataColumn CompanyStartDateColumn { get { return columnCompanyStartDate; } }
            public DataColumn ComputedStartDateColumn { get { return columnComputedStartDate; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn IsActiveColumn { get { return columnIsActive; } }
            public DataColumn DepartmentIDColumn { get { return columnDepartmentID; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn ManagerEmployeeIDColumn { get { return columnManagerEmployeeID; } }
            public DataColumn ApproverEmployeeIDColumn { get { return columnApproverEmployeeID; } }
            public DataColumn ApprovalOptionIDColumn { get { return columnApprovalOptionID; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnFullName = Columns["FullName"];
                columnFirstName = Columns["FirstName"];
                columnLastName = Columns["LastName"];
                columnEmail = Columns["Email"];
                columnUserRoleID = Columns["UserRoleID"];
                columnCompanyStartDate = Columns["CompanyStartDate"];
                columnComputedStartDate = Columns["ComputedStartDate"];
                columnEndDate = Columns["EndDate"];
                columnIsActive = Columns["IsActive"];
                columnDepartmentID = Columns["DepartmentID"];
                columnDepartment = Columns["Department"];
                columnManagerEmployeeID = Columns["ManagerEmployeeID"];
                columnApproverEmployeeID = Columns["ApproverEmployeeID"];
                columnApprovalOptionID = Columns["ApprovalOptionID"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnFullName = AddColumn("FullName", typeof(string), true, false);
                columnFirstName = AddColumn("FirstName", typeof(string), true, false);
                columnLastName = AddColumn("LastName", typeof(string), true, false);
                columnEmail = AddColumn("Email", typeof(string), true, false);
                columnUserRoleID = AddColumn("UserRoleID", typeof(int), true, false);
                columnCompanyStartDate = AddColumn("CompanyStartDate", typeof(DateTime), true, false);
                columnComputedStartDate = AddColumn("ComputedStartDate", typeof(DateTime), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnIsActive = AddColumn("IsActive", typeof(bool), true, false);
                columnDepartmentID = AddColumn("DepartmentID", typeof(int), true, false);
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                columnManagerEmployeeID = AddColumn("ManagerEmployeeID", typeof(int), true, false);
                columnApproverEmployeeID = AddColumn("ApproverEmployeeID", typeof(int), true, false);
                columnApprovalOptionID = AddColumn("ApprovalOptionID", typeof(int), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeListDataTable cln = (ViewEmployeeListDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeListRow(builder);
            }
            public ViewEmployeeListRow NewViewEmployeeListRow()
            {
                return (ViewEmployeeListRow)NewRow();
            }
            public void AddViewEmployeeListRow(ViewEmployeeListRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeListRow(ViewEmployeeListRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeListRow FindByEmployeeID(int EmployeeID)
            {
                return (ViewEmployeeListRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class ViewEmployeeListRow : DataRow
        {
            private readonly ViewEmployeeListDataTable t;
            internal ViewEmployeeListRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeListDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string FullName
            {
                get { return TypedValue.Get<string>(this, t.FullNameColumn); }
                set { this[t.FullNameColumn] = value; }
            }
            public string FirstName
            {
                get { return TypedValue.Get<string>(this, t.FirstNameColumn); }
                set { this[t.FirstNameColumn] = value; }
            }
            public string LastName
            {
                get { return TypedValue.Get<string>(this, t.LastNameColumn); }
                set { this[t.LastNameColumn] = value; }
            }
            public string Email
            {
                get { return TypedValue.Get<string>(this, t.EmailColumn); }
                set { this[t.EmailColumn] = value; }
            }
            public int UserRoleID
            {
                get { return TypedValue.Get<int>(this, t.UserRoleIDColumn); }
                set { this[t.UserRoleIDColumn] = value; }
            }
            public DateTime CompanyStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.CompanyStartDateColumn); }
                set { this[t.CompanyStartDateColumn] = value; }
            }
            public DateTime ComputedStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.ComputedStartDateColumn); }
                set { this[t.ComputedStartDateColumn] = value; }
            }
            public DateTime EndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.EndDateColumn); }
                set { this[t.EndDateColumn] = value; }
            }
            public bool IsActive
            {
                get { return TypedValue.Get<bool>(this, t.IsActiveColumn); }
                set { this[t.IsActiveColumn] = value; }
            }
            public int DepartmentID
            {
                get { return TypedValue.Get<int>(this, t.DepartmentIDColumn); }
                set { this[t.DepartmentIDColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public int ManagerEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ManagerEmployeeIDColumn); }
                set { this[t.ManagerEmployeeIDColumn] = value; }
            }
            public int ApproverEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ApproverEmployeeIDColumn); }
                set { this[t.ApproverEmployeeIDColumn] = value; }
            }
            public int ApprovalOptionID
            {
                get { return TypedValue.Get<int>(this, t.ApprovalOptionIDColumn); }
                set { this[t.ApprovalOptionIDColumn] = value; }
            }
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsFullNameNull()
            {
                return IsNull(t.FullNameColumn);
            }
            public void SetFullNameNull()
            {
                this[t.FullNameColumn] = Convert.DBNull;
            }
            public bool IsFirstNameNull()
            {
                return IsNull(t.FirstNameColumn);
            }
            public void SetFirstNameNull()
            {
                this[t.FirstNameColumn] = Convert.DBNull;
            }
            public bool IsLastNameNull()
            {
                return IsNull(t.LastNameColumn);
            }
            public void SetLastNameNull()
            {
                this[t.LastNameColumn] = Convert.DBNull;
            }
            public bool IsEmailNull()
            {
                return IsNull(t.EmailColumn);
            }
            public void SetEmailNull()
            {
                this[t.EmailColumn] = Convert.DBNull;
            }
            public bool IsEndDateNull()
            {
                return IsNull(t.EndDateColumn);
            }
            public void SetEndDateNull()
            {
                this[t.EndDateColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsManagerEmployeeIDNull()
            {
                return IsNull(t.ManagerEmployeeIDColumn);
            }
            public void SetManagerEmployeeIDNull()
            {
                this[t.ManagerEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsApproverEmployeeIDNull()
            {
                return IsNull(t.ApproverEmployeeIDColumn);
            }
            public void SetApproverEmployeeIDNull()
            {
                this[t.ApproverEmployeeIDColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeeGroupsDataTable : TypedTable<EmployeeGroupsRow>
        {
            private DataColumn columnEmployeeGroupID;
            private DataColumn columnEmployeeID;
            private DataColumn columnDescription;
            public EmployeeGroupsDataTable() : base("EmployeeGroups")
            {
                InitClass();
            }
            internal EmployeeGroupsDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeGroupsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeGroupIDColumn { get { return columnEmployeeGroupID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            internal void InitVars()
            {
                columnEmployeeGroupID = Columns["EmployeeGroupID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnDescription = Columns["Description"];
            }
            private void InitClass()
            {
                columnEmployeeGroupID = AddColumn("EmployeeGroupID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                SetKey(columnEmployeeGroupID);
            }
            public override DataTable Clone()
            {
                EmployeeGroupsDataTable cln = (EmployeeGroupsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeGroupsRow(builder);
            }
            public EmployeeGroupsRow NewEmployeeGroupsRow()
            {
                return (EmployeeGroupsRow)NewRow();
            }
            public void AddEmployeeGroupsRow(EmployeeGroupsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeGroupsRow(EmployeeGroupsRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeGroupsRow FindByEmployeeGroupID(int EmployeeGroupID)
            {
                return (EmployeeGroupsRow)Rows.Find(new object[] { EmployeeGroupID });
            }
        }
        public partial class EmployeeGroupsRow : DataRow
        {
            private readonly EmployeeGroupsDataTable t;
            internal EmployeeGroupsRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeGroupsDataTable)Table;
            }
            public int EmployeeGroupID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeGroupIDColumn); }
                set { this[t.EmployeeGroupIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class EmployeeGroupItemsDataTable : TypedTable<EmployeeGroupItemsRow>
        {
            private DataColumn columnEmployeeGroupItemID;
            private DataColumn columnEmployeeGroupID;
            private DataColumn columnEmployeeID;
            public EmployeeGroupItemsDataTable() : base("EmployeeGroupItems")
            {
                InitClass();
            }
            internal EmployeeGroupItemsDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeGroupItemsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeGroupItemIDColumn { get { return columnEmployeeGroupItemID; } }
            public DataColumn EmployeeGroupIDColumn { get { return columnEmployeeGroupID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            internal void InitVars()
            {
                columnEmployeeGroupItemID = Columns["EmployeeGroupItemID"];
                columnEmployeeGroupID = Columns["EmployeeGroupID"];
                columnEmployeeID = Columns["EmployeeID"];
            }
            private void InitClass()
            {
                columnEmployeeGroupItemID = AddColumn("EmployeeGroupItemID", typeof(int), false, true);
                columnEmployeeGroupID = AddColumn("EmployeeGroupID", typeof(int), true, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                SetKey(columnEmployeeGroupItemID);
            }
            public override DataTable Clone()
            {
                EmployeeGroupItemsDataTable cln = (EmployeeGroupItemsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeGroupItemsRow(builder);
            }
            public EmployeeGroupItemsRow NewEmployeeGroupItemsRow()
            {
                return (EmployeeGroupItemsRow)NewRow();
            }
            public void AddEmployeeGroupItemsRow(EmployeeGroupItemsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeGroupItemsRow(EmployeeGroupItemsRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeGroupItemsRow FindByEmployeeGroupItemID(int EmployeeGroupItemID)
            {
                return (EmployeeGroupItemsRow)Rows.Find(new object[] { EmployeeGroupItemID });
            }
        }
        public partial class EmployeeGroupItemsRow : DataRow
        {
            private readonly EmployeeGroupItemsDataTable t;
            internal EmployeeGroupItemsRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeGroupItemsDataTable)Table;
            }
            public int EmployeeGroupItemID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeGroupItemIDColumn); }
                set { this[t.EmployeeGroupItemIDColumn] = value; }
            }
            public int EmployeeGroupID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeGroupIDColumn); }
                set { this[t.EmployeeGroupIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class ViewEmployeeGroupItemsDataTable : TypedTable<ViewEmployeeGroupItemsRow>
        {
            private DataColumn columnEmployeeGroupItemID;
            private DataColumn columnEmployeeGroupID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeFullName;
            public ViewEmployeeGroupItemsDataTable() : base("ViewEmployeeGroupItems")
            {
                InitClass();
            }
            internal ViewEmployeeGroupItemsDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeGroupItemsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeGroupItemIDColumn { get { return columnEmployeeGroupItemID; } }
            public DataColumn EmployeeGroupIDColumn { get { return columnEmployeeGroupID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeFullNameColumn { get { return columnEmployeeFullName; } }
            internal void InitVars()
            {
                columnEmployeeGroupItemID = Columns["EmployeeGroupItemID"];
                columnEmployeeGroupID = Columns["EmployeeGroupID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeFullName = Columns["EmployeeFullName"];
            }
            private void InitClass()
            {
                columnEmployeeGroupItemID = AddColumn("EmployeeGroupItemID", typeof(int), false, false);
                columnEmployeeGroupID = AddColumn("EmployeeGroupID", typeof(int), true, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEmployeeFullName = AddColumn("EmployeeFullName", typeof(string), true, false);
                SetKey(columnEmployeeGroupItemID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeGroupItemsDataTable cln = (ViewEmployeeGroupItemsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeGroupItemsRow(builder);
            }
            public ViewEmployeeGroupItemsRow NewViewEmployeeGroupItemsRow()
            {
                return (ViewEmployeeGroupItemsRow)NewRow();
            }
            public void AddViewEmployeeGroupItemsRow(ViewEmployeeGroupItemsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeGroupItemsRow(ViewEmployeeGroupItemsRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeGroupItemsRow FindByEmployeeGroupItemID(int EmployeeGroupItemID)
            {
                return (ViewEmployeeGroupItemsRow)Rows.Find(new object[] { EmployeeGroupItemID });
            }
        }
        public partial class ViewEmployeeGroupItemsRow : DataRow
        {
            private readonly ViewEmployeeGroupItemsDataTable t;
            internal ViewEmployeeGroupItemsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeGroupItemsDataTable)Table;
            }
            public int EmployeeGroupItemID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeGroupItemIDColumn); }
                set { this[t.EmployeeGroupItemIDColumn] = value; }
            }
            public int EmployeeGroupID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeGroupIDColumn); }
                set { this[t.EmployeeGroupIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeFullName
            {
                get { return TypedValue.Get<string>(this, t.EmployeeFullNameColumn); }
                set { this[t.EmployeeFullNameColumn] = value; }
            }
            public bool IsEmployeeFullNameNull()
            {
                return IsNull(t.EmployeeFullNameColumn);
            }
            public void SetEmployeeFullNameNull()
            {
                this[t.EmployeeFullNameColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeeWorkScheduleStatusDataTable : TypedTable<EmployeeWorkScheduleStatusRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnWorkflowStateID;
            public EmployeeWorkScheduleStatusDataTable() : base("EmployeeWorkScheduleStatus")
            {
                InitClass();
            }
            internal EmployeeWorkScheduleStatusDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeWorkScheduleStatusDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn WorkflowStateIDColumn { get { return columnWorkflowStateID; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnWorkflowStateID = Columns["WorkflowStateID"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnWorkflowStateID = AddColumn("WorkflowStateID", typeof(int), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                EmployeeWorkScheduleStatusDataTable cln = (EmployeeWorkScheduleStatusDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeWorkScheduleStatusRow(builder);
            }
            public EmployeeWorkScheduleStatusRow NewEmployeeWorkScheduleStatusRow()
            {
                return (EmployeeWorkScheduleStatusRow)NewRow();
            }
            public void AddEmployeeWorkScheduleStatusRow(EmployeeWorkScheduleStatusRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeWorkScheduleStatusRow(EmployeeWorkScheduleStatusRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeWorkScheduleStatusRow FindByEmployeeID(int EmployeeID)
            {
                return (EmployeeWorkScheduleStatusRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class EmployeeWorkScheduleStatusRow : DataRow
        {
            private readonly EmployeeWorkScheduleStatusDataTable t;
            internal EmployeeWorkScheduleStatusRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeWorkScheduleStatusDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public int WorkflowStateID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowStateIDColumn); }
                set { this[t.WorkflowStateIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class EmployeePositionsDataTable : TypedTable<EmployeePositionsRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnDepartmentID;
            private DataColumn columnJobTitleID;
            private DataColumn columnManagerEmployeeID;
            private DataColumn columnApprovalOptionID;
            private DataColumn columnApproverEmployeeID;
            public EmployeePositionsDataTable() : base("EmployeePositions")
            {
                InitClass();
            }
            internal EmployeePositionsDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeePositionsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn DepartmentIDColumn { get { return columnDepartmentID; } }
            public DataColumn JobTitleIDColumn { get { return columnJobTitleID; } }
            public DataColumn ManagerEmployeeIDColumn { get { return columnManagerEmployeeID; } }
            public DataColumn ApprovalOptionIDColumn { get { return columnApprovalOptionID; } }
            public DataColumn ApproverEmployeeIDColumn { get { return columnApproverEmployeeID; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnDepartmentID = Columns["DepartmentID"];
                columnJobTitleID = Columns["JobTitleID"];
                columnManagerEmployeeID = Columns["ManagerEmployeeID"];
                columnApprovalOptionID = Columns["ApprovalOptionID"];
                columnApproverEmployeeID = Columns["ApproverEmployeeID"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnDepartmentID = AddColumn("DepartmentID", typeof(int), true, false);
                columnJobTitleID = AddColumn("JobTitleID", typeof(int), true, false);
                columnManagerEmployeeID = AddColumn("ManagerEmployeeID", typeof(int), true, false);
                columnApprovalOptionID = AddColumn("ApprovalOptionID", typeof(int), true, false);
                columnApproverEmployeeID = AddColumn("ApproverEmployeeID", typeof(int), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                EmployeePositionsDataTable cln = (EmployeePositionsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeePositionsRow(builder);
            }
            public EmployeePositionsRow NewEmployeePositionsRow()
            {
                return (EmployeePositionsRow)NewRow();
            }
            public void AddEmployeePositionsRow(EmployeePositionsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeePositionsRow(EmployeePositionsRow row)
            {
                Rows.Remove(row);
            }
            public EmployeePositionsRow FindByEmployeeID(int EmployeeID)
            {
                return (EmployeePositionsRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class EmployeePositionsRow : DataRow
        {
            private readonly EmployeePositionsDataTable t;
            internal EmployeePositionsRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeePositionsDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public int DepartmentID
            {
                get { return TypedValue.Get<int>(this, t.DepartmentIDColumn); }
                set { this[t.DepartmentIDColumn] = value; }
            }
            public int JobTitleID
            {
                get { return TypedValue.Get<int>(this, t.JobTitleIDColumn); }
                set { this[t.JobTitleIDColumn] = value; }
            }
            public int ManagerEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ManagerEmployeeIDColumn); }
                set { this[t.ManagerEmployeeIDColumn] = value; }
            }
            public int ApprovalOptionID
            {
                get { return TypedValue.Get<int>(this, t.ApprovalOptionIDColumn); }
                set { this[t.ApprovalOptionIDColumn] = value; }
            }
            public int ApproverEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ApproverEmployeeIDColumn); }
                set { this[t.ApproverEmployeeIDColumn] = value; }
            }
            public bool IsManagerEmployeeIDNull()
            {
                return IsNull(t.ManagerEmployeeIDColumn);
            }
            public void SetManagerEmployeeIDNull()
            {
                this[t.ManagerEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsApproverEmployeeIDNull()
            {
                return IsNull(t.ApproverEmployeeIDColumn);
            }
            public void SetApproverEmployeeIDNull()
            {
                this[t.ApproverEmployeeIDColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeeCalendarsDataTable : TypedTable<EmployeeCalendarsRow>
        {
            private DataColumn columnEmployeeCalendarID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnCalendarID;
            public EmployeeCalendarsDataTable() : base("EmployeeCalendars")
            {
                InitClass();
            }
            internal EmployeeCalendarsDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeCalendarsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeCalendarIDColumn { get { return columnEmployeeCalendarID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            internal void InitVars()
            {
                columnEmployeeCalendarID = Columns["EmployeeCalendarID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnCalendarID = Columns["CalendarID"];
            }
            private void InitClass()
            {
                columnEmployeeCalendarID = AddColumn("EmployeeCalendarID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                SetKey(columnEmployeeCalendarID);
            }
            public override DataTable Clone()
            {
                EmployeeCalendarsDataTable cln = (EmployeeCalendarsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeCalendarsRow(builder);
            }
            public EmployeeCalendarsRow NewEmployeeCalendarsRow()
            {
                return (EmployeeCalendarsRow)NewRow();
            }
            public void AddEmployeeCalendarsRow(EmployeeCalendarsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeCalendarsRow(EmployeeCalendarsRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeCalendarsRow FindByEmployeeCalendarID(int EmployeeCalendarID)
            {
                return (EmployeeCalendarsRow)Rows.Find(new object[] { EmployeeCalendarID });
            }
        }
        public partial class EmployeeCalendarsRow : DataRow
        {
            private readonly EmployeeCalendarsDataTable t;
            internal EmployeeCalendarsRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeCalendarsDataTable)Table;
            }
            public int EmployeeCalendarID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCalendarIDColumn); }
                set { this[t.EmployeeCalendarIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class EmployeeTeleworkPoliciesDataTable : TypedTable<EmployeeTeleworkPoliciesRow>
        {
            private DataColumn columnEmployeeTeleworkPolicyID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnTeleworkPolicyID;
            public EmployeeTeleworkPoliciesDataTable() : base("EmployeeTeleworkPolicies")
            {
                InitClass();
            }
            internal EmployeeTeleworkPoliciesDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeTeleworkPoliciesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeTeleworkPolicyIDColumn { get { return columnEmployeeTeleworkPolicyID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn TeleworkPolicyIDColumn { get { return columnTeleworkPolicyID; } }
            internal void InitVars()
            {
                columnEmployeeTeleworkPolicyID = Columns["EmployeeTeleworkPolicyID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnTeleworkPolicyID = Columns["TeleworkPolicyID"];
            }
            private void InitClass()
            {
                columnEmployeeTeleworkPolicyID = AddColumn("EmployeeTeleworkPolicyID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnTeleworkPolicyID = AddColumn("TeleworkPolicyID", typeof(int), true, false);
                SetKey(columnEmployeeTeleworkPolicyID);
            }
            public override DataTable Clone()
            {
                EmployeeTeleworkPoliciesDataTable cln = (EmployeeTeleworkPoliciesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeTeleworkPoliciesRow(builder);
            }
            public EmployeeTeleworkPoliciesRow NewEmployeeTeleworkPoliciesRow()
            {
                return (EmployeeTeleworkPoliciesRow)NewRow();
            }
            public void AddEmployeeTeleworkPoliciesRow(EmployeeTeleworkPoliciesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeTeleworkPoliciesRow(EmployeeTeleworkPoliciesRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeTeleworkPoliciesRow FindByEmployeeTeleworkPolicyID(int EmployeeTeleworkPolicyID)
            {
                return (EmployeeTeleworkPoliciesRow)Rows.Find(new object[] { EmployeeTeleworkPolicyID });
            }
        }
        public partial class EmployeeTeleworkPoliciesRow : DataRow
        {
            private readonly EmployeeTeleworkPoliciesDataTable t;
            internal EmployeeTeleworkPoliciesRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeTeleworkPoliciesDataTable)Table;
            }
            public int EmployeeTeleworkPolicyID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeTeleworkPolicyIDColumn); }
                set { this[t.EmployeeTeleworkPolicyIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int TeleworkPolicyID
            {
                get { return TypedValue.Get<int>(this, t.TeleworkPolicyIDColumn); }
                set { this[t.TeleworkPolicyIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class EmployeeWorkSchedulePoliciesDataTable : TypedTable<EmployeeWorkSchedulePoliciesRow>
        {
            private DataColumn columnEmployeeWorkSchedulePolicyID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEffective;
            private DataColumn columnWorkSchedulePolicyID;
            public EmployeeWorkSchedulePoliciesDataTable() : base("EmployeeWorkSchedulePolicies")
            {
                InitClass();
            }
            internal EmployeeWorkSchedulePoliciesDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeWorkSchedulePoliciesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeWorkSchedulePolicyIDColumn { get { return columnEmployeeWorkSchedulePolicyID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            internal void InitVars()
            {
                columnEmployeeWorkSchedulePolicyID = Columns["EmployeeWorkSchedulePolicyID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEffective = Columns["Effective"];
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
            }
            private void InitClass()
            {
                columnEmployeeWorkSchedulePolicyID = AddColumn("EmployeeWorkSchedulePolicyID", typeof(int), false,
                    true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), true, false);
                SetKey(columnEmployeeWorkSchedulePolicyID);
            }
            public override DataTable Clone()
            {
                EmployeeWorkSchedulePoliciesDataTable cln = (EmployeeWorkSchedulePoliciesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeWorkSchedulePoliciesRow(builder);
            }
            public EmployeeWorkSchedulePoliciesRow NewEmployeeWorkSchedulePoliciesRow()
            {
                return (EmployeeWorkSchedulePoliciesRow)NewRow();
            }
            public void AddEmployeeWorkSchedulePoliciesRow(EmployeeWorkSchedulePoliciesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeWorkSchedulePoliciesRow(EmployeeWorkSchedulePoliciesRow row)
            {
                Rows.Remove(row);
            }
            public EmployeeWorkSchedulePoliciesRow FindByEmployeeWorkSchedulePolicyID(int EmployeeWorkSchedulePolicyID)
            {
                return (EmployeeWorkSchedulePoliciesRow)Rows.Find(new object[] { EmployeeWorkSchedulePolicyID });
            }
        }
        public partial class EmployeeWorkSchedulePoliciesRow : DataRow
        {
            private readonly EmployeeWorkSchedulePoliciesDataTable t;
            internal EmployeeWorkSchedulePoliciesRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeWorkSchedulePoliciesDataTable)Table;
            }
            public int EmployeeWorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeWorkSchedulePolicyIDColumn); }
                set { this[t.EmployeeWorkSchedulePolicyIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class ViewTimeBalancesDataTable : TypedTable<ViewTimeBalancesRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnFullName;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnDepartment;
            private DataColumn columnCalendar;
            private DataColumn columnEmployeeCategory;
            private DataColumn columnManagerFullName;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnLeaveType;
            private DataColumn columnAccrualTypeID;
            private DataColumn columnAsOfDate;
            private DataColumn columnAnnualAccrualHours;
            private DataColumn columnAnnualAccrualDays;
            private DataColumn columnCarryOverAvailableHours;
            private DataColumn columnCarryOverAvailableDays;
            private DataColumn columnTakenHours;
            private DataColumn columnTakenDays;
            private DataColumn columnFutureLeaveHours;
            private DataColumn columnFutureLeaveDays;
            private DataColumn columnAsOfAvailableHours;
            private DataColumn columnAsOfAvailableDays;
            private DataColumn columnYearEndBalanceHours;
            private DataColumn columnYearEndBalanceDays;
            public ViewTimeBalancesDataTable() : base("ViewTimeBalances")
            {
                InitClass();
            }
            internal ViewTimeBalancesDataTable(DataTable table) : base(table)
            {
            }
            protected ViewTimeBalancesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn FullNameColumn { get { return columnFullName; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            public DataColumn EmployeeCategoryColumn { get { return columnEmployeeCategory; } }
            public DataColumn ManagerFullNameColumn { get { return columnManagerFullName; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn LeaveTypeColumn { get { return columnLeaveType; } }
            public DataColumn AccrualTypeIDColumn { get { return columnAccrualTypeID; } }
            public DataColumn AsOfDateColumn { get { return columnAsOfDate; } }
            public DataColumn AnnualAccrualHoursColumn { get { return columnAnnualAccrualHours; } }
            public DataColumn AnnualAccrualDaysColumn { get { return columnAnnualAccrualDays; } }
            public DataColumn CarryOverAvailableHoursColumn { get { return columnCarryOverAvailableHours; } }
            public DataColumn CarryOverAvailableDaysColumn { get { return columnCarryOverAvailableDays; } }
            public DataColumn TakenHoursColumn { get { return columnTakenHours; } }
            public DataColumn TakenDaysColumn { get { return columnTakenDays; } }
            public DataColumn FutureLeaveHoursColumn { get { return columnFutureLeaveHours; } }
            public DataColumn FutureLeaveDaysColumn { get { return columnFutureLeaveDays; } }
            public DataColumn AsOfAvailableHoursColumn { get { return columnAsOfAvailableHours; } }
            public DataColumn AsOfAvailableDaysColumn { get { return columnAsOfAvailableDays; } }
            public DataColumn YearEndBalanceHoursColumn { get { return columnYearEndBalanceHours; } }
            public DataColumn YearEndBalanceDaysColumn { get { return columnYearEndBalanceDays; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnFullName = Columns["FullName"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnDepartment = Columns["Department"];
                columnCalendar = Columns["Calendar"];
                columnEmployeeCategory = Columns["EmployeeCategory"];
                columnManagerFullName = Columns["ManagerFullName"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnLeaveType = Columns["LeaveType"];
                columnAccrualTypeID = Columns["AccrualTypeID"];
                columnAsOfDate = Columns["AsOfDate"];
                columnAnnualAccrualHours = Columns["AnnualAccrualHours"];
                columnAnnualAccrualDays = Columns["AnnualAccrualDays"];
                columnCarryOverAvailableHours = Columns["CarryOverAvailableHours"];
                columnCarryOverAvailableDays = Columns["CarryOverAvailableDays"];
                columnTakenHours = Columns["TakenHours"];
                columnTakenDays = Columns["TakenDays"];
                columnFutureLeaveHours = Columns["FutureLeaveHours"];
                columnFutureLeaveDays = Columns["FutureLeaveDays"];
                columnAsOfAvailableHours = Columns["AsOfAvailableHours"];
                columnAsOfAvailableDays = Columns["AsOfAvailableDays"];
                columnYearEndBalanceHours = Columns["YearEndBalanceHours"];
                columnYearEndBalanceDays = Columns["YearEndBalanceDays"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnFullName = AddColumn("FullName", typeof(string), true, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                columnCalendar = AddColumn("Calendar", typeof(string), true, false);
                columnEmployeeCategory = AddColumn("EmployeeCategory", typeof(string), true, false);
                columnManagerFullName = AddColumn("ManagerFullName", typeof(string), true, false);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), false, false);
                columnLeaveType = AddColumn("LeaveType", typeof(string), true, false);
                columnAccrualTypeID = AddColumn("AccrualTypeID", typeof(int), true, false);
                columnAsOfDate = AddColumn("AsOfDate", typeof(DateTime), true, false);
                columnAnnualAccrualHours = AddColumn("AnnualAccrualHours", typeof(decimal), true, false);
                columnAnnualAccrualDays = AddColumn("AnnualAccrualDays", typeof(decimal), true, false);
                columnCarryOverAvailableHours = AddColumn("CarryOverAvailableHours", typeof(decimal), true, false);
                columnCarryOverAvailableDays = AddColumn("CarryOverAvailableDays", typeof(decimal), true, false);
                columnTakenHours = AddColumn("TakenHours", typeof(decimal), true, false);
                columnTakenDays = AddColumn("TakenDays", typeof(decimal), true, false);
                columnFutureLeaveHours = AddColumn("FutureLeaveHours", typeof(decimal), true, false);
                columnFutureLeaveDays = AddColumn("FutureLeaveDays", typeof(decimal), true, false);
                columnAsOfAvailableHours = AddColumn("AsOfAvailableHours", typeof(decimal), true, false);
                columnAsOfAvailableDays = AddColumn("AsOfAvailableDays", typeof(decimal), true, false);
                columnYearEndBalanceHours = AddColumn("YearEndBalanceHours", typeof(decimal), true, false);
                columnYearEndBalanceDays = AddColumn("YearEndBalanceDays", typeof(decimal), true, false);
                SetKey(columnEmployeeID, columnLeaveTypeID);
            }
            public override DataTable Clone()
            {
                ViewTimeBalancesDataTable cln = (ViewTimeBalancesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewTimeBalancesRow(builder);
            }
            public ViewTimeBalancesRow NewViewTimeBalancesRow()
            {
                return (ViewTimeBalancesRow)NewRow();
            }
            public void AddViewTimeBalancesRow(ViewTimeBalancesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewTimeBalancesRow(ViewTimeBalancesRow row)
            {
                Rows.Remove(row);
            }
            public ViewTimeBalancesRow FindByEmployeeIDLeaveTypeID(int EmployeeID, int LeaveTypeID)
            {
                return (ViewTimeBalancesRow)Rows.Find(new object[] { EmployeeID, LeaveTypeID });
            }
        }
        public partial class ViewTimeBalancesRow : DataRow
        {
            private readonly ViewTimeBalancesDataTable t;
            internal ViewTimeBalancesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewTimeBalancesDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string FullName
            {
                get { return TypedValue.Get<string>(this, t.FullNameColumn); }
                set { this[t.FullNameColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public string Calendar
            {
                get { return TypedValue.Get<string>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public string EmployeeCategory
            {
                get { return TypedValue.Get<string>(this, t.EmployeeCategoryColumn); }
                set { this[t.EmployeeCategoryColumn] = value; }
            }
            public string ManagerFullName
            {
                get { return TypedValue.Get<string>(this, t.ManagerFullNameColumn); }
                set { this[t.ManagerFullNameColumn] = value; }
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public string LeaveType
            {
                get { return TypedValue.Get<string>(this, t.LeaveTypeColumn); }
                set { this[t.LeaveTypeColumn] = value; }
            }
            public int AccrualTypeID
            {
                get { return TypedValue.Get<int>(this, t.AccrualTypeIDColumn); }
                set { this[t.AccrualTypeIDColumn] = value; }
            }
            public DateTime AsOfDate
            {
                get { return TypedValue.Get<DateTime>(this, t.AsOfDateColumn); }
                set { this[t.AsOfDateColumn] = value; }
            }
            public decimal AnnualAccrualHours
            {
                get { return TypedValue.Get<decimal>(this, t.AnnualAccrualHoursColumn); }
                set { this[t.AnnualAccrualHoursColumn] = value; }
            }
            public decimal AnnualAccrualDays
            {
                get { return TypedValue.Get<decimal>(this, t.AnnualAccrualDaysColumn); }
                set { this[t.AnnualAccrualDaysColumn] = value; }
            }
            public decimal CarryOverAvailableHours
            {
                get { return TypedValue.Get<decimal>(this, t.CarryOverAvailableHoursColumn); }
                set { this[t.CarryOverAvailableHoursColumn] = value; }
            }
            public decimal CarryOverAvailableDays
            {
                get { return TypedValue.Get<decimal>(this, t.CarryOverAvailableDaysColumn); }
                set { this[t.CarryOverAvailableDaysColumn] = value; }
            }
            public decimal TakenHours
            {
                get { return TypedValue.Get<decimal>(this, t.TakenHoursColumn); }
                set { this[t.TakenHoursColumn] = value; }
            }
            public decimal TakenDays
            {
                get { return TypedValue.Get<decimal>(this, t.TakenDaysColumn); }
                set { this[t.TakenDaysColumn] = value; }
            }
            public decimal FutureLeaveHours
            {
                get { return TypedValue.Get<decimal>(this, t.FutureLeaveHoursColumn); }
                set { this[t.FutureLeaveHoursColumn] = value; }
            }
            public decimal FutureLeaveDays
            {
                get { return TypedValue.Get<decimal>(this, t.FutureLeaveDaysColumn); }
                set { this[t.FutureLeaveDaysColumn] = value; }
            }
            public decimal AsOfAvailableHours
            {
                get { return TypedValue.Get<decimal>(this, t.AsOfAvailableHoursColumn); }
                set { this[t.AsOfAvailableHoursColumn] = value; }
            }
            public decimal AsOfAvailableDays
            {
                get { return TypedValue.Get<decimal>(this, t.AsOfAvailableDaysColumn); }
                set { this[t.AsOfAvailableDaysColumn] = value; }
            }
            public decimal YearEndBalanceHours
            {
                get { return TypedValue.Get<decimal>(this, t.YearEndBalanceHoursColumn); }
                set { this[t.YearEndBalanceHoursColumn] = value; }
            }
            public decimal YearEndBalanceDays
            {
                get { return TypedValue.Get<decimal>(this, t.YearEndBalanceDaysColumn); }
                set { this[t.YearEndBalanceDaysColumn] = value; }
            }
            public bool IsFullNameNull()
            {
                return IsNull(t.FullNameColumn);
            }
            public void SetFullNameNull()
            {
                this[t.FullNameColumn] = Convert.DBNull;
            }
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsCalendarNull()
            {
                return IsNull(t.CalendarColumn);
            }
            public void SetCalendarNull()
            {
                this[t.CalendarColumn] = Convert.DBNull;
            }
            public bool IsEmployeeCategoryNull()
            {
                return IsNull(t.EmployeeCategoryColumn);
            }
            public void SetEmployeeCategoryNull()
            {
                this[t.EmployeeCategoryColumn] = Convert.DBNull;
            }
            public bool IsManagerFullNameNull()
            {
                return IsNull(t.ManagerFullNameColumn);
            }
            public void SetManagerFullNameNull()
            {
                this[t.ManagerFullNameColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeNull()
            {
                return IsNull(t.LeaveTypeColumn);
            }
            public void SetLeaveTypeNull()
            {
                this[t.LeaveTypeColumn] = Convert.DBNull;
            }
            public bool IsAnnualAccrualHoursNull()
            {
                return IsNull(t.AnnualAccrualHoursColumn);
            }
            public void SetAnnualAccrualHoursNull()
            {
                this[t.AnnualAccrualHoursColumn] = Convert.DBNull;
            }
            public bool IsAnnualAccrualDaysNull()
            {
                return IsNull(t.AnnualAccrualDaysColumn);
            }
            public void SetAnnualAccrualDaysNull()
            {
                this[t.AnnualAccrualDaysColumn] = Convert.DBNull;
            }
            public bool IsCarryOverAvailableHoursNull()
            {
                return IsNull(t.CarryOverAvailableHoursColumn);
            }
            public void SetCarryOverAvailableHoursNull()
            {
                this[t.CarryOverAvailableHoursColumn] = Convert.DBNull;
            }
            public bool IsCarryOverAvailableDaysNull()
            {
                return IsNull(t.CarryOverAvailableDaysColumn);
            }
            public void SetCarryOverAvailableDaysNull()
            {
                this[t.CarryOverAvailableDaysColumn] = Convert.DBNull;
            }
            public bool IsTakenHoursNull()
            {
                return IsNull(t.TakenHoursColumn);
            }
            public void SetTakenHoursNull()
            {
                this[t.TakenHoursColumn] = Convert.DBNull;
            }
            public bool IsTakenDaysNull()
            {
                return IsNull(t.TakenDaysColumn);
            }
            public void SetTakenDaysNull()
            {
                this[t.TakenDaysColumn] = Convert.DBNull;
            }
            public bool IsFutureLeaveHoursNull()
            {
                return IsNull(t.FutureLeaveHoursColumn);
            }
            public void SetFutureLeaveHoursNull()
            {
                this[t.FutureLeaveHoursColumn] = Convert.DBNull;
            }
            public bool IsFutureLeaveDaysNull()
            {
                return IsNull(t.FutureLeaveDaysColumn);
            }
            public void SetFutureLeaveDaysNull()
            {
                this[t.FutureLeaveDaysColumn] = Convert.DBNull;
            }
            public bool IsAsOfAvailableHoursNull()
            {
                return IsNull(t.AsOfAvailableHoursColumn);
            }
            public void SetAsOfAvailableHoursNull()
            {
                this[t.AsOfAvailableHoursColumn] = Convert.DBNull;
            }
            public bool IsAsOfAvailableDaysNull()
            {
                return IsNull(t.AsOfAvailableDaysColumn);
            }
            public void SetAsOfAvailableDaysNull()
            {
                this[t.AsOfAvailableDaysColumn] = Convert.DBNull;
            }
            public bool IsYearEndBalanceHoursNull()
            {
                return IsNull(t.YearEndBalanceHoursColumn);
            }
            public void SetYearEndBalanceHoursNull()
            {
                this[t.YearEndBalanceHoursColumn] = Convert.DBNull;
            }
            public bool IsYearEndBalanceDaysNull()
            {
                return IsNull(t.YearEndBalanceDaysColumn);
            }
            public void SetYearEndBalanceDaysNull()
            {
                this[t.YearEndBalanceDaysColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewEmployeeDemographicsDataTable : TypedTable<ViewEmployeeDemographicsRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnFullName;
            private DataColumn columnDepartment;
            private DataColumn columnEndDate;
            private DataColumn columnEffective;
            private DataColumn columnHomePhone;
            private DataColumn columnMobilePhone;
            private DataColumn columnHomeEmail;
            private DataColumn columnPhysicalStreet;
            private DataColumn columnPhysicalCity;
            private DataColumn columnPhysicalState;
            private DataColumn columnPhysicalCountry;
            private DataColumn columnPhysicalZip;
            private DataColumn columnMailingIsSame;
            private DataColumn columnMailingStreet;
            private DataColumn columnMailingCity;
            private DataColumn columnMailingState;
            private DataColumn columnMailingCountry;
            private DataColumn columnMailingZip;
            private DataColumn columnEmergencyName;
            private DataColumn columnEmergencyRelationship;
            private DataColumn columnEmergencyMobilePhone;
            private DataColumn columnEmergencyWorkPhone;
            private DataColumn columnEmergencyHomePhone;
            public ViewEmployeeDemographicsDataTable() : base("ViewEmployeeDemographics")
            {
                InitClass();
            }
            internal ViewEmployeeDemographicsDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEmployeeDemographicsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn FullNameColumn { get { return columnFullName; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn EffectiveColumn { get { return columnEffective; } }
            public DataColumn HomePhoneColumn { get { return columnHomePhone; } }
            public DataColumn MobilePhoneColumn { get { return columnMobilePhone; } }
            public DataColumn HomeEmailColumn { get { return columnHomeEmail; } }
            public DataColumn PhysicalStreetColumn { get { return columnPhysicalStreet; } }
            public DataColumn PhysicalCityColumn { get { return columnPhysicalCity; } }
            public DataColumn PhysicalStateColumn { get { return columnPhysicalState; } }
            public DataColumn PhysicalCountryColumn { get { return columnPhysicalCountry; } }
            public DataColumn PhysicalZipColumn { get { return columnPhysicalZip; } }
            public DataColumn MailingIsSameColumn { get { return columnMailingIsSame; } }
            public DataColumn MailingStreetColumn { get { return columnMailingStreet; } }
            public DataColumn MailingCityColumn { get { return columnMailingCity; } }
            public DataColumn MailingStateColumn { get { return columnMailingState; } }
            public DataColumn MailingCountryColumn { get { return columnMailingCountry; } }
            public DataColumn MailingZipColumn { get { return columnMailingZip; } }
            public DataColumn EmergencyNameColumn { get { return columnEmergencyName; } }
            public DataColumn EmergencyRelationshipColumn { get { return columnEmergencyRelationship; } }
            public DataColumn EmergencyMobilePhoneColumn { get { return columnEmergencyMobilePhone; } }
            public DataColumn EmergencyWorkPhoneColumn { get { return columnEmergencyWorkPhone; } }
            public DataColumn EmergencyHomePhoneColumn { get { return columnEmergencyHomePhone; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnFullName = Columns["FullName"];
                columnDepartment = Columns["Department"];
                columnEndDate = Columns["EndDate"];
                columnEffective = Columns["Effective"];
                columnHomePhone = Columns["HomePhone"];
                columnMobilePhone = Columns["MobilePhone"];
                columnHomeEmail = Columns["HomeEmail"];
                columnPhysicalStreet = Columns["PhysicalStreet"];
                columnPhysicalCity = Columns["PhysicalCity"];
                columnPhysicalState = Columns["PhysicalState"];
                columnPhysicalCountry = Columns["PhysicalCountry"];
                columnPhysicalZip = Columns["PhysicalZip"];
                columnMailingIsSame = Columns["MailingIsSame"];
                columnMailingStreet = Columns["MailingStreet"];
                columnMailingCity = Columns["MailingCity"];
                columnMailingState = Columns["MailingState"];
                columnMailingCountry = Columns["MailingCountry"];
                columnMailingZip = Columns["MailingZip"];
                columnEmergencyName = Columns["EmergencyName"];
                columnEmergencyRelationship = Columns["EmergencyRelationship"];
                columnEmergencyMobilePhone = Columns["EmergencyMobilePhone"];
                columnEmergencyWorkPhone = Columns["EmergencyWorkPhone"];
                columnEmergencyHomePhone = Columns["EmergencyHomePhone"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnFullName = AddColumn("FullName", typeof(string), true, false);
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnEffective = AddColumn("Effective", typeof(DateTime), true, false);
                columnHomePhone = AddColumn("HomePhone", typeof(string), true, false);
                columnMobilePhone = AddColumn("MobilePhone", typeof(string), true, false);
                columnHomeEmail = AddColumn("HomeEmail", typeof(string), true, false);
                columnPhysicalStreet = AddColumn("PhysicalStreet", typeof(string), true, false);
                columnPhysicalCity = AddColumn("PhysicalCity", typeof(string), true, false);
                columnPhysicalState = AddColumn("PhysicalState", typeof(string), true, false);
                columnPhysicalCountry = AddColumn("PhysicalCountry", typeof(string), true, false);
                columnPhysicalZip = AddColumn("PhysicalZip", typeof(string), true, false);
                columnMailingIsSame = AddColumn("MailingIsSame", typeof(bool), true, false);
                columnMailingStreet = AddColumn("MailingStreet", typeof(string), true, false);
                columnMailingCity = AddColumn("MailingCity", typeof(string), true, false);
                columnMailingState = AddColumn("MailingState", typeof(string), true, false);
                columnMailingCountry = AddColumn("MailingCountry", typeof(string), true, false);
                columnMailingZip = AddColumn("MailingZip", typeof(string), true, false);
                columnEmergencyName = AddColumn("EmergencyName", typeof(string), true, false);
                columnEmergencyRelationship = AddColumn("EmergencyRelationship", typeof(string), true, false);
                columnEmergencyMobilePhone = AddColumn("EmergencyMobilePhone", typeof(string), true, false);
                columnEmergencyWorkPhone = AddColumn("EmergencyWorkPhone", typeof(string), true, false);
                columnEmergencyHomePhone = AddColumn("EmergencyHomePhone", typeof(string), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                ViewEmployeeDemographicsDataTable cln = (ViewEmployeeDemographicsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEmployeeDemographicsRow(builder);
            }
            public ViewEmployeeDemographicsRow NewViewEmployeeDemographicsRow()
            {
                return (ViewEmployeeDemographicsRow)NewRow();
            }
            public void AddViewEmployeeDemographicsRow(ViewEmployeeDemographicsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEmployeeDemographicsRow(ViewEmployeeDemographicsRow row)
            {
                Rows.Remove(row);
            }
            public ViewEmployeeDemographicsRow FindByEmployeeID(int EmployeeID)
            {
                return (ViewEmployeeDemographicsRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class ViewEmployeeDemographicsRow : DataRow
        {
            private readonly ViewEmployeeDemographicsDataTable t;
            internal ViewEmployeeDemographicsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEmployeeDemographicsDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string FullName
            {
                get { return TypedValue.Get<string>(this, t.FullNameColumn); }
                set { this[t.FullNameColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public DateTime EndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.EndDateColumn); }
                set { this[t.EndDateColumn] = value; }
            }
            public DateTime Effective
            {
                get { return TypedValue.Get<DateTime>(this, t.EffectiveColumn); }
                set { this[t.EffectiveColumn] = value; }
            }
            public string HomePhone
            {
                get { return TypedValue.Get<string>(this, t.HomePhoneColumn); }
                set { this[t.HomePhoneColumn] = value; }
            }
            public string MobilePhone
            {
                get { return TypedValue.Get<string>(this, t.MobilePhoneColumn); }
                set { this[t.MobilePhoneColumn] = value; }
            }
            public string HomeEmail
            {
                get { return TypedValue.Get<string>(this, t.HomeEmailColumn); }
                set { this[t.HomeEmailColumn] = value; }
            }
            public string PhysicalStreet
            {
                get { return TypedValue.Get<string>(this, t.PhysicalStreetColumn); }
                set { this[t.PhysicalStreetColumn] = value; }
            }
            public string PhysicalCity
            {
                get { return TypedValue.Get<string>(this, t.PhysicalCityColumn); }
                set { this[t.PhysicalCityColumn] = value; }
            }
            public string PhysicalState
            {
                get { return TypedValue.Get<string>(this, t.PhysicalStateColumn); }
                set { this[t.PhysicalStateColumn] = value; }
            }
            public string PhysicalCountry
            {
                get { return TypedValue.Get<string>(this, t.PhysicalCountryColumn); }
                set { this[t.PhysicalCountryColumn] = value; }
            }
            public string PhysicalZip
            {
                get { return TypedValue.Get<string>(this, t.PhysicalZipColumn); }
                set { this[t.PhysicalZipColumn] = value; }
            }
            public bool MailingIsSame
            {
                get { return TypedValue.Get<bool>(this, t.MailingIsSameColumn); }
                set { this[t.MailingIsSameColumn] = value; }
            }
            public string MailingStreet
            {
                get { return TypedValue.Get<string>(this, t.MailingStreetColumn); }
                set { this[t.MailingStreetColumn] = value; }
            }
            public string MailingCity
            {
                get { return TypedValue.Get<string>(this, t.MailingCityColumn); }
                set { this[t.MailingCityColumn] = value; }
            }
            public string MailingState
            {
                get { return TypedValue.Get<string>(this, t.MailingStateColumn); }
                set { this[t.MailingStateColumn] = value; }
            }
            public string MailingCountry
            {
                get { return TypedValue.Get<string>(this, t.MailingCountryColumn); }
                set { this[t.MailingCountryColumn] = value; }
            }
            public string MailingZip
            {
                get { return TypedValue.Get<string>(this, t.MailingZipColumn); }
                set { this[t.MailingZipColumn] = value; }
            }
            public string EmergencyName
            {
                get { return TypedValue.Get<string>(this, t.EmergencyNameColumn); }
                set { this[t.EmergencyNameColumn] = value; }
            }
            public string EmergencyRelationship
            {
                get { return TypedValue.Get<string>(this, t.EmergencyRelationshipColumn); }
                set { this[t.EmergencyRelationshipColumn] = value; }
            }
            public string EmergencyMobilePhone
            {
                get { return TypedValue.Get<string>(this, t.EmergencyMobilePhoneColumn); }
                set { this[t.EmergencyMobilePhoneColumn] = value; }
            }
            public string EmergencyWorkPhone
            {
                get { return TypedValue.Get<string>(this, t.EmergencyWorkPhoneColumn); }
                set { this[t.EmergencyWorkPhoneColumn] = value; }
            }
            public string EmergencyHomePhone
            {
                get { return TypedValue.Get<string>(this, t.EmergencyHomePhoneColumn); }
                set { this[t.EmergencyHomePhoneColumn] = value; }
            }
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsFullNameNull()
            {
                return IsNull(t.FullNameColumn);
            }
            public void SetFullNameNull()
            {
                this[t.FullNameColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsEndDateNull()
            {
                return IsNull(t.EndDateColumn);
            }
            public void SetEndDateNull()
            {
                this[t.EndDateColumn] = Convert.DBNull;
            }
            public bool IsEffectiveNull()
            {
                return IsNull(t.EffectiveColumn);
            }
            public void SetEffectiveNull()
            {
                this[t.EffectiveColumn] = Convert.DBNull;
            }
            public bool IsHomePhoneNull()
            {
                return IsNull(t.HomePhoneColumn);
            }
            public void SetHomePhoneNull()
            {
                this[t.HomePhoneColumn] = Convert.DBNull;
            }
            public bool IsMobilePhoneNull()
            {
                return IsNull(t.MobilePhoneColumn);
            }
            public void SetMobilePhoneNull()
            {
                this[t.MobilePhoneColumn] = Convert.DBNull;
            }
            public bool IsHomeEmailNull()
            {
                return IsNull(t.HomeEmailColumn);
            }
            public void SetHomeEmailNull()
            {
                this[t.HomeEmailColumn] = Convert.DBNull;
            }
            public bool IsPhysicalStreetNull()
            {
                return IsNull(t.PhysicalStreetColumn);
            }
            public void SetPhysicalStreetNull()
            {
                this[t.PhysicalStreetColumn] = Convert.DBNull;
            }
            public bool IsPhysicalCityNull()
            {
                return IsNull(t.PhysicalCityColumn);
            }
            public void SetPhysicalCityNull()
            {
                this[t.PhysicalCityColumn] = Convert.DBNull;
            }
            public bool IsPhysicalStateNull()
            {
                return IsNull(t.PhysicalStateColumn);
            }
            public void SetPhysicalStateNull()
            {
                this[t.PhysicalStateColumn] = Convert.DBNull;
            }
            public bool IsPhysicalCountryNull()
            {
                return IsNull(t.PhysicalCountryColumn);
            }
            public void SetPhysicalCountryNull()
            {
                this[t.PhysicalCountryColumn] = Convert.DBNull;
            }
            public bool IsPhysicalZipNull()
            {
                return IsNull(t.PhysicalZipColumn);
            }
            public void SetPhysicalZipNull()
            {
                this[t.PhysicalZipColumn] = Convert.DBNull;
            }
            public bool IsMailingIsSameNull()
            {
                return IsNull(t.MailingIsSameColumn);
            }
            public void SetMailingIsSameNull()
            {
                this[t.MailingIsSameColumn] = Convert.DBNull;
            }
            public bool IsMailingStreetNull()
            {
                return IsNull(t.MailingStreetColumn);
            }
            public void SetMailingStreetNull()
            {
                this[t.MailingStreetColumn] = Convert.DBNull;
            }
            public bool IsMailingCityNull()
            {
                return IsNull(t.MailingCityColumn);
            }
            public void SetMailingCityNull()
            {
                this[t.MailingCityColumn] = Convert.DBNull;
            }
            public bool IsMailingStateNull()
            {
                return IsNull(t.MailingStateColumn);
            }
            public void SetMailingStateNull()
            {
                this[t.MailingStateColumn] = Convert.DBNull;
            }
            public bool IsMailingCountryNull()
            {
                return IsNull(t.MailingCountryColumn);
            }
            public void SetMailingCountryNull()
            {
                this[t.MailingCountryColumn] = Convert.DBNull;
            }
            public bool IsMailingZipNull()
            {
                return IsNull(t.MailingZipColumn);
            }
            public void SetMailingZipNull()
            {
                this[t.MailingZipColumn] = Convert.DBNull;
            }
            public bool IsEmergencyNameNull()
            {
                return IsNull(t.EmergencyNameColumn);
            }
            public void SetEmergencyNameNull()
            {
                this[t.EmergencyNameColumn] = Convert.DBNull;
            }
            public bool IsEmergencyRelationshipNull()
            {
                return IsNull(t.EmergencyRelationshipColumn);
            }
            public void SetEmergencyRelationshipNull()
            {
                this[t.EmergencyRelationshipColumn] = Convert.DBNull;
            }
            public bool IsEmergencyMobilePhoneNull()
            {
                return IsNull(t.EmergencyMobilePhoneColumn);
            }
            public void SetEmergencyMobilePhoneNull()
            {
                this[t.EmergencyMobilePhoneColumn] = Convert.DBNull;
            }
            public bool IsEmergencyWorkPhoneNull()
            {
                return IsNull(t.EmergencyWorkPhoneColumn);
            }
            public void SetEmergencyWorkPhoneNull()
            {
                this[t.EmergencyWorkPhoneColumn] = Convert.DBNull;
            }
            public bool IsEmergencyHomePhoneNull()
            {
                return IsNull(t.EmergencyHomePhoneColumn);
            }
            public void SetEmergencyHomePhoneNull()
            {
                this[t.EmergencyHomePhoneColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EmployeePreferencesDataTable : TypedTable<EmployeePreferencesRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnDelegationEnabled;
            private DataColumn columnDelegateEmployeeID;
            private DataColumn columnDelegationStart;
            private DataColumn columnDelegationEnd;
            public EmployeePreferencesDataTable() : base("EmployeePreferences")
            {
                InitClass();
            }
            internal EmployeePreferencesDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeePreferencesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn DelegationEnabledColumn { get { return columnDelegationEnabled; } }
            public DataColumn DelegateEmployeeIDColumn { get { return columnDelegateEmployeeID; } }
            public DataColumn DelegationStartColumn { get { return columnDelegationStart; } }
            public DataColumn DelegationEndColumn { get { return columnDelegationEnd; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnDelegationEnabled = Columns["DelegationEnabled"];
                columnDelegateEmployeeID = Columns["DelegateEmployeeID"];
                columnDelegationStart = Columns["DelegationStart"];
                columnDelegationEnd = Columns["DelegationEnd"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnDelegationEnabled = AddColumn("DelegationEnabled", typeof(bool), true, false);
                columnDelegateEmployeeID = AddColumn("DelegateEmployeeID", typeof(int), true, false);
                columnDelegationStart = AddColumn("DelegationStart", typeof(DateTime), true, false);
                columnDelegationEnd = AddColumn("DelegationEnd", typeof(DateTime), true, false);
                SetKey(columnEmployeeID);
            }
            public override DataTable Clone()
            {
                EmployeePreferencesDataTable cln = (EmployeePreferencesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeePreferencesRow(builder);
            }
            public EmployeePreferencesRow NewEmployeePreferencesRow()
            {
                return (EmployeePreferencesRow)NewRow();
            }
            public void AddEmployeePreferencesRow(EmployeePreferencesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeePreferencesRow(EmployeePreferencesRow row)
            {
                Rows.Remove(row);
            }
            public EmployeePreferencesRow FindByEmployeeID(int EmployeeID)
            {
                return (EmployeePreferencesRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class EmployeePreferencesRow : DataRow
        {
            private readonly EmployeePreferencesDataTable t;
            internal EmployeePreferencesRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeePreferencesDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public bool DelegationEnabled
            {
                get { return TypedValue.Get<bool>(this, t.DelegationEnabledColumn); }
                set { this[t.DelegationEnabledColumn] = value; }
            }
            public int DelegateEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.DelegateEmployeeIDColumn); }
                set { this[t.DelegateEmployeeIDColumn] = value; }
            }
            public DateTime DelegationStart
            {
                get { return TypedValue.Get<DateTime>(this, t.DelegationStartColumn); }
                set { this[t.DelegationStartColumn] = value; }
            }
            public DateTime DelegationEnd
            {
                get { return TypedValue.Get<DateTime>(this, t.DelegationEndColumn); }
                set { this[t.DelegationEndColumn] = value; }
            }
            public bool IsDelegateEmployeeIDNull()
            {
                return IsNull(t.DelegateEmployeeIDColumn);
            }
            public void SetDelegateEmployeeIDNull()
            {
                this[t.DelegateEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsDelegationStartNull()
            {
                return IsNull(t.DelegationStartColumn);
            }
            public void SetDelegationStartNull()
            {
                this[t.DelegationStartColumn] = Convert.DBNull;
            }
            public bool IsDelegationEndNull()
            {
                return IsNull(t.DelegationEndColumn);
            }
            public void SetDelegationEndNull()
            {
                this[t.DelegationEndColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class EeImportDataTable : TypedTable<EeImportRow>
        {
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnLastName;
            private DataColumn columnFirstName;
            private DataColumn columnDomain;
            private DataColumn columnLogin;
            private DataColumn columnEmail;
            private DataColumn columnServiceStart;
            private DataColumn columnServiceEnd;
            private DataColumn columnDepartment;
            private DataColumn columnManager;
            private DataColumn columnApprover;
            private DataColumn columnCalendar;
            private DataColumn columnCategory;
            private DataColumn columnSchedule;
            private DataColumn columnTelework;
            private DataColumn columnJobTitle;
            private DataColumn columnOfficeLocation;
            private DataColumn columnDeskLocation;
            private DataColumn columnWorkPhone;
            private DataColumn columnMobilePhone;
            public EeImportDataTable() : base("EeImport")
            {
                InitClass();
            }
            internal EeImportDataTable(DataTable table) : base(table)
            {
            }
            protected EeImportDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn LastNameColumn { get { return columnLastName; } }
            public DataColumn FirstNameColumn { get { return columnFirstName; } }
            public DataColumn DomainColumn { get { return columnDomain; } }
            public DataColumn LoginColumn { get { return columnLogin; } }
            public DataColumn EmailColumn { get { return columnEmail; } }
            public DataColumn ServiceStartColumn { get { return columnServiceStart; } }
            public DataColumn ServiceEndColumn { get { return columnServiceEnd; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn ManagerColumn { get { return columnManager; } }
            public DataColumn ApproverColumn { get { return columnApprover; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            public DataColumn CategoryColumn { get { return columnCategory; } }
            public DataColumn ScheduleColumn { get { return columnSchedule; } }
            public DataColumn TeleworkColumn { get { return columnTelework; } }
            public DataColumn JobTitleColumn { get { return columnJobTitle; } }
            public DataColumn OfficeLocationColumn { get { return columnOfficeLocation; } }
            public DataColumn DeskLocationColumn { get { return columnDeskLocation; } }
            public DataColumn WorkPhoneColumn { get { return columnWorkPhone; } }
            public DataColumn MobilePhoneColumn { get { return columnMobilePhone; } }
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnLastName = Columns["LastName"];
                columnFirstName = Columns["FirstName"];
                columnDomain = Columns["Domain"];
                columnLogin = Columns["Login"];
                columnEmail = Columns["Email"];
                columnServiceStart = Columns["ServiceStart"];
                columnServiceEnd = Columns["ServiceEnd"];
                columnDepartment = Columns["Department"];
                columnManager = Columns["Manager"];
                columnApprover = Columns["Approver"];
                columnCalendar = Columns["Calendar"];
                columnCategory = Columns["Category"];
                columnSchedule = Columns["Schedule"];
                columnTelework = Columns["Telework"];
                columnJobTitle = Columns["JobTitle"];
                columnOfficeLocation = Columns["OfficeLocation"];
                columnDeskLocation = Columns["DeskLocation"];
                columnWorkPhone = Columns["WorkPhone"];
                columnMobilePhone = Columns["MobilePhone"];
            }
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), false, false);
                columnLastName = AddColumn("LastName", typeof(string), true, false);
                columnFirstName = AddColumn("FirstName", typeof(string), true, false);
                columnDomain = AddColumn("Domain", typeof(string), true, false);
                columnLogin = AddColumn("Login", typeof(string), true, false);
                columnEmail = AddColumn("Email", typeof(string), true, false);
                columnServiceStart = AddColumn("ServiceStart", typeof(DateTime), true, false);
                columnServiceEnd = AddColumn("ServiceEnd", typeof(DateTime), true, false);
                columnDepartment = AddColumn("Department", typeof(int), true, false);
                columnManager = AddColumn("Manager", typeof(string), true, false);
                columnApprover = AddColumn("Approver", typeof(string), true, false);
                columnCalendar = AddColumn("Calendar", typeof(int), true, false);
                columnCategory = AddColumn("Category", typeof(int), true, false);
                columnSchedule = AddColumn("Schedule", typeof(int), true, false);
                columnTelework = AddColumn("Telework", typeof(int), true, false);
                columnJobTitle = AddColumn("JobTitle", typeof(string), true, false);
                columnOfficeLocation = AddColumn("OfficeLocation", typeof(int), true, false);
                columnDeskLocation = AddColumn("DeskLocation", typeof(string), true, false);
                columnWorkPhone = AddColumn("WorkPhone", typeof(string), true, false);
                columnMobilePhone = AddColumn("MobilePhone", typeof(string), true, false);
                SetKey(columnEmployeeNumber);
            }
            public override DataTable Clone()
            {
                EeImportDataTable cln = (EeImportDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EeImportRow(builder);
            }
            public EeImportRow NewEeImportRow()
            {
                return (EeImportRow)NewRow();
            }
            public void AddEeImportRow(EeImportRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEeImportRow(EeImportRow row)
            {
                Rows.Remove(row);
            }
            public EeImportRow AddEeImportRow(int EmployeeID, string EmployeeNumber, string LastName, string FirstName,
                string Domain, string Login, string Email, DateTime ServiceStart, DateTime ServiceEnd, int Department,
                string Manager, string Approver, int Calendar, int Category, int Schedule, int Telework,
                string JobTitle, int OfficeLocation, string DeskLocation, string WorkPhone, string MobilePhone)
            {
                EeImportRow row = NewEeImportRow();
                row.ItemArray = new object[] { EmployeeID, EmployeeNumber, LastName, FirstName, Domain, Login, Email,
                    ServiceStart, ServiceEnd, Department, Manager, Approver, Calendar, Category, Schedule, Telework,
                    JobTitle, OfficeLocation, DeskLocation, WorkPhone, MobilePhone };
                Rows.Add(row);
                return row;
            }
            public EeImportRow FindByEmployeeNumber(string EmployeeNumber)
            {
                return (EeImportRow)Rows.Find(new object[] { EmployeeNumber });
            }
        }
        public partial class EeImportRow : DataRow
        {
            private readonly EeImportDataTable t;
            internal EeImportRow(DataRowBuilder rb) : base(rb)
            {
                t = (EeImportDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string LastName
            {
                get { return TypedValue.Get<string>(this, t.LastNameColumn); }
                set { this[t.LastNameColumn] = value; }
            }
            public string FirstName
            {
                get { return TypedValue.Get<string>(this, t.FirstNameColumn); }
                set { this[t.FirstNameColumn] = value; }
            }
            public string Domain
            {
                get { return TypedValue.Get<string>(this, t.DomainColumn); }
                set { this[t.DomainColumn] = value; }
            }
            public string Login
            {
                get { return TypedValue.Get<string>(this, t.LoginColumn); }
                set { this[t.LoginColumn] = value; }
            }
            public string Email
            {
                get { return TypedValue.Get<string>(this, t.EmailColumn); }
                set { this[t.EmailColumn] = value; }
            }
            public DateTime ServiceStart
            {
                get { return TypedValue.Get<DateTime>(this, t.ServiceStartColumn); }
                set { this[t.ServiceStartColumn] = value; }
            }
            public DateTime ServiceEnd
            {
                get { return TypedValue.Get<DateTime>(this, t.ServiceEndColumn); }
                set { this[t.ServiceEndColumn] = value; }
            }
            public int Department
            {
                get { return TypedValue.Get<int>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public string Manager
            {
                get { return TypedValue.Get<string>(this, t.ManagerColumn); }
                set { this[t.ManagerColumn] = value; }
            }
            public string Approver
            {
                get { return TypedValue.Get<string>(this, t.ApproverColumn); }
                set { this[t.ApproverColumn] = value; }
            }
            public int Calendar
            {
                get { return TypedValue.Get<int>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public int Category
            {
                get { return TypedValue.Get<int>(this, t.CategoryColumn); }
                set { this[t.CategoryColumn] = value; }
            }
            public int Schedule
            {
                get { return TypedValue.Get<int>(this, t.ScheduleColumn); }
                set { this[t.ScheduleColumn] = value; }
            }
            public int Telework
            {
                get { return TypedValue.Get<int>(this, t.TeleworkColumn); }
                set { this[t.TeleworkColumn] = value; }
            }
            public string JobTitle
            {
                get { return TypedValue.Get<string>(this, t.JobTitleColumn); }
                set { this[t.JobTitleColumn] = value; }
            }
            public int OfficeLocation
            {
                get { return TypedValue.Get<int>(this, t.OfficeLocationColumn); }
                set { this[t.OfficeLocationColumn] = value; }
            }
            public string DeskLocation
            {
                get { return TypedValue.Get<string>(this, t.DeskLocationColumn); }
                set { this[t.DeskLocationColumn] = value; }
            }
            public string WorkPhone
            {
                get { return TypedValue.Get<string>(this, t.WorkPhoneColumn); }
                set { this[t.WorkPhoneColumn] = value; }
            }
            public string MobilePhone
            {
                get { return TypedValue.Get<string>(this, t.MobilePhoneColumn); }
                set { this[t.MobilePhoneColumn] = value; }
            }
        }
    }
}

namespace Vallanor.Data.EeDataTableAdapters
{
    public partial class ViewEmployeesDetailedTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeesDetailedDataTable GetDataByID(int EmployeeID)
        {
            return GetTable<EeData.ViewEmployeesDetailedDataTable>(@"SELECT * FROM ViewEmployeesDetailed
                WHERE EmployeeID = @EmployeeID", "EmployeeID", EmployeeID);
        }
        public EeData.ViewEmployeesDetailedDataTable GetDataByLogin(string DomainLogin)
        {
            return GetTable<EeData.ViewEmployeesDetailedDataTable>(@"SELECT * FROM ViewEmployeesDetailed
                WHERE UPPER(DomainLogin) = UPPER(@DomainLogin)", "DomainLogin", DomainLogin);
        }
        public EeData.ViewEmployeesDetailedDataTable GetDataByActive()
        {
            return GetTable<EeData.ViewEmployeesDetailedDataTable>(@"SELECT * FROM ViewEmployeesDetailed
                WHERE Active = 1 ORDER BY FullName");
        }
        public EeData.ViewEmployeesDetailedDataTable GetDataByAnniversary(decimal Month)
        {
            return GetTable<EeData.ViewEmployeesDetailedDataTable>(@"SELECT * FROM ViewEmployeesDetailed
                WHERE Active = 1 AND MONTH(CompanyStartDate) = @Month ORDER BY DAY(CompanyStartDate), FullName",
                "Month", Month);
        }
        public EeData.ViewEmployeesDetailedDataTable GetDataByScope(int ScopeID, int EmployeeID, int RecordID,
            bool ActiveOnly, bool IncludeMeWithReports, bool ReportingGroupMembersOnly)
        {
            return GetTable<EeData.ViewEmployeesDetailedDataTable>(@"SELECT * FROM ViewEmployeesDetailed e
                WHERE ((@ScopeID = 10 AND e.EmployeeID = @EmployeeID)
                OR (@ScopeID = 20 AND e.EmployeeID IN (SELECT rp.EmployeeID FROM EmployeePositions rp
                WHERE rp.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 30 AND e.EmployeeID IN (SELECT rc.EmployeeID FROM ViewReportingChain rc
                WHERE rc.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 40 AND e.EmployeeID <> @EmployeeID AND e.EmployeeID IN (SELECT pp.EmployeeID
                FROM EmployeePositions pp WHERE pp.ManagerEmployeeID = (SELECT mp.ManagerEmployeeID
                FROM EmployeePositions mp WHERE mp.EmployeeID = @EmployeeID)))
                OR (@ScopeID = 50 AND e.EmployeeID IN (SELECT dp.EmployeeID FROM EmployeePositions dp
                WHERE dp.DepartmentID = @RecordID))
                OR (@ScopeID = 60 AND e.EmployeeID IN (SELECT gi.EmployeeID FROM EmployeeGroupItems gi
                WHERE gi.EmployeeGroupID = @RecordID))
                OR (@ScopeID = 80 AND e.EmployeeID = @RecordID)
                OR (@ScopeID = 70 AND e.EmployeeID <> 10)
                OR (@IncludeMeWithReports = 1 AND @ScopeID IN (20, 30, 40) AND e.EmployeeID = @EmployeeID))
                AND (@ActiveOnly = 0 OR e.EndDate IS NULL OR e.EndDate >= GETDATE())
                AND (@ReportingGroupMembersOnly = 0 OR e.EmployeeID = @EmployeeID
                OR e.EmployeeID IN (SELECT rg.EmployeeID FROM ViewReportingChain rg
                WHERE rg.ManagerEmployeeID = @EmployeeID)
                OR EXISTS (SELECT 1 FROM Employees ra WHERE ra.EmployeeID = @EmployeeID AND ra.UserRoleID <= 20)
                OR e.EmployeeID IN (SELECT da.EmployeeID FROM EmployeePositions da WHERE EXISTS (SELECT 1
                FROM Employees dr WHERE dr.EmployeeID = @EmployeeID AND dr.UserRoleID = 30)
                AND da.DepartmentID = (SELECT dd.DepartmentID FROM EmployeePositions dd
                WHERE dd.EmployeeID = @EmployeeID))) ORDER BY e.FullName",
                "ScopeID", ScopeID, "EmployeeID", EmployeeID, "RecordID", RecordID, "ActiveOnly", ActiveOnly,
                "IncludeMeWithReports", IncludeMeWithReports, "ReportingGroupMembersOnly", ReportingGroupMembersOnly);
        }
    }
    public partial class EmployeeDirectoryTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeDirectory"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeID" }; } }
        public EeData.EmployeeDirectoryDataTable GetDataByID(int EmployeeID)
        {
            return GetTable<EeData.EmployeeDirectoryDataTable>(@"SELECT * FROM EmployeeDirectory
                WHERE EmployeeID = @EmployeeID", "EmployeeID", EmployeeID);
        }
    }
    public partial class EmployeeDemographicsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeDemographics"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeDemographicID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeDemographicID"; } }
        public EeData.EmployeeDemographicsDataTable GetData()
        {
            return GetTable<EeData.EmployeeDemographicsDataTable>(@"SELECT * FROM EmployeeDemographics
                ORDER BY EmployeeID, Effective");
        }
        public EeData.EmployeeDemographicsDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeDemographicsDataTable>(@"SELECT * FROM EmployeeDemographics
                WHERE EmployeeID = @EmployeeID ORDER BY Effective DESC", "EmployeeID", EmployeeID);
        }
        public EeData.EmployeeDemographicsDataTable GetDataByLatestForEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeDemographicsDataTable>(@"SELECT * FROM EmployeeDemographics
                WHERE EmployeeID = @EmployeeID AND EmployeeDemographicID = (SELECT MAX(x.EmployeeDemographicID)
                FROM EmployeeDemographics x WHERE x.EmployeeID = @EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeDemographics y
                WHERE y.EmployeeID = @EmployeeID))", "EmployeeID", EmployeeID);
        }
        public int Insert(int EmployeeID, DateTime Effective, string HomePhone, string MobilePhone, string HomeEmail,
            string PhysicalStreet, string PhysicalCity, string PhysicalState, string PhysicalCountry,
            string PhysicalZip, bool MailingIsSame, string MailingStreet, string MailingCity, string MailingState,
            string MailingCountry, string MailingZip, string EmergencyName, string EmergencyRelationship,
            string EmergencyMobilePhone, string EmergencyWorkPhone, string EmergencyHomePhone)
        {
            return Execute(@"INSERT INTO EmployeeDemographics (EmployeeID, Effective, HomePhone, MobilePhone,
                HomeEmail, PhysicalStreet, PhysicalCity, PhysicalState, PhysicalCountry, PhysicalZip, MailingIsSame,
                MailingStreet, MailingCity, MailingState, MailingCountry, MailingZip, EmergencyName,
                EmergencyRelationship, EmergencyMobilePhone, EmergencyWorkPhone, EmergencyHomePhone)
                VALUES (@EmployeeID, @Effective, @HomePhone, @MobilePhone, @HomeEmail, @PhysicalStreet,
                @PhysicalCity, @PhysicalState, @PhysicalCountry, @PhysicalZip, @MailingIsSame, @MailingStreet,
                @MailingCity, @MailingState, @MailingCountry, @MailingZip, @EmergencyName, @EmergencyRelationship,
                @EmergencyMobilePhone, @EmergencyWorkPhone, @EmergencyHomePhone)",
                "EmployeeID", EmployeeID, "Effective", Effective, "HomePhone", HomePhone, "MobilePhone", MobilePhone,
                "HomeEmail", HomeEmail, "PhysicalStreet", PhysicalStreet, "PhysicalCity", PhysicalCity,
                "PhysicalState", PhysicalState, "PhysicalCountry", PhysicalCountry, "PhysicalZip", PhysicalZip,
                "MailingIsSame", MailingIsSame, "MailingStreet", MailingStreet, "MailingCity", MailingCity,
                "MailingState", MailingState, "MailingCountry", MailingCountry, "MailingZip", MailingZip,
                "EmergencyName", EmergencyName, "EmergencyRelationship", EmergencyRelationship,
                "EmergencyMobilePhone", EmergencyMobilePhone, "EmergencyWorkPhone", EmergencyWorkPhone,
                "EmergencyHomePhone", EmergencyHomePhone);
        }
        public int Update(int EmployeeID, DateTime Effective, string HomePhone, string MobilePhone, string HomeEmail,
            string PhysicalStreet, string PhysicalCity, string PhysicalState, string PhysicalCountry,
            string PhysicalZip, bool MailingIsSame, string MailingStreet, string MailingCity, string MailingState,
            string MailingCountry, string MailingZip, string EmergencyName, string EmergencyRelationship,
            string EmergencyMobilePhone, string EmergencyWorkPhone, string EmergencyHomePhone,
            int Original_EmployeeDemographicID, int Original_EmployeeID, DateTime Original_Effective,
            string Original_HomePhone, string Original_MobilePhone, string Original_HomeEmail,
            string Original_PhysicalStreet, string Original_PhysicalCity, string Original_PhysicalState,
            string Original_PhysicalCountry, string Original_PhysicalZip, bool Original_MailingIsSame,
            string Original_MailingStreet, string Original_MailingCity, string Original_MailingState,
            string Original_MailingCountry, string Original_MailingZip, string Original_EmergencyName,
            string Original_EmergencyRelationship, string Original_EmergencyMobilePhone,
            string Original_EmergencyWorkPhone, string Original_EmergencyHomePhone)
        {
            return Execute(@"UPDATE EmployeeDemographics SET EmployeeID = @EmployeeID, Effective = @Effective,
                HomePhone = @HomePhone, MobilePhone = @MobilePhone, HomeEmail = @HomeEmail,
                PhysicalStreet = @PhysicalStreet, PhysicalCity = @PhysicalCity, PhysicalState = @PhysicalState,
                PhysicalCountry = @PhysicalCountry, PhysicalZip = @PhysicalZip, MailingIsSame = @MailingIsSame,
                MailingStreet = @MailingStreet, MailingCity = @MailingCity, MailingState = @MailingState,
                MailingCountry = @MailingCountry, MailingZip = @MailingZip, EmergencyName = @EmergencyName,
                EmergencyRelationship = @EmergencyRelationship, EmergencyMobilePhone = @EmergencyMobilePhone,
                EmergencyWorkPhone = @EmergencyWorkPhone, EmergencyHomePhone = @EmergencyHomePhone
                WHERE EmployeeDemographicID = @Original_EmployeeDemographicID",
                "EmployeeID", EmployeeID, "Effective", Effective, "HomePhone", HomePhone, "MobilePhone", MobilePhone,
                "HomeEmail", HomeEmail, "PhysicalStreet", PhysicalStreet, "PhysicalCity", PhysicalCity,
                "PhysicalState", PhysicalState, "PhysicalCountry", PhysicalCountry, "PhysicalZip", PhysicalZip,
                "MailingIsSame", MailingIsSame, "MailingStreet", MailingStreet, "MailingCity", MailingCity,
                "MailingState", MailingState, "MailingCountry", MailingCountry, "MailingZip", MailingZip,
                "EmergencyName", EmergencyName, "EmergencyRelationship", EmergencyRelationship,
                "EmergencyMobilePhone", EmergencyMobilePhone, "EmergencyWorkPhone", EmergencyWorkPhone,
                "EmergencyHomePhone", EmergencyHomePhone,
                "Original_EmployeeDemographicID", Original_EmployeeDemographicID,
                "Original_EmployeeID", Original_EmployeeID, "Original_Effective", Original_Effective,
                "Original_HomePhone", Original_HomePhone, "Original_MobilePhone", Original_MobilePhone,
                "Original_HomeEmail", Original_HomeEmail, "Original_PhysicalStreet", Original_PhysicalStreet,
                "Original_PhysicalCity", Original_PhysicalCity, "Original_PhysicalState", Original_PhysicalState,
                "Original_PhysicalCountry", Original_PhysicalCountry, "Original_PhysicalZip", Original_PhysicalZip,
                "Original_MailingIsSame", Original_MailingIsSame, "Original_MailingStreet", Original_MailingStreet,
                "Original_MailingCity", Original_MailingCity, "Original_MailingState", Original_MailingState,
                "Original_MailingCountry", Original_MailingCountry, "Original_MailingZip", Original_MailingZip,
                "Original_EmergencyName", Original_EmergencyName,
                "Original_EmergencyRelationship", Original_EmergencyRelationship,
                "Original_EmergencyMobilePhone", Original_EmergencyMobilePhone,
                "Original_EmergencyWorkPhone", Original_EmergencyWorkPhone,
                "Original_EmergencyHomePhone", Original_EmergencyHomePhone);
        }
        public int Delete(int Original_EmployeeDemographicID, int Original_EmployeeID, DateTime Original_Effective,
            string Original_HomePhone, string Original_MobilePhone, string Original_HomeEmail,
            string Original_PhysicalStreet, string Original_PhysicalCity, string Original_PhysicalState,
            string Original_PhysicalCountry, string Original_PhysicalZip, bool Original_MailingIsSame,
            string Original_MailingStreet, string Original_MailingCity, string Original_MailingState,
            string Original_MailingCountry, string Original_MailingZip, string Original_EmergencyName,
            string Original_EmergencyRelationship, string Original_EmergencyMobilePhone,
            string Original_EmergencyWorkPhone, string Original_EmergencyHomePhone)
        {
            return Execute(@"DELETE FROM EmployeeDemographics
                WHERE EmployeeDemographicID = @Original_EmployeeDemographicID",
                "Original_EmployeeDemographicID", Original_EmployeeDemographicID,
                "Original_EmployeeID", Original_EmployeeID, "Original_Effective", Original_Effective,
                "Original_HomePhone", Original_HomePhone, "Original_MobilePhone", Original_MobilePhone,
                "Original_HomeEmail", Original_HomeEmail, "Original_PhysicalStreet", Original_PhysicalStreet,
                "Original_PhysicalCity", Original_PhysicalCity, "Original_PhysicalState", Original_PhysicalState,
                "Original_PhysicalCountry", Original_PhysicalCountry, "Original_PhysicalZip", Original_PhysicalZip,
                "Original_MailingIsSame", Original_MailingIsSame, "Original_MailingStreet", Original_MailingStreet,
                "Original_MailingCity", Original_MailingCity, "Original_MailingState", Original_MailingState,
                "Original_MailingCountry", Original_MailingCountry, "Original_MailingZip", Original_MailingZip,
                "Original_EmergencyName", Original_EmergencyName,
                "Original_EmergencyRelationship", Original_EmergencyRelationship,
                "Original_EmergencyMobilePhone", Original_EmergencyMobilePhone,
                "Original_EmergencyWorkPhone", Original_EmergencyWorkPhone,
                "Original_EmergencyHomePhone", Original_EmergencyHomePhone);
        }
    }
    public partial class EmployeeTimeBalancesTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeTimeBalances"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeTimeBalanceID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeTimeBalanceID"; } }
        public EeData.EmployeeTimeBalancesDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeTimeBalancesDataTable>(@"SELECT * FROM EmployeeTimeBalances
                WHERE EmployeeID = @EmployeeID ORDER BY Effective DESC, LeaveTypeID", "EmployeeID", EmployeeID);
        }
        public int DeleteByID(int EmployeeTimeBalanceID)
        {
            return Execute(@"DELETE FROM EmployeeTimeBalances WHERE EmployeeTimeBalanceID = @EmployeeTimeBalanceID",
                "EmployeeTimeBalanceID", EmployeeTimeBalanceID);
        }
        public int Insert(int EmployeeID, DateTime Effective, int LeaveTypeID, int BalanceMinutes)
        {
            return Execute(@"INSERT INTO EmployeeTimeBalances (EmployeeID, Effective, LeaveTypeID, BalanceMinutes)
                VALUES (@EmployeeID, @Effective, @LeaveTypeID, @BalanceMinutes)",
                "EmployeeID", EmployeeID, "Effective", Effective, "LeaveTypeID", LeaveTypeID,
                "BalanceMinutes", BalanceMinutes);
        }
        public int Update(int EmployeeID, DateTime Effective, int LeaveTypeID, int BalanceMinutes,
            int Original_EmployeeTimeBalanceID, int Original_EmployeeID, DateTime Original_Effective,
            int Original_LeaveTypeID, int Original_BalanceMinutes)
        {
            return Execute(@"UPDATE EmployeeTimeBalances SET EmployeeID = @EmployeeID, Effective = @Effective,
                LeaveTypeID = @LeaveTypeID, BalanceMinutes = @BalanceMinutes
                WHERE EmployeeTimeBalanceID = @Original_EmployeeTimeBalanceID",
                "EmployeeID", EmployeeID, "Effective", Effective, "LeaveTypeID", LeaveTypeID,
                "BalanceMinutes", BalanceMinutes, "Original_EmployeeTimeBalanceID", Original_EmployeeTimeBalanceID,
                "Original_EmployeeID", Original_EmployeeID, "Original_Effective", Original_Effective,
                "Original_LeaveTypeID", Original_LeaveTypeID, "Original_BalanceMinutes", Original_BalanceMinutes);
        }
        public int Delete(int Original_EmployeeTimeBalanceID, int Original_EmployeeID, DateTime Original_Effective,
            int Original_LeaveTypeID, int Original_BalanceMinutes)
        {
            return Execute(@"DELETE FROM EmployeeTimeBalances
                WHERE EmployeeTimeBalanceID = @Original_EmployeeTimeBalanceID",
                "Original_EmployeeTimeBalanceID", Original_EmployeeTimeBalanceID,
                "Original_EmployeeID", Original_EmployeeID, "Original_Effective", Original_Effective,
                "Original_LeaveTypeID", Original_LeaveTypeID, "Original_BalanceMinutes", Original_BalanceMinutes);
        }
    }
    public partial class EmployeeCategoryAssignmentsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeCategoryAssignments"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeCategoryAssignmentID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeCategoryAssignmentID"; } }
        public EeData.EmployeeCategoryAssignmentsDataTable GetDataByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return GetTable<EeData.EmployeeCategoryAssignmentsDataTable>(@"SELECT * FROM EmployeeCategoryAssignments
                WHERE EmployeeID = @EmployeeID AND Effective = @Effective",
                "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public EeData.EmployeeCategoryAssignmentsDataTable GetDataByEmployeeAndEarlierDate(int EmployeeID,
            DateTime NewStart, DateTime OldStart)
        {
            return GetTable<EeData.EmployeeCategoryAssignmentsDataTable>(@"SELECT * FROM EmployeeCategoryAssignments
                WHERE EmployeeID = @EmployeeID AND Effective > @OldStart AND Effective <= @NewStart",
                "EmployeeID", EmployeeID, "NewStart", NewStart, "OldStart", OldStart);
        }
        public EeData.EmployeeCategoryAssignmentsDataTable GetDataByLatestForEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeCategoryAssignmentsDataTable>(@"SELECT * FROM EmployeeCategoryAssignments
                WHERE EmployeeID = @EmployeeID AND Effective = (SELECT MAX(x.Effective)
                FROM EmployeeCategoryAssignments x WHERE x.EmployeeID = @EmployeeID)", "EmployeeID", EmployeeID);
        }
        public int DeleteByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return Execute(@"DELETE FROM EmployeeCategoryAssignments WHERE EmployeeID = @EmployeeID
                AND Effective = @Effective", "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public int DeleteLatestForEmployee(int EmployeeID)
        {
            return Execute(@"DELETE FROM EmployeeCategoryAssignments WHERE EmployeeID = @EmployeeID
                AND Effective = (SELECT MAX(x.Effective) FROM EmployeeCategoryAssignments x
                WHERE x.EmployeeID = @EmployeeID)
                AND (SELECT COUNT(*) FROM EmployeeCategoryAssignments y WHERE y.EmployeeID = @EmployeeID) > 1",
                "EmployeeID", EmployeeID);
        }
        public int Insert(int EmployeeID, DateTime Effective, int EmployeeCategoryID)
        {
            return Execute(@"INSERT INTO EmployeeCategoryAssignments (EmployeeID, Effective, EmployeeCategoryID)
                VALUES (@EmployeeID, @Effective, @EmployeeCategoryID)",
                "EmployeeID", EmployeeID, "Effective", Effective, "EmployeeCategoryID", EmployeeCategoryID);
        }
    }
    public partial class ViewEmployeeCategoryAssignmentsTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeCategoryAssignmentsDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.ViewEmployeeCategoryAssignmentsDataTable>(@"SELECT
                * FROM ViewEmployeeCategoryAssignments WHERE EmployeeID = @EmployeeID ORDER BY Effective DESC",
                "EmployeeID", EmployeeID);
        }
    }
    public partial class ViewEmployeeTeleworkPoliciesTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeTeleworkPoliciesDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.ViewEmployeeTeleworkPoliciesDataTable>(@"SELECT
                * FROM ViewEmployeeTeleworkPolicies WHERE EmployeeID = @EmployeeID ORDER BY Effective DESC",
                "EmployeeID", EmployeeID);
        }
    }
    public partial class ViewEmployeeWorkSchedulePoliciesTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeWorkSchedulePoliciesDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.ViewEmployeeWorkSchedulePoliciesDataTable>(@"SELECT
                * FROM ViewEmployeeWorkSchedulePolicies WHERE EmployeeID = @EmployeeID ORDER BY Effective DESC",
                "EmployeeID", EmployeeID);
        }
    }
    public partial class EmployeesTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "Employees"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeID"; } }
        public EeData.EmployeesDataTable GetDataByID(int EmployeeID)
        {
            return GetTable<EeData.EmployeesDataTable>(@"SELECT * FROM Employees WHERE EmployeeID = @EmployeeID",
                "EmployeeID", EmployeeID);
        }
        public int? Count()
        {
            return Scalar<int?>(@"SELECT COUNT(*) FROM Employees WHERE EmployeeID <> 10");
        }
        public object CountByLogin(string Domain, string Login, int EmployeeID)
        {
            return Scalar(@"SELECT COUNT(*) FROM Employees WHERE UPPER(Domain) = UPPER(@Domain)
                AND UPPER(Login) = UPPER(@Login) AND EmployeeID <> @EmployeeID",
                "Domain", Domain, "Login", Login, "EmployeeID", EmployeeID);
        }
        public object CountByName(string LastName, string FirstName, int EmployeeID)
        {
            return Scalar(@"SELECT COUNT(*) FROM Employees WHERE UPPER(LastName) = UPPER(@LastName)
                AND UPPER(FirstName) = UPPER(@FirstName) AND EmployeeID <> @EmployeeID",
                "LastName", LastName, "FirstName", FirstName, "EmployeeID", EmployeeID);
        }
        public object CountByNumber(string EmployeeNumber, int EmployeeID)
        {
            return Scalar(@"SELECT COUNT(*) FROM Employees WHERE EmployeeNumber = @EmployeeNumber
                AND EmployeeID <> @EmployeeID", "EmployeeNumber", EmployeeNumber, "EmployeeID", EmployeeID);
        }
        public int UpdateEulaToken(string EulaToken, int Original_EmployeeID)
        {
            return Execute(@"UPDATE Employees SET EulaToken = @EulaToken WHERE EmployeeID = @Original_EmployeeID",
                "EulaToken", EulaToken, "Original_EmployeeID", Original_EmployeeID);
        }
        public int RequestConfirmation(int Original_EmployeeID)
        {
            return Execute(@"UPDATE Employees SET EulaToken = '', ConfirmationRequested = GETDATE()
                WHERE EmployeeID = @Original_EmployeeID", "Original_EmployeeID", Original_EmployeeID);
        }
        /// <summary>
        /// An employee and the rows set up for him, in one transaction: one with leave requests or
        /// schedules is refused (foreign keys) and keeps every row.
        /// </summary>
        public int DeleteEmployee(int EmployeeID)
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                int deleted = DeleteEmployeeRows(EmployeeID);
                scope.Complete();
                return deleted;
            }
        }
        int DeleteEmployeeRows(int EmployeeID)
        {
            return Execute(@"DELETE FROM AwayDates WHERE EmployeeID = @EmployeeID;
                DELETE FROM EmployeeGroupItems WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeGroupItems
                WHERE EmployeeGroupID IN (SELECT EmployeeGroupID FROM EmployeeGroups
                WHERE EmployeeID = @EmployeeID); DELETE FROM EmployeeGroups
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeCalendars
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeCategoryAssignments
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeWorkSchedulePolicies
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeTeleworkPolicies
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeTimeBalances
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeDemographics
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeDirectory
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeeWorkScheduleStatus
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeePreferences
                WHERE EmployeeID = @EmployeeID; DELETE FROM UserActivity
                WHERE EmployeeID = @EmployeeID; DELETE FROM EmployeePositions
                WHERE EmployeeID = @EmployeeID; DELETE FROM Employees WHERE EmployeeID = @EmployeeID",
                "EmployeeID", EmployeeID);
        }
    }
    public partial class ViewEmployeeCalendarsTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeCalendarsDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.ViewEmployeeCalendarsDataTable>(@"SELECT * FROM ViewEmployeeCalendars
                WHERE EmployeeID = @EmployeeID ORDER BY Effective DESC", "EmployeeID", EmployeeID);
        }
    }
    public partial class ViewEmployeeDirectoryTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeDirectoryDataTable GetData()
        {
            return GetTable<EeData.ViewEmployeeDirectoryDataTable>(@"SELECT * FROM ViewEmployeeDirectory
                WHERE IsActive = 1 ORDER BY FullName");
        }
        public EeData.ViewEmployeeDirectoryDataTable GetDataByID(int EmployeeID)
        {
            return GetTable<EeData.ViewEmployeeDirectoryDataTable>(@"SELECT * FROM ViewEmployeeDirectory
                WHERE EmployeeID = @EmployeeID", "EmployeeID", EmployeeID);
        }
    }
    public partial class GetEmployeesByScopeTableAdapter : TableAdapterBase
    {
        public EeData.GetEmployeesByScopeDataTable GetData(int ScopeID, int EmployeeID, int RecordID, bool ActiveOnly,
            bool IncludeMeWithReports, bool ReportingGroupMembersOnly)
        {
            return GetTable<EeData.GetEmployeesByScopeDataTable>(@"SELECT e.EmployeeID, e.FullName
                FROM ViewEmployeeList e WHERE ((@ScopeID = 10 AND e.EmployeeID = @EmployeeID)
                OR (@ScopeID = 20 AND e.EmployeeID IN (SELECT rp.EmployeeID FROM EmployeePositions rp
                WHERE rp.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 30 AND e.EmployeeID IN (SELECT rc.EmployeeID FROM ViewReportingChain rc
                WHERE rc.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 40 AND e.EmployeeID <> @EmployeeID AND e.EmployeeID IN (SELECT pp.EmployeeID
                FROM EmployeePositions pp WHERE pp.ManagerEmployeeID = (SELECT mp.ManagerEmployeeID
                FROM EmployeePositions mp WHERE mp.EmployeeID = @EmployeeID)))
                OR (@ScopeID = 50 AND e.EmployeeID IN (SELECT dp.EmployeeID FROM EmployeePositions dp
                WHERE dp.DepartmentID = @RecordID))
                OR (@ScopeID = 60 AND e.EmployeeID IN (SELECT gi.EmployeeID FROM EmployeeGroupItems gi
                WHERE gi.EmployeeGroupID = @RecordID))
                OR (@ScopeID = 80 AND e.EmployeeID = @RecordID)
                OR (@ScopeID = 70 AND e.EmployeeID <> 10)
                OR (@ScopeID = 90 AND (e.EmployeeID = @EmployeeID
                OR e.EmployeeID IN (SELECT up.ManagerEmployeeID FROM ViewReportingChain up WHERE up.EmployeeID = @EmployeeID)))
                OR (@IncludeMeWithReports = 1 AND @ScopeID IN (20, 30, 40) AND e.EmployeeID = @EmployeeID))
                AND (@ActiveOnly = 0 OR e.EndDate IS NULL OR e.EndDate >= GETDATE())
                AND (@ReportingGroupMembersOnly = 0 OR @ScopeID = 90 OR e.EmployeeID = @EmployeeID
                OR e.EmployeeID IN (SELECT rg.EmployeeID FROM ViewReportingChain rg
                WHERE rg.ManagerEmployeeID = @EmployeeID)
                OR EXISTS (SELECT 1 FROM Employees ra WHERE ra.EmployeeID = @EmployeeID AND ra.UserRoleID <= 20)
                OR e.EmployeeID IN (SELECT da.EmployeeID FROM EmployeePositions da WHERE EXISTS (SELECT 1
                FROM Employees dr WHERE dr.EmployeeID = @EmployeeID AND dr.UserRoleID = 30)
                AND da.DepartmentID = (SELECT dd.DepartmentID FROM EmployeePositions dd
                WHERE dd.EmployeeID = @EmployeeID))) ORDER BY e.FullName",
                "ScopeID", ScopeID, "EmployeeID", EmployeeID, "RecordID", RecordID, "ActiveOnly", ActiveOnly,
                "IncludeMeWithReports", IncludeMeWithReports, "ReportingGroupMembersOnly", ReportingGroupMembersOnly);
        }
    }
    public partial class ViewEmployeeListTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeListDataTable GetData()
        {
            return GetTable<EeData.ViewEmployeeListDataTable>(@"SELECT * FROM ViewEmployeeList WHERE EmployeeID <> 10
                ORDER BY FullName");
        }
        public EeData.ViewEmployeeListDataTable GetDataByID(int EmployeeID)
        {
            return GetTable<EeData.ViewEmployeeListDataTable>(@"SELECT * FROM ViewEmployeeList
                WHERE EmployeeID = @EmployeeID", "EmployeeID", EmployeeID);
        }
        public int? CountActive()
        {
            return Scalar<int?>(@"SELECT COUNT(*) FROM ViewEmployeeList WHERE IsActive = 1 AND EmployeeID <> 10");
        }
        public EeData.ViewEmployeeListDataTable GetDataByScope(int SpecificEmployeeID, int ScopeID, int EmployeeID,
            int RecordID, bool ActiveOnly, bool IncludeMeWithReports, bool ReportingGroupMembersOnly)
        {
            return GetTable<EeData.ViewEmployeeListDataTable>(@"SELECT * FROM ViewEmployeeList e
                WHERE e.EmployeeID = @SpecificEmployeeID OR (((@ScopeID = 10 AND e.EmployeeID = @EmployeeID)
                OR (@ScopeID = 20 AND e.EmployeeID IN (SELECT rp.EmployeeID FROM EmployeePositions rp
                WHERE rp.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 30 AND e.EmployeeID IN (SELECT rc.EmployeeID FROM ViewReportingChain rc
                WHERE rc.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 40 AND e.EmployeeID <> @EmployeeID AND e.EmployeeID IN (SELECT pp.EmployeeID
                FROM EmployeePositions pp WHERE pp.ManagerEmployeeID = (SELECT mp.ManagerEmployeeID
                FROM EmployeePositions mp WHERE mp.EmployeeID = @EmployeeID)))
                OR (@ScopeID = 50 AND e.EmployeeID IN (SELECT dp.EmployeeID FROM EmployeePositions dp
                WHERE dp.DepartmentID = @RecordID))
                OR (@ScopeID = 60 AND e.EmployeeID IN (SELECT gi.EmployeeID FROM EmployeeGroupItems gi
                WHERE gi.EmployeeGroupID = @RecordID))
                OR (@ScopeID = 80 AND e.EmployeeID = @RecordID)
                OR (@ScopeID = 70 AND e.EmployeeID <> 10)
                OR (@IncludeMeWithReports = 1 AND @ScopeID IN (20, 30, 40) AND e.EmployeeID = @EmployeeID))
                AND (@ActiveOnly = 0 OR e.EndDate IS NULL OR e.EndDate >= GETDATE())
                AND (@ReportingGroupMembersOnly = 0 OR e.EmployeeID = @EmployeeID
                OR e.EmployeeID IN (SELECT rg.EmployeeID FROM ViewReportingChain rg
                WHERE rg.ManagerEmployeeID = @EmployeeID)
                OR EXISTS (SELECT 1 FROM Employees ra WHERE ra.EmployeeID = @EmployeeID AND ra.UserRoleID <= 20)
                OR e.EmployeeID IN (SELECT da.EmployeeID FROM EmployeePositions da WHERE EXISTS (SELECT 1
                FROM Employees dr WHERE dr.EmployeeID = @EmployeeID AND dr.UserRoleID = 30)
                AND da.DepartmentID = (SELECT dd.DepartmentID FROM EmployeePositions dd
                WHERE dd.EmployeeID = @EmployeeID)))) ORDER BY e.FullName",
                "SpecificEmployeeID", SpecificEmployeeID, "ScopeID", ScopeID, "EmployeeID", EmployeeID,
                "RecordID", RecordID, "ActiveOnly", ActiveOnly, "IncludeMeWithReports", IncludeMeWithReports,
                "ReportingGroupMembersOnly", ReportingGroupMembersOnly);
        }
    }
    public partial class EmployeeGroupsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeGroups"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeGroupID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeGroupID"; } }
        public EeData.EmployeeGroupsDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeGroupsDataTable>(@"SELECT * FROM EmployeeGroups
                WHERE EmployeeID = @EmployeeID ORDER BY Description", "EmployeeID", EmployeeID);
        }
        public int Insert(int EmployeeID, string Description)
        {
            return Execute(@"INSERT INTO EmployeeGroups (EmployeeID, Description) VALUES (@EmployeeID, @Description)",
                "EmployeeID", EmployeeID, "Description", Description);
        }
        public int Update(int EmployeeID, string Description, int Original_EmployeeGroupID)
        {
            return Execute(@"UPDATE EmployeeGroups SET EmployeeID = @EmployeeID, Description = @Description
                WHERE EmployeeGroupID = @Original_EmployeeGroupID",
                "EmployeeID", EmployeeID, "Description", Description,
                "Original_EmployeeGroupID", Original_EmployeeGroupID);
        }
        public int Delete(int Original_EmployeeGroupID)
        {
            return Execute(@"DELETE FROM EmployeeGroupItems WHERE EmployeeGroupID = @Original_EmployeeGroupID;
                DELETE FROM EmployeeGroups WHERE EmployeeGroupID = @Original_EmployeeGroupID",
                "Original_EmployeeGroupID", Original_EmployeeGroupID);
        }
    }
    public partial class EmployeeGroupItemsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeGroupItems"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeGroupItemID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeGroupItemID"; } }
        public int Insert(int EmployeeGroupID, int EmployeeID)
        {
            return Execute(@"INSERT INTO EmployeeGroupItems (EmployeeGroupID, EmployeeID)
                VALUES (@EmployeeGroupID, @EmployeeID)", "EmployeeGroupID", EmployeeGroupID, "EmployeeID", EmployeeID);
        }
        public int DeleteByGroup(int EmployeeGroupID)
        {
            return Execute(@"DELETE FROM EmployeeGroupItems WHERE EmployeeGroupID = @EmployeeGroupID",
                "EmployeeGroupID", EmployeeGroupID);
        }
    }
    public partial class ViewEmployeeGroupItemsTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeGroupItemsDataTable GetDataByGroup(int EmployeeGroupID)
        {
            return GetTable<EeData.ViewEmployeeGroupItemsDataTable>(@"SELECT * FROM ViewEmployeeGroupItems
                WHERE EmployeeGroupID = @EmployeeGroupID ORDER BY EmployeeFullName",
                "EmployeeGroupID", EmployeeGroupID);
        }
    }
    public partial class EmployeeWorkScheduleStatusTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeWorkScheduleStatus"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeID" }; } }
        public EeData.EmployeeWorkScheduleStatusDataTable GetDataByEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeWorkScheduleStatusDataTable>(@"SELECT * FROM EmployeeWorkScheduleStatus
                WHERE EmployeeID = @EmployeeID", "EmployeeID", EmployeeID);
        }
        public int Insert(int EmployeeID, int WorkflowStateID)
        {
            return Execute(@"INSERT INTO EmployeeWorkScheduleStatus (EmployeeID, WorkflowStateID)
                VALUES (@EmployeeID, @WorkflowStateID)", "EmployeeID", EmployeeID, "WorkflowStateID", WorkflowStateID);
        }
    }
    public partial class EmployeePositionsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeePositions"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeID" }; } }
        public EeData.EmployeePositionsDataTable GetDataByID(int EmployeeID)
        {
            return GetTable<EeData.EmployeePositionsDataTable>(@"SELECT * FROM EmployeePositions
                WHERE EmployeeID = @EmployeeID", "EmployeeID", EmployeeID);
        }
    }
    public partial class EmployeeCalendarsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeCalendars"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeCalendarID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeCalendarID"; } }
        public EeData.EmployeeCalendarsDataTable GetDataByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return GetTable<EeData.EmployeeCalendarsDataTable>(@"SELECT * FROM EmployeeCalendars
                WHERE EmployeeID = @EmployeeID AND Effective = @Effective",
                "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public EeData.EmployeeCalendarsDataTable GetDataByEmployeeAndEarlierDate(int EmployeeID, DateTime NewStart,
            DateTime OldStart)
        {
            return GetTable<EeData.EmployeeCalendarsDataTable>(@"SELECT * FROM EmployeeCalendars
                WHERE EmployeeID = @EmployeeID AND Effective > @OldStart AND Effective <= @NewStart",
                "EmployeeID", EmployeeID, "NewStart", NewStart, "OldStart", OldStart);
        }
        public EeData.EmployeeCalendarsDataTable GetDataByLatestForEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeCalendarsDataTable>(@"SELECT * FROM EmployeeCalendars
                WHERE EmployeeID = @EmployeeID AND Effective = (SELECT MAX(x.Effective)
                FROM EmployeeCalendars x WHERE x.EmployeeID = @EmployeeID)", "EmployeeID", EmployeeID);
        }
        public int DeleteByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return Execute(@"DELETE FROM EmployeeCalendars WHERE EmployeeID = @EmployeeID AND Effective = @Effective",
                "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public int DeleteLatestForEmployee(int EmployeeID)
        {
            return Execute(@"DELETE FROM EmployeeCalendars WHERE EmployeeID = @EmployeeID
                AND Effective = (SELECT MAX(x.Effective) FROM EmployeeCalendars x WHERE x.EmployeeID = @EmployeeID)
                AND (SELECT COUNT(*) FROM EmployeeCalendars y WHERE y.EmployeeID = @EmployeeID) > 1",
                "EmployeeID", EmployeeID);
        }
        public int Insert(int EmployeeID, DateTime Effective, int CalendarID)
        {
            return Execute(@"INSERT INTO EmployeeCalendars (EmployeeID, Effective, CalendarID)
                VALUES (@EmployeeID, @Effective, @CalendarID)",
                "EmployeeID", EmployeeID, "Effective", Effective, "CalendarID", CalendarID);
        }
    }
    public partial class EmployeeTeleworkPoliciesTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeTeleworkPolicies"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeTeleworkPolicyID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeTeleworkPolicyID"; } }
        public EeData.EmployeeTeleworkPoliciesDataTable GetDataByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return GetTable<EeData.EmployeeTeleworkPoliciesDataTable>(@"SELECT * FROM EmployeeTeleworkPolicies
                WHERE EmployeeID = @EmployeeID AND Effective = @Effective",
                "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public EeData.EmployeeTeleworkPoliciesDataTable GetDataByEmployeeAndEarlierDate(int EmployeeID,
            DateTime NewStart, DateTime OldStart)
        {
            return GetTable<EeData.EmployeeTeleworkPoliciesDataTable>(@"SELECT * FROM EmployeeTeleworkPolicies
                WHERE EmployeeID = @EmployeeID AND Effective > @OldStart AND Effective <= @NewStart",
                "EmployeeID", EmployeeID, "NewStart", NewStart, "OldStart", OldStart);
        }
        public EeData.EmployeeTeleworkPoliciesDataTable GetDataByLatestForEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeTeleworkPoliciesDataTable>(@"SELECT * FROM EmployeeTeleworkPolicies
                WHERE EmployeeID = @EmployeeID AND Effective = (SELECT MAX(x.Effective)
                FROM EmployeeTeleworkPolicies x WHERE x.EmployeeID = @EmployeeID)", "EmployeeID", EmployeeID);
        }
        public int DeleteByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return Execute(@"DELETE FROM EmployeeTeleworkPolicies WHERE EmployeeID = @EmployeeID
                AND Effective = @Effective", "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public int DeleteLatestForEmployee(int EmployeeID)
        {
            return Execute(@"DELETE FROM EmployeeTeleworkPolicies WHERE EmployeeID = @EmployeeID
                AND Effective = (SELECT MAX(x.Effective) FROM EmployeeTeleworkPolicies x
                WHERE x.EmployeeID = @EmployeeID)
                AND (SELECT COUNT(*) FROM EmployeeTeleworkPolicies y WHERE y.EmployeeID = @EmployeeID) > 1",
                "EmployeeID", EmployeeID);
        }
        public int Insert(int EmployeeID, DateTime Effective, int TeleworkPolicyID)
        {
            return Execute(@"INSERT INTO EmployeeTeleworkPolicies (EmployeeID, Effective, TeleworkPolicyID)
                VALUES (@EmployeeID, @Effective, @TeleworkPolicyID)",
                "EmployeeID", EmployeeID, "Effective", Effective, "TeleworkPolicyID", TeleworkPolicyID);
        }
    }
    public partial class EmployeeWorkSchedulePoliciesTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeeWorkSchedulePolicies"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeWorkSchedulePolicyID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeWorkSchedulePolicyID"; } }
        public EeData.EmployeeWorkSchedulePoliciesDataTable GetDataByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return GetTable<EeData.EmployeeWorkSchedulePoliciesDataTable>(@"SELECT
                * FROM EmployeeWorkSchedulePolicies WHERE EmployeeID = @EmployeeID AND Effective = @Effective",
                "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public EeData.EmployeeWorkSchedulePoliciesDataTable GetDataByEmployeeAndEarlierDate(int EmployeeID,
            DateTime NewStart, DateTime OldStart)
        {
            return GetTable<EeData.EmployeeWorkSchedulePoliciesDataTable>(@"SELECT
                * FROM EmployeeWorkSchedulePolicies WHERE EmployeeID = @EmployeeID AND Effective > @OldStart
                AND Effective <= @NewStart", "EmployeeID", EmployeeID, "NewStart", NewStart, "OldStart", OldStart);
        }
        public EeData.EmployeeWorkSchedulePoliciesDataTable GetDataByLatestForEmployee(int EmployeeID)
        {
            return GetTable<EeData.EmployeeWorkSchedulePoliciesDataTable>(@"SELECT
                * FROM EmployeeWorkSchedulePolicies WHERE EmployeeID = @EmployeeID
                AND Effective = (SELECT MAX(x.Effective) FROM EmployeeWorkSchedulePolicies x
                WHERE x.EmployeeID = @EmployeeID)", "EmployeeID", EmployeeID);
        }
        public int DeleteByEmployeeAndDate(int EmployeeID, DateTime Effective)
        {
            return Execute(@"DELETE FROM EmployeeWorkSchedulePolicies WHERE EmployeeID = @EmployeeID
                AND Effective = @Effective", "EmployeeID", EmployeeID, "Effective", Effective);
        }
        public int DeleteLatestForEmployee(int EmployeeID)
        {
            return Execute(@"DELETE FROM EmployeeWorkSchedulePolicies WHERE EmployeeID = @EmployeeID
                AND Effective = (SELECT MAX(x.Effective) FROM EmployeeWorkSchedulePolicies x
                WHERE x.EmployeeID = @EmployeeID)
                AND (SELECT COUNT(*) FROM EmployeeWorkSchedulePolicies y WHERE y.EmployeeID = @EmployeeID) > 1",
                "EmployeeID", EmployeeID);
        }
        public int Insert(int EmployeeID, DateTime Effective, int WorkSchedulePolicyID)
        {
            return Execute(@"INSERT INTO EmployeeWorkSchedulePolicies (EmployeeID, Effective, WorkSchedulePolicyID)
                VALUES (@EmployeeID, @Effective, @WorkSchedulePolicyID)",
                "EmployeeID", EmployeeID, "Effective", Effective, "WorkSchedulePolicyID", WorkSchedulePolicyID);
        }
    }
    public partial class ViewTimeBalancesTableAdapter : TableAdapterBase
    {
        public EeData.ViewTimeBalancesDataTable GetDataByEmployeeAndDate(DateTime DayDate, int EmployeeID,
            int LeaveTypeID)
        {
            return GetTable<EeData.ViewTimeBalancesDataTable>(@"SELECT q.EmployeeID, q.FullName, q.EmployeeNumber,
                q.Department, q.Calendar, q.EmployeeCategory, q.ManagerFullName, q.LeaveTypeID, q.LeaveType,
                q.AccrualTypeID, q.AsOfDate, q.AnnualAccrualHours, q.CarryOverAvailableHours, q.TakenHours,
                q.FutureLeaveHours, q.AsOfAvailableHours, q.YearEndBalanceHours,
                CAST(q.AnnualAccrualHours / q.DayHours AS decimal(18, 2)) AS AnnualAccrualDays,
                CAST(q.CarryOverAvailableHours / q.DayHours AS decimal(18, 2)) AS CarryOverAvailableDays,
                CAST(q.TakenHours / q.DayHours AS decimal(18, 2)) AS TakenDays,
                CAST(q.FutureLeaveHours / q.DayHours AS decimal(18, 2)) AS FutureLeaveDays,
                CAST(q.AsOfAvailableHours / q.DayHours AS decimal(18, 2)) AS AsOfAvailableDays,
                CAST(q.YearEndBalanceHours / q.DayHours AS decimal(18, 2)) AS YearEndBalanceDays
                FROM (SELECT e.EmployeeID, e.FullName, e.EmployeeNumber, e.Department, e.Calendar,
                e.EmployeeCategory, e.ManagerFullName, t.LeaveTypeID, t.Description AS LeaveType, t.AccrualTypeID,
                CAST(@DayDate AS datetime) AS AsOfDate, CAST(ISNULL((SELECT r.MinutesInDay
                FROM WorkSchedulePolicies p JOIN WorkSchedulePolicyRules r
                ON r.WorkSchedulePolicyRuleID = p.DefaultPolicyRuleID
                WHERE p.WorkSchedulePolicyID = e.WorkSchedulePolicyID), 480) AS decimal(18, 2)) / 60.0 AS DayHours,
                CAST((SELECT MAX(p.AccrueHours) FROM LeaveTypePolicies p WHERE p.LeaveTypeID = t.LeaveTypeID
                AND p.EmployeeCategoryID = e.EmployeeCategoryID
                AND p.MinServiceYears <= DATEDIFF(year, e.CompanyStartDate, @DayDate)) AS decimal(18,
                2)) AS AnnualAccrualHours,
                CAST((ISNULL((SELECT SUM(b.BalanceMinutes) FROM EmployeeTimeBalances b
                WHERE b.EmployeeID = e.EmployeeID AND b.LeaveTypeID = t.LeaveTypeID
                AND YEAR(b.Effective) < YEAR(@DayDate)), 0) - ISNULL((SELECT SUM(d.ComputedMinutes)
                FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID AND d.LeaveTypeID = t.LeaveTypeID
                AND d.WorkflowStateID IN (300, 500, 600, 1000) AND YEAR(d.DayDate) < YEAR(@DayDate)),
                0)) / 60.0 AS decimal(18, 2)) AS CarryOverAvailableHours, CAST((ISNULL((SELECT SUM(d.ComputedMinutes)
                FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID AND d.LeaveTypeID = t.LeaveTypeID
                AND d.WorkflowStateID IN (300, 500, 600, 1000) AND YEAR(d.DayDate) = YEAR(@DayDate)
                AND d.DayDate <= @DayDate AND d.WorkflowStateID >= 500), 0)) / 60.0 AS decimal(18, 2)) AS TakenHours,
                CAST((ISNULL((SELECT SUM(d.ComputedMinutes) FROM ViewLeaveRequestDates d
                WHERE d.EmployeeID = e.EmployeeID AND d.LeaveTypeID = t.LeaveTypeID
                AND d.WorkflowStateID IN (300, 500, 600, 1000) AND YEAR(d.DayDate) = YEAR(@DayDate)
                AND d.DayDate > @DayDate), 0)) / 60.0 AS decimal(18, 2)) AS FutureLeaveHours, CAST((ISNULL((SELECT
                SUM(b.BalanceMinutes) FROM EmployeeTimeBalances b WHERE b.EmployeeID = e.EmployeeID
                AND b.LeaveTypeID = t.LeaveTypeID AND b.Effective <= @DayDate), 0) - ISNULL((SELECT
                SUM(d.ComputedMinutes) FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID
                AND d.LeaveTypeID = t.LeaveTypeID AND d.WorkflowStateID IN (300, 500, 600, 1000)
                AND d.DayDate <= @DayDate), 0)) / 60.0 AS decimal(18, 2)) AS AsOfAvailableHours, CAST((ISNULL((SELECT
                SUM(b.BalanceMinutes) FROM EmployeeTimeBalances b WHERE b.EmployeeID = e.EmployeeID
                AND b.LeaveTypeID = t.LeaveTypeID AND YEAR(b.Effective) <= YEAR(@DayDate)), 0) - ISNULL((SELECT
                SUM(d.ComputedMinutes) FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID
                AND d.LeaveTypeID = t.LeaveTypeID AND d.WorkflowStateID IN (300, 500, 600, 1000)
                AND YEAR(d.DayDate) <= YEAR(@DayDate)), 0)) / 60.0 AS decimal(18, 2)) AS YearEndBalanceHours
                FROM ViewEmployeesDetailed e CROSS JOIN LeaveTypes t WHERE e.EmployeeID = @EmployeeID
                AND t.LeaveTypeID = @LeaveTypeID) q",
                "DayDate", DayDate, "EmployeeID", EmployeeID, "LeaveTypeID", LeaveTypeID);
        }
        public int FillByScope(EeData.ViewTimeBalancesDataTable dataTable, DateTime DayDate, int? LeaveTypeID,
            int ScopeID, int EmployeeID, int RecordID, bool ActiveOnly, bool IncludeMeWithReports,
            bool ReportingGroupMembersOnly, string EmployeeIDs)
        {
            return FillTable(dataTable, @"SELECT q.EmployeeID, q.FullName, q.EmployeeNumber, q.Department,
                q.Calendar, q.EmployeeCategory, q.ManagerFullName, q.LeaveTypeID, q.LeaveType, q.AccrualTypeID,
                q.AsOfDate, q.AnnualAccrualHours, q.CarryOverAvailableHours, q.TakenHours, q.FutureLeaveHours,
                q.AsOfAvailableHours, q.YearEndBalanceHours, CAST(q.AnnualAccrualHours / q.DayHours AS decimal(18,
                2)) AS AnnualAccrualDays, CAST(q.CarryOverAvailableHours / q.DayHours AS decimal(18,
                2)) AS CarryOverAvailableDays, CAST(q.TakenHours / q.DayHours AS decimal(18, 2)) AS TakenDays,
                CAST(q.FutureLeaveHours / q.DayHours AS decimal(18, 2)) AS FutureLeaveDays,
                CAST(q.AsOfAvailableHours / q.DayHours AS decimal(18, 2)) AS AsOfAvailableDays,
                CAST(q.YearEndBalanceHours / q.DayHours AS decimal(18, 2)) AS YearEndBalanceDays
                FROM (SELECT e.EmployeeID, e.FullName, e.EmployeeNumber, e.Department, e.Calendar,
                e.EmployeeCategory, e.ManagerFullName, t.LeaveTypeID, t.Description AS LeaveType, t.AccrualTypeID,
                CAST(@DayDate AS datetime) AS AsOfDate, CAST(ISNULL((SELECT r.MinutesInDay
                FROM WorkSchedulePolicies p JOIN WorkSchedulePolicyRules r
                ON r.WorkSchedulePolicyRuleID = p.DefaultPolicyRuleID
                WHERE p.WorkSchedulePolicyID = e.WorkSchedulePolicyID), 480) AS decimal(18, 2)) / 60.0 AS DayHours,
                CAST((SELECT MAX(p.AccrueHours) FROM LeaveTypePolicies p WHERE p.LeaveTypeID = t.LeaveTypeID
                AND p.EmployeeCategoryID = e.EmployeeCategoryID
                AND p.MinServiceYears <= DATEDIFF(year, e.CompanyStartDate, @DayDate)) AS decimal(18,
                2)) AS AnnualAccrualHours,
                CAST((ISNULL((SELECT SUM(b.BalanceMinutes) FROM EmployeeTimeBalances b
                WHERE b.EmployeeID = e.EmployeeID AND b.LeaveTypeID = t.LeaveTypeID
                AND YEAR(b.Effective) < YEAR(@DayDate)), 0) - ISNULL((SELECT SUM(d.ComputedMinutes)
                FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID AND d.LeaveTypeID = t.LeaveTypeID
                AND d.WorkflowStateID IN (300, 500, 600, 1000) AND YEAR(d.DayDate) < YEAR(@DayDate)),
                0)) / 60.0 AS decimal(18, 2)) AS CarryOverAvailableHours, CAST((ISNULL((SELECT SUM(d.ComputedMinutes)
                FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID AND d.LeaveTypeID = t.LeaveTypeID
                AND d.WorkflowStateID IN (300, 500, 600, 1000) AND YEAR(d.DayDate) = YEAR(@DayDate)
                AND d.DayDate <= @DayDate AND d.WorkflowStateID >= 500), 0)) / 60.0 AS decimal(18, 2)) AS TakenHours,
                CAST((ISNULL((SELECT SUM(d.ComputedMinutes) FROM ViewLeaveRequestDates d
                WHERE d.EmployeeID = e.EmployeeID AND d.LeaveTypeID = t.LeaveTypeID
                AND d.WorkflowStateID IN (300, 500, 600, 1000) AND YEAR(d.DayDate) = YEAR(@DayDate)
                AND d.DayDate > @DayDate), 0)) / 60.0 AS decimal(18, 2)) AS FutureLeaveHours, CAST((ISNULL((SELECT
                SUM(b.BalanceMinutes) FROM EmployeeTimeBalances b WHERE b.EmployeeID = e.EmployeeID
                AND b.LeaveTypeID = t.LeaveTypeID AND b.Effective <= @DayDate), 0) - ISNULL((SELECT
                SUM(d.ComputedMinutes) FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID
                AND d.LeaveTypeID = t.LeaveTypeID AND d.WorkflowStateID IN (300, 500, 600, 1000)
                AND d.DayDate <= @DayDate), 0)) / 60.0 AS decimal(18, 2)) AS AsOfAvailableHours, CAST((ISNULL((SELECT
                SUM(b.BalanceMinutes) FROM EmployeeTimeBalances b WHERE b.EmployeeID = e.EmployeeID
                AND b.LeaveTypeID = t.LeaveTypeID AND YEAR(b.Effective) <= YEAR(@DayDate)), 0) - ISNULL((SELECT
                SUM(d.ComputedMinutes) FROM ViewLeaveRequestDates d WHERE d.EmployeeID = e.EmployeeID
                AND d.LeaveTypeID = t.LeaveTypeID AND d.WorkflowStateID IN (300, 500, 600, 1000)
                AND YEAR(d.DayDate) <= YEAR(@DayDate)), 0)) / 60.0 AS decimal(18, 2)) AS YearEndBalanceHours
                FROM ViewEmployeesDetailed e CROSS JOIN LeaveTypes t WHERE CHARINDEX(CONCAT('|', e.EmployeeID, '|'),
                @EmployeeIDs) > 0
                AND (@LeaveTypeID IS NULL OR @LeaveTypeID = -1 OR t.LeaveTypeID = @LeaveTypeID)
                AND t.AccrualTypeID <> 10
                AND t.LeaveTypeID IN (SELECT cl.LeaveTypeID FROM CalendarLeaveTypes cl WHERE cl.CalendarID = e.CalendarID)) q
                ORDER BY q.FullName, q.LeaveType",
                "DayDate", DayDate, "LeaveTypeID", LeaveTypeID, "ScopeID", ScopeID, "EmployeeID", EmployeeID,
                "RecordID", RecordID, "ActiveOnly", ActiveOnly, "IncludeMeWithReports", IncludeMeWithReports,
                "ReportingGroupMembersOnly", ReportingGroupMembersOnly, "EmployeeIDs", EmployeeIDs);
        }
    }
    public partial class ViewEmployeeDemographicsTableAdapter : TableAdapterBase
    {
        public EeData.ViewEmployeeDemographicsDataTable GetDataByScope(int ScopeID, int EmployeeID, int RecordID,
            bool ActiveOnly, bool IncludeMeWithReports, bool ReportingGroupMembersOnly)
        {
            return GetTable<EeData.ViewEmployeeDemographicsDataTable>(@"SELECT * FROM ViewEmployeeDemographics e
                WHERE ((@ScopeID = 10 AND e.EmployeeID = @EmployeeID)
                OR (@ScopeID = 20 AND e.EmployeeID IN (SELECT rp.EmployeeID FROM EmployeePositions rp
                WHERE rp.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 30 AND e.EmployeeID IN (SELECT rc.EmployeeID FROM ViewReportingChain rc
                WHERE rc.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 40 AND e.EmployeeID <> @EmployeeID AND e.EmployeeID IN (SELECT pp.EmployeeID
                FROM EmployeePositions pp WHERE pp.ManagerEmployeeID = (SELECT mp.ManagerEmployeeID
                FROM EmployeePositions mp WHERE mp.EmployeeID = @EmployeeID)))
                OR (@ScopeID = 50 AND e.EmployeeID IN (SELECT dp.EmployeeID FROM EmployeePositions dp
                WHERE dp.DepartmentID = @RecordID))
                OR (@ScopeID = 60 AND e.EmployeeID IN (SELECT gi.EmployeeID FROM EmployeeGroupItems gi
                WHERE gi.EmployeeGroupID = @RecordID))
                OR (@ScopeID = 80 AND e.EmployeeID = @RecordID)
                OR (@ScopeID = 70 AND e.EmployeeID <> 10)
                OR (@IncludeMeWithReports = 1 AND @ScopeID IN (20, 30, 40) AND e.EmployeeID = @EmployeeID))
                AND (@ActiveOnly = 0 OR e.EndDate IS NULL OR e.EndDate >= GETDATE())
                AND (@ReportingGroupMembersOnly = 0 OR e.EmployeeID = @EmployeeID
                OR e.EmployeeID IN (SELECT rg.EmployeeID FROM ViewReportingChain rg
                WHERE rg.ManagerEmployeeID = @EmployeeID)
                OR EXISTS (SELECT 1 FROM Employees ra WHERE ra.EmployeeID = @EmployeeID AND ra.UserRoleID <= 20)
                OR e.EmployeeID IN (SELECT da.EmployeeID FROM EmployeePositions da WHERE EXISTS (SELECT 1
                FROM Employees dr WHERE dr.EmployeeID = @EmployeeID AND dr.UserRoleID = 30)
                AND da.DepartmentID = (SELECT dd.DepartmentID FROM EmployeePositions dd
                WHERE dd.EmployeeID = @EmployeeID))) ORDER BY e.FullName",
                "ScopeID", ScopeID, "EmployeeID", EmployeeID, "RecordID", RecordID, "ActiveOnly", ActiveOnly,
                "IncludeMeWithReports", IncludeMeWithReports, "ReportingGroupMembersOnly", ReportingGroupMembersOnly);
        }
    }
    public partial class EmployeePreferencesTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "EmployeePreferences"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeID" }; } }
        public EeData.EmployeePreferencesDataTable GetDataByID(int EmployeeID)
        {
            return GetTable<EeData.EmployeePreferencesDataTable>(@"SELECT * FROM EmployeePreferences
                WHERE EmployeeID = @EmployeeID", "EmployeeID", EmployeeID);
        }
    }
}
