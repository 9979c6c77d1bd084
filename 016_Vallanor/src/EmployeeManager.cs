/*
 * Creates and edits employee records, their organization and directory details, and four
 * effective-dated assignments (calendar, category, work schedule policy, telework policy), and
 * builds workflow alert text. Validate methods only read data and report problems through
 * Validator.AddError, and the matching Save methods then write through typed table adapters and
 * record the change with DataLog. SaveBasic writes the employee row inside a TransactionScope. On
 * insert it creates companion rows; on a start-date change it moves the first row of each of the
 * four assignments to the new computed start. Each assignment table keeps one row per employee and
 * effective date: Save replaces a row on the same date, and Discard drops the latest.
 */
using System;
using System.Linq;
using System.Transactions;
using Vallanor.Data;
using Vallanor.Data.EeDataTableAdapters;
using static Vallanor.Data.EeData;
using Vallanor.Data.OrgDataTableAdapters;
using static Vallanor.Data.OrgData;
using Vallanor.Data.SysDataTableAdapters;
using System.Text;

public static class EmployeeManager
{
	#region Save and Validate

	/// <summary>
	/// Inserts when inEeRow is null and updates the given row otherwise, returning
	/// inEeRow.EmployeeID as read after the adapter update. Passing -1 as inFirstEeNumber leaves
	/// the employee number counter untouched. ValidateBasic is the matching check.
	/// </summary>
	public static int SaveBasic(int inFirstEeNumber, int inLastEeNumber, string inNumber, string inLastName,
		string inFirstName, string inDomain, string inLogin, string inEmail, UserRole inRole, bool inDisableLogin,
		DateTime inStartDate, DateTime? inEndDate, EmployeesRow inEeRow)
	{
		bool inserting = false;		
		if (inEeRow == null)
		{
			// A fresh row starts detached. EulaToken is filled here because no other step of this
			// method sets it.
			inEeRow = new EmployeesDataTable().NewEmployeesRow();
			inEeRow.EulaToken = string.Empty;
			inserting = true;
		}

		DateTime? oldStart = null;
		
		inEeRow.EmployeeNumber = inNumber;
		inEeRow.LastName = inLastName;
		inEeRow.FirstName = inFirstName;
		inEeRow.Domain = inDomain;
		inEeRow.Login = inLogin;
		inEeRow.Email = inEmail;
		// Assignments are keyed on the computed start, so its old value is kept before it is
		// overwritten, and only on an edit whose raw start date changed.
		if (!inserting && inStartDate != inEeRow.CompanyStartDate)
			oldStart = inEeRow.ComputedStartDate;
		inEeRow.CompanyStartDate = inStartDate;
		// The computed start is stored beside the raw date and becomes the effective date for the
		// first assignments and the demographics row.
		inEeRow.ComputedStartDate = GetComputedStartDate(inStartDate);
		if (inEndDate.HasValue)
			inEeRow.EndDate = inEndDate.Value;
		else
			inEeRow.SetEndDateNull();
		inEeRow.DisableLogin = inDisableLogin;
		inEeRow.UserRoleID = (int)inRole;
		inEeRow.Modified = App.GetNow();
		// A detached row, whether new here or supplied by the caller, is added to its table so its
		// state becomes Added and Update issues an insert; that also marks the save as an insert
		// for logging and stubbing.
		if (inEeRow.RowState == System.Data.DataRowState.Detached)
		{
			inserting = true;
			inEeRow.Table.Rows.Add(inEeRow);
		}

		// The employee row, the moved effective dates, the stub rows, the log entry and the
		// counter advance commit together; leaving the scope without Complete rolls all of them
		// back.
		using (TransactionScope scope = new TransactionScope())
		{
			new EmployeesTableAdapter().Update(inEeRow);

			// The assignments move only when the computed start really differs. If the system
			// start is later than both the old and new company start, both compute to the system
			// start and nothing moves.
			if (oldStart != null)
			{
				if (oldStart == null || oldStart != inEeRow.ComputedStartDate)
					UpdateStartEffectiveDates(inEeRow.EmployeeID, oldStart.Value, inEeRow.ComputedStartDate);
			}

			string record_brief = "edited basic details";
			if (inserting)
			{
				record_brief = "added employee";
				// Runs after Update so that the EmployeeID given to the companion rows comes from
				// the saved row.
				StubRows(inEeRow);				
			}

			DataLog.Log(RecordType.Employee, inEeRow.EmployeeID, "User " + record_brief, null, inEeRow.Modified);

			// The counter advances only when the saved number is exactly the suggested one: with
			// inLastEeNumber 1041 and inNumber "1041", 1042 is written along with inFirstEeNumber,
			// while a typed "1050" leaves it as is.
			if (inFirstEeNumber != -1 && inLastEeNumber.ToString() == inNumber)
				new EmployeeNumberTableAdapter().Update(inLastEeNumber + 1, inFirstEeNumber);

			scope.Complete();
		}
		return inEeRow.EmployeeID;
	}

