/*
 * Runs two tabs for leave types: an editable leave type grid with nested sub type grids, and a
 * calendar tab whose grid lists every leave type with Active and Default check boxes for the
 * calendar picked in a combo. Calendar checks are loaded from the calendar-to-leave-type link rows
 * and saved by replacing all of one calendar's links in a single transaction. Deleting a leave
 * type removes its calendar links and policies first. Sub type grids get their leave type ID from
 * a hidden field beside them.
 */
using System;
using System.Transactions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxTabControl;
using Vallanor.Data;
using Vallanor.Data.PcyDataTableAdapters;

namespace Vallanor.Admin
{
    public partial class LeaveTypes : CommonPage
    {
        /// <summary>
        /// Set while DefaultCheck_CheckedChanged is clearing the other rows, so any nested call
        /// made for those boxes returns at once instead of clearing again.
        /// </summary>
        private bool _isChecking;

        protected void Page_Load(object sender, EventArgs e)
        {
            LeaveTypeGridView.ConfigureFullEdit();
            CalendarGridView.Configure();

            if (!IsPostBack)
            {
                MainPageControl.ActiveTabIndex = 0;
                CalendarCombo.DataBind();
                CalendarCombo.SelectFirst();                
            }
        }

        protected void DefaultCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isChecking)
            {
                _isChecking = true;

                var currentCheck = (CheckBox)sender;

                // If we're checking, uncheck everything else.
                if (currentCheck.Checked)
                {
                    // Keeps at most one Default per calendar: with rows A, B and C and A already
                    // default, checking C unchecks A and B; unchecking a box changes nothing else.
                    for (var index = 0; index < CalendarGridView.VisibleRowCount; index++)
                    {
                        var actualCheck = (CheckBox)CalendarGridView.FindRowCellTemplateControl(index, null, "DefaultCheck");

                        if (actualCheck != currentCheck)
                        {
                            actualCheck.Checked = false;
                        }
                    }
                }

                _isChecking = false;
            }
        }

        protected void LeaveTypeGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            // Cancelling stops the grid's own delete, because the rows are removed by hand below.
            e.Cancel = true;
            var typeID = e.Keys["LeaveTypeID"].ToInt();

            // Link rows in calendars and policies go before the leave type row itself; if any step
            // throws, Complete is never reached and all three deletes roll back together.
            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                var calendarLeaveTypesAdapter = new CalendarLeaveTypesTableAdapter();
                var leaveTypePoliciesAdapter = new LeaveTypePoliciesTableAdapter();
                var leaveTypesAdapter = new LeaveTypesTableAdapter();
                calendarLeaveTypesAdapter.DeleteByLeaveType(typeID);
                leaveTypePoliciesAdapter.DeleteByLeaveType(typeID);
                leaveTypesAdapter.DeleteByID(typeID);
               
                scope.Complete();
            }
           

        }

        protected void CalendarCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCalendarData();
        }

        private void LoadCalendarData()
        {
            // Binding first rebuilds the rows; the loop below only turns checks on for stored
            // links and never clears any.
            CalendarGridView.DataBind();

            var calendarID = CalendarCombo.Value.ToInt();
            var adapter = new CalendarLeaveTypesTableAdapter();
            var validTypes = adapter.GetDataByCalendar(calendarID);

            for (var index = 0; index < CalendarGridView.VisibleRowCount; index++)
            {
                var activeCheck = (CheckBox)CalendarGridView.FindRowCellTemplateControl(index, null, "ActiveCheck");
                // Each ActiveCheck's ValidationGroup holds the leave type ID of its row, the same
                // value Save writes back.
                var row = validTypes.FindByCalendarIDLeaveTypeID(calendarID, activeCheck.ValidationGroup.ToInt());

                if (row != null)
                {
                    activeCheck.Checked = true;

                    // Default is shown only for leave types that are linked to this calendar.
                    if (row.IsDefault)
                    {
                        var defaultCheck = (CheckBox)CalendarGridView.FindRowCellTemplateControl(index, null, "DefaultCheck");
                        defaultCheck.Checked = true;
                    }
                }
            }
        }

        protected void ClearButton_Command(object sender, CommandEventArgs e)
        {
            // Reloads the checks from the stored links of the selected calendar.
            LoadCalendarData();
        }

        protected void SaveButton_Command(object sender, CommandEventArgs e)
        {
            // With no calendar selected there is no ID to save the links under.
            if (CalendarCombo.Value != null)
            {
                Save();
            }
        }

        private void Save()
        {
            var adapter = new CalendarLeaveTypesTableAdapter();
            var calendarID = CalendarCombo.Value.ToInt();

            using (var scope = new TransactionScope(TransactionScopeOption.Required))
            {
                // The calendar's links are wiped and rebuilt from the grid inside one transaction,
                // so a failed insert leaves the old links in place; a Default check on a row that
                // is not Active is not stored.
                adapter.DeleteByCalendar(calendarID);

                for (var index = 0; index < CalendarGridView.VisibleRowCount; index++)
                {
                    var typeCheck = (CheckBox)CalendarGridView.FindRowCellTemplateControl(index, null, "ActiveCheck");

                    if (typeCheck.Checked)
                    {
                        var defaultCheck = (CheckBox)CalendarGridView.FindRowCellTemplateControl(index, null, "DefaultCheck");
                        adapter.Insert(calendarID, typeCheck.ValidationGroup.ToInt(), defaultCheck.Checked);
                    }
                }

                scope.Complete();
            }
        }

        protected void SubTypeGridView_Load(object sender, EventArgs e)
        {
            var view = (ASPxGridView)sender;

            var editable = true;

            view.ConfigureFullEdit(false, editable);
        }

        /// <summary>
        /// Nested sub type grids do not carry the parent ID, so it is set on every insert, delete
        /// and update from the hidden field next to the grid.
        /// </summary>
        protected void SubTypeGridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
        {
            e.NewValues["LeaveTypeID"] = GetLeaveTypeID(sender);
        }

        protected void SubTypeGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
        {
            e.Values["LeaveTypeID"] = GetLeaveTypeID(sender);
        }

        protected void SubTypeGridView_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
        {
            e.NewValues["LeaveTypeID"] = GetLeaveTypeID(sender);
            // Copying the value into the old values as well gives the data source the same
            // LeaveTypeID before and after the update.
            e.OldValues["LeaveTypeID"] = e.NewValues["LeaveTypeID"];
        }

        private int GetLeaveTypeID(object sender)
        {
            var view = (Control)sender;
            // IDField has to sit in the same parent container as the sub type grid, or no ID can
            // be found.
            var idField = (HiddenField)view.Parent.FindControl("IDField");
            return idField.Value.ToInt();
        }

        protected void MainPageControl_ActiveTabChanged(object source, TabControlEventArgs e)
        {
            // The calendar tab reloads its checks and returns; any other tab rebinds the leave
            // type grid instead.
            if (e.Tab.Name == "Calendar")
            {
                LoadCalendarData();
                return;
            }

            LeaveTypeGridView.DataBind();            
        }
    }
}
