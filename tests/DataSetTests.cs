/*
 * Calls the web app's managers directly against a new database per test: leave validation, saving
 * and checking an employee's basic details, the reporting-line check and how CurrentUser resolves
 * a login. Results are read back through TableAdapters, or through Validator.IsValid, which the
 * Validate methods set. SignIn is repeated before each ValidateForSave so every check runs as the
 * clerk in a context of its own.
 */
extern alias web;
using System;
using web::Vallanor.Data;
using web::Vallanor.Data.CorDataTableAdapters;
using web::Vallanor.Data.EeDataTableAdapters;
using Xunit;
// The web assembly's global types, under its alias (its LicenseManager would hide
// System.ComponentModel's in the other tests).
using ApprovalOption = web::ApprovalOption;
using AccrualType = web::AccrualType;
using CurrentUser = web::CurrentUser;
using EmployeeManager = web::EmployeeManager;
using LeaveManager = web::LeaveManager;
using UserAccessException = web::UserAccessException;
using UserRole = web::UserRole;
using Validator = web::Validator;
using WorkflowState = web::WorkflowState;

namespace EmployeeVu.Tests
{
    /// <summary>
    /// The web app's managers over the typed DataSets and TableAdapters, on a database made by the
    /// create scripts on the SQL Server stand-in (EMPLOYEEVU_SQL). Each sign-in is a request
    /// context of its own (CurrentUser reads the login and keeps the user in the session).
    /// </summary>
    [Collection( "WebDatabase" )]
    public class DataSetTests
    {
        const string Admin = "TEST\\admin";

        public DataSetTests()
        {
            // xUnit constructs the class for each test, so each test gets a new database with
            // TEST\\admin as the login passed in.
            TestData.UseNewDatabase( Admin );
        }

        [Fact]
        public void LeaveBeyondTheDayOrOverlappingAnotherRequestIsRefused()
        {
            int employee = TestData.AddEmployee( "TEST\\clerk", UserRole.User, null );
            int type = TestData.AddLeaveType( "Vacation", (int)AccrualType.NoBalanceTracked );
            DateTime day = TestData.Wednesday();
            TestData.SignIn( "TEST\\clerk" );
            // Wednesday to Friday at 8 and 8 hours, then submitted with transition 1002; those
            // three days are then fully taken.
            int first = LeaveManager.Save( employee, day, day.AddDays( 2 ), 8, 8, type, -1, false, null, null );
            LeaveManager.Transition( new LeaveRequestsTableAdapter().GetDataByID( first )[0], 1002 );

            // Nothing left of Thursday, and a Saturday has no working time.
            Assert.False( LeaveManager.ValidateForSave( employee, day.AddDays( 1 ), day.AddDays( 1 ), 4, 4, type ) );
            TestData.SignIn( "TEST\\clerk" );
            Assert.False( LeaveManager.ValidateForSave( employee, day.AddDays( 3 ), day.AddDays( 3 ), 4, 4, type ) );
            TestData.SignIn( "TEST\\clerk" );
            // Tuesday to Saturday overlaps the submitted days, so the whole range is refused.
            Assert.False( LeaveManager.ValidateForSave( employee, day.AddDays( -1 ), day.AddDays( 3 ), 8, 8, type ) );
            TestData.SignIn( "TEST\\clerk" );
            // Wednesday plus 5 is the next Monday, which is free, so half a day there is accepted.
            Assert.True( LeaveManager.ValidateForSave( employee, day.AddDays( 5 ), day.AddDays( 5 ), 4, 4, type ) );
        }

        [Fact]
        public void BasicDetailsAreSavedWithTheNewEmployeesRowsAndRefusedWhenTaken()
        {
            int id = TestData.AddEmployee( "TEST\\clerk", UserRole.User, null );
            EeData.EmployeesRow row = new EmployeesTableAdapter().GetDataByID( id )[0];
            // Saves the existing employee's basic details with the role changed to DeptAdmin. The
            // view then shows the new name and role, an approved work schedule state and exactly
            // one demographics row.
            EmployeeManager.SaveBasic( -1, -1, row.EmployeeNumber, "Clerk", "Tina", "TEST", "clerk", "tina@example.com",
                UserRole.DeptAdmin, false, row.CompanyStartDate, null, row );

            EeData.ViewEmployeesDetailedRow saved = new ViewEmployeesDetailedTableAdapter().GetDataByID( id )[0];
            Assert.Equal( "Clerk, Tina", saved.FullName );
            Assert.Equal( (int)UserRole.DeptAdmin, saved.UserRoleID );
            Assert.Equal( "Clerk", saved.JobTitle );
            Assert.Equal( (int)WorkflowState.Approved, saved.WorkScheduleStateID );
            Assert.Single( new EmployeeDemographicsTableAdapter().GetDataByEmployee( id ) );

            TestData.SignIn( Admin );
            // Another employee with the same domain and login as the one just saved is refused,
            // because that login is already taken.
            EmployeeManager.ValidateBasic( "Nclerk2", "Clerk", "Tina", "TEST", "clerk", "", UserRole.User, false,
                row.CompanyStartDate, null, null );
            Assert.False( Validator.IsValid );
        }

        [Fact]
        public void AManagerIsRefusedOnlyWhenHeReportsToTheEmployee()
        {
            // boss has no manager, mid reports to boss, and clerk reports to mid.
            int boss = TestData.AddEmployee( "TEST\\boss", UserRole.Manager, null ), mid = TestData.AddEmployee( "TEST\\mid", UserRole.Manager, boss ), clerk = TestData.AddEmployee( "TEST\\clerk", UserRole.User, mid );
            // Making boss mid's manager keeps the chain upward, so validation passes.
            EmployeeManager.ValidateOrg( mid, boss, (int)ApprovalOption.Manager, null );
            Assert.True( Validator.IsValid );
            // Making clerk the boss's manager would put boss under someone who reports to him, so
            // it is refused.
            EmployeeManager.ValidateOrg( boss, clerk, (int)ApprovalOption.Manager, null );
            Assert.False( Validator.IsValid );
        }

        [Fact]
        public void CurrentUserIsFoundByLoginAndAnUnknownLoginIsRefused()
        {
            int id = TestData.AddEmployee( "TEST\\clerk", UserRole.User, null );
            // The login differs from the stored one only in case and still finds the employee.
            TestData.SignIn( "test\\CLERK" );
            Assert.Equal( id, CurrentUser.EmployeeID );
            Assert.Equal( UserRole.User, CurrentUser.Role );

            TestData.SignIn( Admin );
            // TEST\\admin is the login the database was created with, and it counts as a system
            // administrator.
            Assert.True( CurrentUser.IsSysAdmin );

            TestData.SignIn( "TEST\\nobody" );
            // A login with no employee throws as soon as the employee ID is read.
            Assert.Throws<UserAccessException>( () => CurrentUser.EmployeeID );
        }
    }
}