	/// <summary>
	/// Returns the later of the company start date and the configured system start; a date equal to
	/// the system start returns that same value.
	/// </summary>
	private static DateTime GetComputedStartDate(DateTime inStartDate)
	{
		if (inStartDate > ConfigManager.ConfigRow.SystemStartDate)
			return inStartDate;
		else
			return ConfigManager.ConfigRow.SystemStartDate;
	}

	/// <summary>
	/// For each of the four assignment tables, any row already at the new date is deleted first, so
	/// that moving the old row does not leave two rows on one date. The row at inOldStart is then
	/// re-dated. Each step reads [0], so every table needs a row at the old start, like the ones
	/// SaveNewTimeBased inserts.
	/// </summary>
	private static void UpdateStartEffectiveDates(int inEmployeeID, DateTime inOldStart, DateTime inNewStart)
	{
		EmployeeCalendarsTableAdapter ecalta = new EmployeeCalendarsTableAdapter();
		EmployeeCategoryAssignmentsTableAdapter ecata = new EmployeeCategoryAssignmentsTableAdapter();
		EmployeeWorkSchedulePoliciesTableAdapter ewsta = new EmployeeWorkSchedulePoliciesTableAdapter();
		EmployeeTeleworkPoliciesTableAdapter etwta = new EmployeeTeleworkPoliciesTableAdapter();

		if (ecalta.GetDataByEmployeeAndDate(inEmployeeID, inNewStart).Count > 0)
			ecalta.DeleteByEmployeeAndDate(inEmployeeID, inNewStart);
		EmployeeCalendarsRow ecalrow = ecalta.GetDataByEmployeeAndDate(inEmployeeID, inOldStart)[0];
		ecalrow.Effective = inNewStart;
		ecalta.Update(ecalrow);

		if (ecata.GetDataByEmployeeAndDate(inEmployeeID, inNewStart).Count > 0)
			ecata.DeleteByEmployeeAndDate(inEmployeeID, inNewStart);
		EmployeeCategoryAssignmentsRow ecatrow = ecata.GetDataByEmployeeAndDate(inEmployeeID, inOldStart)[0];
		ecatrow.Effective = inNewStart;
		ecata.Update(ecatrow);

		if (ewsta.GetDataByEmployeeAndDate(inEmployeeID, inNewStart).Count > 0)
			ewsta.DeleteByEmployeeAndDate(inEmployeeID, inNewStart);
		EmployeeWorkSchedulePoliciesRow ewsrow = ewsta.GetDataByEmployeeAndDate(inEmployeeID, inOldStart)[0];
		ewsrow.Effective = inNewStart;
		ewsta.Update(ewsrow);

		if (etwta.GetDataByEmployeeAndDate(inEmployeeID, inNewStart).Count > 0)
			etwta.DeleteByEmployeeAndDate(inEmployeeID, inNewStart);
		EmployeeTeleworkPoliciesRow etwrow = etwta.GetDataByEmployeeAndDate(inEmployeeID, inOldStart)[0];
		etwrow.Effective = inNewStart;
		etwta.Update(etwrow);
	}

