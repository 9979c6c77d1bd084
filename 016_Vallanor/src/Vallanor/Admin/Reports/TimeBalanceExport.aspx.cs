/*
 * Admin report page that shows time balances for a chosen employee or scope, leave type and as-of
 * date, passing each choice on to the TimeBalance control. The picker events are wired on every
 * load, because handlers added in code are not kept across postbacks. The control and editors are
 * set up only on the first load. Changing the leave type or the date reconfigures the control for
 * whichever selection is current.
 */
using System;
using DevExpress.Web.ASPxEditors;
using Vallanor.Controls;

namespace Vallanor.Admin.Reports
{
    public partial class TimeBalanceExport : CommonPage
    {
        #region Page cycle.
        protected void Page_Load(object sender, EventArgs e)
        {
            BalancePicker.ScopeSelected += new EventHandler<ScopeSelectedEventArgs>(BalancePicker_ScopeSelected);
            BalancePicker.EmployeeSelected += new EventHandler<EmployeeSelectedEventArgs>(BalancePicker_EmployeeSelected);
            if (!IsPostBack)
            {
                // DataBind raises LeaveTypeCombo_DataBound, which inserts (All) at index 0 before
                // SelectFirst runs.
                TimeBalance.ConfigureForExport();
                LeaveTypeCombo.DataBind();
                LeaveTypeCombo.SelectFirst();
                AsOfDateEdit.Configure(false);
                AsOfDateEdit.Date = DateTime.Today;
            }
        }
        #endregion // Page cycle.
        #region Pickers.
        private void BalancePicker_EmployeeSelected(object sender, EmployeeSelectedEventArgs e)
        {
            // An employee ID of -1 leaves the control unchanged.
            if (e.Args.EmployeeID != -1)
            {
                TimeBalance.ConfigureForEmployee(e.Args.EmployeeID, LeaveTypeCombo.Value.ToInt(), AsOfDateEdit.Date);
            }
        }
        private void BalancePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
        {
            TimeBalance.ConfigureForScope(e.Args, LeaveTypeCombo.Value.ToInt(), AsOfDateEdit.Date);
        }
        #endregion // Pickers.
        #region Options.
        protected void LeaveTypeCombo_DataBound(object sender, EventArgs e)
        {
            // (All) carries -1 as its value, which the handlers pass on as the leave type ID.
            LeaveTypeCombo.Items.Insert(0, new ListEditItem("(All)", -1));
        }
        protected void LeaveTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TimeBalance.ConfigureForLeaveType(LeaveTypeCombo.Value.ToInt());
        }
        protected void AsOfDateEdit_DateChanged(object sender, EventArgs e)
        {
            // A selected employee takes precedence. With none, null or -1, the picker's current
            // scope is used.
            if (BalancePicker.SelectedEmployeeID != null && (int)BalancePicker.SelectedEmployeeID != -1)
            {
                TimeBalance.ConfigureForEmployee(BalancePicker.SelectedEmployeeID.Value, LeaveTypeCombo.Value.ToInt(), AsOfDateEdit.Date);
            }
            else
            {
                TimeBalance.ConfigureForScope(BalancePicker.GetScopeArgs(), LeaveTypeCombo.Value.ToInt(), AsOfDateEdit.Date);
            }
        }
        protected void FormatCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TimeBalance.SetFormat(FormatCombo.Value.ToString());
        }
        #endregion // Options.
    }
}
