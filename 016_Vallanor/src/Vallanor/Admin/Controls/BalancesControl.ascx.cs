using System;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;

namespace Vallanor.Admin.Controls
{
    /// <summary>
    /// Edits an employee's time balance entries (EmployeeTimeBalances) in a full-edit grid; the
    /// precompiled admin_controls_balancescontrol_ascx (011) builds the grid and its data sources.
    /// </summary>
    public partial class BalancesControl : CommonControl
    {
        protected ObjectDataSource BalanceSource;
        protected ASPxGridView BalancesGridView;
        protected ObjectDataSource LeaveTypeSource;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Configured on every load, postbacks included, so the edit settings survive round trips.
            BalancesGridView.ConfigureFullEdit();
        }

        /// <summary>
        /// Must run before the grid binds: the data source reads the employee from this default value.
        /// </summary>
        public void Configure(int inEmployeeID)
        {
            RecordID = inEmployeeID;
            BalanceSource.SelectParameters["EmployeeID"].DefaultValue = inEmployeeID.ToString();
        }

        protected void BalancesGridView_RowValidating(object sender, ASPxDataValidationEventArgs e)
        {
            if (e.NewValues["Effective"].IsAnyNull() || e.NewValues["LeaveTypeID"].IsAnyNull() || e.NewValues["BalanceMinutes"].IsAnyNull())
                e.RowError = "Effective, Leave Type and Minutes are required.";
        }

        protected void BalancesGridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            // The employee comes from the control, not from the posted grid values.
            e.NewValues["EmployeeID"] = RecordID;
        }

        protected void BalancesGridView_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            e.NewValues["EmployeeID"] = RecordID;
            // Old and new values are kept equal so the update matches on the same employee.
            e.OldValues["EmployeeID"] = RecordID;
        }

        protected void BalancesGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            e.Values["EmployeeID"] = RecordID;
        }

        protected void BalancesGridView_RowInserted(object sender, ASPxDataInsertedEventArgs e)
        {
            if (e.Exception == null)
                DataLog.Log(RecordType.Employee, RecordID, "User added time balance entry");
        }

        protected void BalancesGridView_RowUpdated(object sender, ASPxDataUpdatedEventArgs e)
        {
            if (e.Exception == null)
                DataLog.Log(RecordType.Employee, RecordID, "User edited time balance entry");
        }

        protected void BalancesGridView_RowDeleted(object sender, ASPxDataDeletedEventArgs e)
        {
            if (e.Exception == null)
                DataLog.Log(RecordType.Employee, RecordID, "User deleted time balance entry");
        }
    }
}