	/// <summary>
	/// Creates the rows that other code expects every employee to have: an activity placeholder at
	/// the minimum SQL date, an Approved work schedule status, and a demographics row effective at
	/// the computed start. It also creates concurrency state for five record types. It runs inside
	/// SaveBasic's transaction.
	/// </summary>
	private static void StubRows(EmployeesRow inEeRow)
	{
		new UserActivityTableAdapter().Insert(inEeRow.EmployeeID,
			CommonConstant.MinSqlDateTime, "N/A", "N/A");

		new EmployeeWorkScheduleStatusTableAdapter().Insert(inEeRow.EmployeeID,
				(int)WorkflowState.Approved);

		EmployeeDemographicsRow demoRow = new EmployeeDemographicsDataTable().NewEmployeeDemographicsRow();
		// The demographics row is built in memory and then added to its table, so Update inserts
		// it.
		demoRow.SetStringsToEmpty();
		demoRow.EmployeeID = inEeRow.EmployeeID;
		demoRow.Effective = inEeRow.ComputedStartDate;
		demoRow.MailingIsSame = true;
		demoRow.Table.Rows.Add(demoRow);
		new EmployeeDemographicsTableAdapter().Update(demoRow);
		
		ConcurrencyManager.CreateState(RecordType.EmployeeCalendar, inEeRow.EmployeeID);
		ConcurrencyManager.CreateState(RecordType.EmployeeCategoryAssignment, inEeRow.EmployeeID);
		ConcurrencyManager.CreateState(RecordType.EmployeeWorkSchedulePolicyAssignment, inEeRow.EmployeeID);
		ConcurrencyManager.CreateState(RecordType.EmployeeTeleworkPolicyAssignment, inEeRow.EmployeeID);
		ConcurrencyManager.CreateState(RecordType.WorkSchedule, inEeRow.EmployeeID);
	}

	/// <summary>
	/// inEmployeeID is passed to each uniqueness count and defaults to -1 for a new employee.
	/// inOldComputedStartDate is null for a new employee, which skips the start-date checks.
	/// </summary>
	public static void ValidateBasic(string inNumber, string inLastName, string inFirstName, string inDomain,
		string inLogin, string inEmail, UserRole inRole, bool inDisableLogin, DateTime inStartDate,
		DateTime? inOldComputedStartDate, DateTime? inEndDate, int inEmployeeID = -1)
	{
		EmployeesTableAdapter ta = new EmployeesTableAdapter();

		if (ta.CountByNumber(inNumber, inEmployeeID).ToInt() > 0)
			Validator.AddError("Employee Number is already in use.");
		if (ta.CountByName(inLastName, inFirstName, inEmployeeID).ToInt() > 0)
			Validator.AddError("The combination of first name and last name must be unique across employees.");
		// Domain and login are checked for uniqueness only when both are filled. A blank email is
		// accepted without format validation.
		if (inDomain != string.Empty && inLogin != string.Empty && ta.CountByLogin(inDomain, inLogin, inEmployeeID).ToInt() > 0)
			Validator.AddError("The combination of domain and login must be unique across employees.");
		if (inEmail != string.Empty && Validator.ValidateEmail(inEmail) == false)
			Validator.AddError("Email does not appear to be a valid email address.");

		// verify that there are no EE Cat, Cal, WSP, Telework policies which are effective
		// after the oldStart (if it exists), and which are earlier than or equal to the newStart

		DateTime newStart = GetComputedStartDate(inStartDate);
		// Runs only for an edit whose computed start changes. Any assignment row that the
		// date-range query returns for the new and old starts blocks the change, because SaveBasic
		// would otherwise re-date the first row past a later one.
		if (inOldComputedStartDate != null && inOldComputedStartDate != newStart)
		{
			if (new EmployeeCategoryAssignmentsTableAdapter().GetDataByEmployeeAndEarlierDate(inEmployeeID, newStart, inOldComputedStartDate.Value).Count > 0)
				Validator.AddError("There is at least one Employee Category policy assigned to this employee that is Effective after the old start date. You must discard any newer policies if you want to proceed.");
			if (new EmployeeCalendarsTableAdapter().GetDataByEmployeeAndEarlierDate(inEmployeeID, newStart, inOldComputedStartDate.Value).Count > 0)
				Validator.AddError("There is at least one Calendar assigned to this employee that is Effective after the old start date. You must discard any newer Calendar changes if you want to proceed.");
			if (new EmployeeWorkSchedulePoliciesTableAdapter().GetDataByEmployeeAndEarlierDate(inEmployeeID, newStart, inOldComputedStartDate.Value).Count > 0)
				Validator.AddError("There is at least one Work Schedule policy assigned to this employee that is Effective after the old start date. You must discard any newer policies if you want to proceed.");
			if (new EmployeeTeleworkPoliciesTableAdapter().GetDataByEmployeeAndEarlierDate(inEmployeeID, newStart, inOldComputedStartDate.Value).Count > 0)
				Validator.AddError("There is at least one Telework policy assigned to this employee that is Effective after the old start date. You must discard any newer policies if you want to proceed.");
		}

		// The end date is compared with the raw start date rather than the computed one. An end
		// date equal to the start passes.
		if (inEndDate.HasValue && inEndDate.Value < inStartDate)
			Validator.AddError("End date, if specified, must be after the start date.");
	}

	/// <summary>
	/// An inEmployeeID of -1 stands for an employee not yet saved, and the self-report and
	/// circular-reporting checks are skipped for it.
	/// </summary>
	public static void ValidateOrg(int inEmployeeID, int? inManager, int inApprovalOptionID, int? inApprover)
	{
		if (inManager.HasValue)
		{
			if (inEmployeeID != -1 && inEmployeeID == inManager.Value)
			{
				Validator.AddError("An employee cannot report to themselves.");
			}
			else
			{
				// Runs the scope query for the reporting graph from the selected manager down. A
				// result of 16 or more rows is rejected as too many levels.
				GetEmployeesByScopeDataTable mngr_dt = new GetEmployeesByScopeTableAdapter().GetData(
					(int)SqlFragment.ReportingGraphFromThisDown, inManager.Value,
					(int)ValueCode.AllSpecificEmployee, true, false, true);

				if (mngr_dt.Count >= 16)
				{
					Validator.AddError("The selected manager-employee relationship would introduce too many management levels (over 16).");
				}
				else if (inEmployeeID != -1)
				{
					GetEmployeesByScopeDataTable ic_dt = new GetEmployeesByScopeTableAdapter().GetData(
						(int)SqlFragment.ReportingGraphICsOnly, inEmployeeID,
						(int)ValueCode.AllForWithOrganization, true, false, true);

					// If any employee in the query result for inEmployeeID also appears in the
					// manager's result, the two graphs overlap and saving would create a reporting
					// cycle.
					if (ic_dt.Where(r => mngr_dt.FindByEmployeeID(r.EmployeeID) != null).Count() > 0)
						Validator.AddError("The selected manager already reports to someone who reports to the employee, which would create a circular reporting relationship.");
				}
			}
		}

		// The else-if means that at most one of these two messages is added. With option Manager,
		// no approver is required, and with option Other, no manager is required.
		if (inApprovalOptionID == (int)ApprovalOption.Manager && !inManager.HasValue)
			Validator.AddError("Manager must be selected when 'Approver' is set to 'Manager'.");
		else if (inApprovalOptionID == (int)ApprovalOption.Other && !inApprover.HasValue)
			Validator.AddError("Approver must be selected when 'Approver' is set to 'Other employee'.");
		if (inApprover.HasValue && inApprover.Value == inEmployeeID)
			Validator.AddError("The Approver cannot be the employee. Use auto-approve instead.");
	}

	/// <summary>
	/// Writes through the position row the caller supplies and opens no transaction of its own.
	/// Only edits are logged; a detached row is treated as an insert and left unlogged.
	/// </summary>
	public static void SaveOrg(int inDepartmentID, int? inManagerID, int inApprovalOptionID, int? inApproverID, string inJobTitle, Vallanor.Data.EeData.EmployeePositionsRow inPosRow)
	{
		inPosRow.DepartmentID = inDepartmentID;
		if (inManagerID.HasValue)
			inPosRow.ManagerEmployeeID = inManagerID.Value;
		else
			inPosRow.SetManagerEmployeeIDNull();
		if (inApproverID.HasValue)
			inPosRow.ApproverEmployeeID = inApproverID.Value;
		else
			inPosRow.SetApproverEmployeeIDNull();
		inPosRow.ApprovalOptionID = inApprovalOptionID;

		// When the manager and approver are the same employee, the option is forced to Manager.
		// The next check then clears the approver, so manager 7, approver 7, option Other is
		// stored as option Manager with no approver.
		if (inManagerID != null && inApproverID != null 
			&& inApproverID == inManagerID)
			inPosRow.ApprovalOptionID = (int)ApprovalOption.Manager;

		if (inPosRow.ApprovalOptionID != (int)ApprovalOption.Other)
			inPosRow.SetApproverEmployeeIDNull();

		// An empty job title is stored as the NA code. Otherwise the title is looked up by its
		// exact description and added when it is missing, and the ID is read from the first
		// matching row or from the row just added.
		int jobtitleID = (int)SampleDataCode.NA;
		if (inJobTitle != string.Empty)
		{
			JobTitlesTableAdapter jtta = new JobTitlesTableAdapter();
			JobTitlesDataTable jt_dt = jtta.GetDataByDescription(inJobTitle);
			if (jt_dt.Count == 0)
			{
				jt_dt.AddJobTitlesRow(true, inJobTitle); 
				jtta.Update(jt_dt);
			}
			jobtitleID = jt_dt[0].JobTitleID;
		}
		inPosRow.JobTitleID = jobtitleID;

		bool inserting = false;
		if (inPosRow.RowState == System.Data.DataRowState.Detached)
		{
			inserting = true;
			inPosRow.Table.Rows.Add(inPosRow);
		}
		new EmployeePositionsTableAdapter().Update(inPosRow);

		if (!inserting)
			DataLog.Log(RecordType.Employee, inPosRow.EmployeeID, "User edited organization data");
	}

	/// <summary>
	/// Copies the directory fields onto the caller's row and inserts it when it is detached. It
	/// writes no log entry.
	/// </summary>
	public static void SaveDir(int inOfficeLocationID, string inDeskLocation, string inWorkPhone, 
		string inMobilePhone, EmployeeDirectoryRow inDirRow)
	{
		inDirRow.OfficeLocationID = inOfficeLocationID;
		inDirRow.DeskLocation = inDeskLocation;
		inDirRow.OfficePhone = inWorkPhone;
		inDirRow.MobilePhone = inMobilePhone;

		if (inDirRow.RowState == System.Data.DataRowState.Detached)
			inDirRow.Table.Rows.Add(inDirRow);
		new EmployeeDirectoryTableAdapter().Update(inDirRow);
	}

	/// <summary>
	/// Creates the first row of each of the four assignments, effective at the employee's computed
	/// start. The employee must already be saved, because its row is read by ID.
	/// </summary>
	public static void SaveNewTimeBased(int inID, int inCalendarID, int inCategoryID,
		int inSchedulePolicyID, int inTeleworkPolicyID)
	{
		EmployeesRow empRow = new EmployeesTableAdapter().GetDataByID(inID)[0];
		new EmployeeCalendarsTableAdapter().Insert(inID, empRow.ComputedStartDate, inCalendarID);
		new EmployeeCategoryAssignmentsTableAdapter().Insert(inID, empRow.ComputedStartDate, inCategoryID);
		new EmployeeWorkSchedulePoliciesTableAdapter().Insert(inID, empRow.ComputedStartDate, inSchedulePolicyID);
		new EmployeeTeleworkPoliciesTableAdapter().Insert(inID, empRow.ComputedStartDate, inTeleworkPolicyID);
	}

	/// <summary>
	/// Deleting first and then inserting means a second change on the same date replaces the first
	/// one rather than adding another row. Of the four Save methods, only this one passes a
	/// timestamp to the log.
	/// </summary>
	public static void SaveCalendar(int inEmployeeID, DateTime inEffective, int inCalendarID)
	{
		EmployeeCalendarsTableAdapter ecalta = new EmployeeCalendarsTableAdapter();
		ecalta.DeleteByEmployeeAndDate(inEmployeeID, inEffective);
		ecalta.Insert(inEmployeeID, inEffective, inCalendarID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User changed calendar assignment", null, App.GetNow());
	}

	/// <summary>
	/// Compares against the latest calendar row, so an employee with no calendar row fails on [0].
	/// An equal date is allowed, and SaveCalendar then replaces that row.
	/// </summary>
	public static void ValidateCalendar(int inEmployeeID, DateTime inEffective, int inCalendarID)
	{
		EmployeeCalendarsRow currRow = new EmployeeCalendarsTableAdapter().GetDataByLatestForEmployee(inEmployeeID)[0];
		if (inEffective < currRow.Effective)
			Validator.AddError("The new effective date must be later than or the same as the current effective date.");
		if (currRow.CalendarID == inCalendarID)
			Validator.AddError("The new calendar and current calendar are the same.");
	}

	/// <summary>
	/// Removing the latest row makes the previous assignment current again.
	/// </summary>
	public static void DiscardLatestCalendar(int inEmployeeID)
	{
		new EmployeeCalendarsTableAdapter().DeleteLatestForEmployee(inEmployeeID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User discarded calendar assignment");
	}

	/// <summary>
	/// Same replace-on-same-date pattern as SaveCalendar, for category assignments.
	/// </summary>
	public static void SaveCategory(int inEmployeeID, DateTime inEffective, int inCategoryID)
	{
		EmployeeCategoryAssignmentsTableAdapter ecata = new EmployeeCategoryAssignmentsTableAdapter();
		ecata.DeleteByEmployeeAndDate(inEmployeeID, inEffective);
		ecata.Insert(inEmployeeID, inEffective, inCategoryID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User changed category assignment");
	}

	public static void ValidateCategory(int inEmployeeID, DateTime inEffective, int inCategoryID)
	{
		EmployeeCategoryAssignmentsRow currRow = new EmployeeCategoryAssignmentsTableAdapter().GetDataByLatestForEmployee(inEmployeeID)[0];
		if (inEffective < currRow.Effective)
			Validator.AddError("The new effective date must be later than or the same as the current effective date.");
		if (currRow.EmployeeCategoryID == inCategoryID)
			Validator.AddError("The new category and current category are the same.");
	}

	public static void DiscardLatestCategory(int inEmployeeID)
	{
		new EmployeeCategoryAssignmentsTableAdapter().DeleteLatestForEmployee(inEmployeeID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User discarded category assignment");
	}

	/// <summary>
	/// Same replace-on-same-date pattern, for work schedule policy assignments.
	/// </summary>
	public static void SaveSchedule(int inEmployeeID, DateTime inEffective, int inPolicyID)
	{
		EmployeeWorkSchedulePoliciesTableAdapter ewspta = new EmployeeWorkSchedulePoliciesTableAdapter();
		ewspta.DeleteByEmployeeAndDate(inEmployeeID, inEffective);
		ewspta.Insert(inEmployeeID, inEffective, inPolicyID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User changed schedule policy assignment");
	}

	public static void ValidateSchedule(int inEmployeeID, DateTime inEffective, int inPolicyID)
	{
		EmployeeWorkSchedulePoliciesRow currRow = new EmployeeWorkSchedulePoliciesTableAdapter().GetDataByLatestForEmployee(inEmployeeID)[0];
		// The week-start rule is waived when the date equals the current row's date, because that
		// case replaces the row. The day name is compared as text with the configured first day,
		// so "Monday" must match exactly.
		if (currRow.Effective != inEffective && inEffective.DayOfWeek.ToString() != ConfigManager.ConfigRow.FirstDayOfWeek)
			Validator.AddError("The new effective date must be on the first day of the week as defined in the system settings.");
		if (inEffective < currRow.Effective)
			Validator.AddError("The new effective date must be later than or the same as the current effective date.");
		if (currRow.WorkSchedulePolicyID == inPolicyID)
			Validator.AddError("The new policy and current policy are the same.");
	}

	public static void DiscardLatestSchedule(int inEmployeeID)
	{
		new EmployeeWorkSchedulePoliciesTableAdapter().DeleteLatestForEmployee(inEmployeeID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User discarded schedule policy assignment");
	}

	/// <summary>
	/// Same replace-on-same-date pattern, for telework policy assignments.
	/// </summary>
	public static void SaveTelework(int inEmployeeID, DateTime inEffective, int inPolicyID)
	{
		EmployeeTeleworkPoliciesTableAdapter eta = new EmployeeTeleworkPoliciesTableAdapter();
		eta.DeleteByEmployeeAndDate(inEmployeeID, inEffective);
		eta.Insert(inEmployeeID, inEffective, inPolicyID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User changed telework policy assignment");
	}

	public static void ValidateTelework(int inEmployeeID, DateTime inEffective, int inPolicyID)
	{
		EmployeeTeleworkPoliciesRow currRow = new EmployeeTeleworkPoliciesTableAdapter().GetDataByLatestForEmployee(inEmployeeID)[0];
		// Same week-start rule as ValidateSchedule, with the same waiver for a date that replaces
		// the current row.
		if (currRow.Effective != inEffective && inEffective.DayOfWeek.ToString() != ConfigManager.ConfigRow.FirstDayOfWeek)
			Validator.AddError("The new effective date must be on the first day of the week as defined in the system settings.");
		if (inEffective < currRow.Effective)
			Validator.AddError("The new effective date must be later than or the same as the current effective date.");
		if (currRow.TeleworkPolicyID == inPolicyID)
			Validator.AddError("The new policy and current policy are the same.");
	}

	public static void DiscardLatestTelework(int inEmployeeID)
	{
		new EmployeeTeleworkPoliciesTableAdapter().DeleteLatestForEmployee(inEmployeeID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User discarded telework policy assignment");
	}

	/// <summary>
	/// Delegates to the adapter's RequestConfirmation query for this employee and then logs the
	/// request.
	/// </summary>
	public static void RequestConfirmation(int inEmployeeID)
	{
		new EmployeesTableAdapter().RequestConfirmation(inEmployeeID);
		DataLog.Log(RecordType.Employee, inEmployeeID, "User requested confirmation");
	}
	#endregion

	#region Workflow Rendering

	/// <summary>
	/// Fills the subject and a tab-indented plain-text body. The body names the current user as the
	/// author, lists the new employee's details, and ends with the details page address plus "?id="
	/// and the record ID.
	/// </summary>
	public static void RenderNewEmployeeAlert(int inRecordID, 
		WorkflowAction inAction, out string outSubject, out string outBody)
	{
		ViewEmployeesDetailedTableAdapter eedta = new ViewEmployeesDetailedTableAdapter();
		ViewEmployeesDetailedRow eedr = eedta.GetDataByID(inRecordID)[0];

		outSubject = "New Employee";

		StringBuilder sb = new StringBuilder();
		sb.Append(eedta.GetDataByID(CurrentUser.EmployeeID)[0].FullName);
		sb.Append(" has added a new employee to ");
		sb.Append("EmployeeVu");
		sb.AppendLine(".");
		sb.AppendLine();
		sb.Append("\tFULL NAME:  ");
		sb.AppendLine(eedr.FullName);
		sb.Append("\tEMPLOYEE #:  ");
		sb.AppendLine(eedr.EmployeeNumber);
		sb.Append("\tSTART DATE:  ");
		sb.AppendLine(eedr.CompanyStartDate.ToShortDateString());
		sb.Append("\tDEPARTMENT:  ");
		sb.AppendLine(eedr.Department);
		sb.Append("\tMANAGER:  ");
		sb.AppendLine(eedr.ManagerFullName);
		sb.Append("\tJOB TITLE:  ");
		sb.AppendLine(eedr.JobTitle);
		sb.AppendLine();
		sb.AppendLine("See the link below for details.");
		sb.AppendLine();
		sb.AppendLine(PageIndex.EmployeeDetails.GetUrl()
			+ "?id=" + inRecordID.ToString());
		outBody = sb.ToString();
	}

	public static void RenderDemographicAlert(int inRecordID,
		WorkflowAction inAction, out string outSubject, out string outBody)
	{
		ViewEmployeesDetailedTableAdapter eedta = new ViewEmployeesDetailedTableAdapter();
		ViewEmployeesDetailedRow eedr = eedta.GetDataByID(inRecordID)[0];

		outSubject = "Employee Demographics Edited";

		StringBuilder sb = new StringBuilder();
		sb.Append(eedta.GetDataByID(CurrentUser.EmployeeID)[0].FullName);
		sb.Append(" has edited demographic information for ");
		// When current users edit their own record, the body uses the self wording instead of
		// repeating the name.
		string selfOrName = "himself/herself";
		if (CurrentUser.EmployeeID != inRecordID)
			selfOrName = eedr.FullName;
		sb.Append(selfOrName);
		sb.AppendLine(".");
		sb.AppendLine();
		sb.AppendLine("See the link below for details.");
		sb.AppendLine();
		sb.AppendLine(PageIndex.EmployeeDetails.GetUrl()
			+ "?id=" + inRecordID.ToString());
		outBody = sb.ToString();
	}
	#endregion
}
