/*
 * Assigns one employee category, work schedule policy or telework policy, picked by the "type" and
 * "id" query-string values, to a list of chosen employees, all with one effective date. On first
 * load the record is looked up and its description shown; a missing or inactive record, or an
 * unknown type, throws a RecordException. Employees are copied from EmployeeList into SelectedList
 * with Add and taken out with Remove. Save first checks every selected employee and writes nothing
 * if any fails; otherwise it writes all assignments in one transaction. Cancel returns to the list
 * page for the record type.
 */
using System;
using Vallanor.Data.PcyDataTableAdapters;
using Vallanor.Data.OrgDataTableAdapters;
using System.Collections.Generic;
using System.Transactions;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;

namespace Vallanor.Admin
{
    public class BulkAssign : CommonPage
    {
        /// <summary>
        /// Read from the "id" query-string value, with -1 when it is absent; the setter discards
        /// assignments, so the query string is the only source.
        /// </summary>
        protected override int RecordID { get { return GetQueryStringInt("id", -1); } set { } }

        /// <summary>
        /// A missing "type" value gives RecordType.None, which the default case in Page_Load
        /// rejects.
        /// </summary>
        RecordType RecType { get { return (RecordType)GetQueryStringInt("type", (int)RecordType.None); } }

        /// <summary>
        /// Shared by ValidateData and SaveData within one request: the same bag goes to
        /// ConcurrencyManager.LoadState for each employee during validation and to SaveState after
        /// each save. As a plain field it is new on every request, so validation has to run in the
        /// same postback as the save, as SaveButton_Command does.
        /// </summary>
        System.Web.UI.StateBag _bag = new System.Web.UI.StateBag();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Wired on every request, postbacks included, because event subscriptions are not kept
            // between requests; without it a scope chosen on a postback would never rebind
            // EmployeeSource.
            this.EmployeePicker.ScopeSelected += new EventHandler<ScopeSelectedEventArgs>(EmployeePicker_ScopeSelected);

            // Runs only on the first request that carries an id; with no id nothing is looked up
            // and no exception is thrown.
            if (!IsPostBack && RecordID != -1)
            {
                this.EffectiveDateEdit.Configure(false);

                switch (this.RecType)
                {
                    case RecordType.EmployeeCategory:
                        // The date panel is shown for all three types; ValidateData demands a date
                        // only while the panel is visible.
                        this.DatePanel.Visible = true;
                        // GetData loads the whole table and FindBy looks the row up by key, giving
                        // null when no row matches.
                        Vallanor.Data.OrgData.EmployeeCategoriesRow category = new EmployeeCategoriesTableAdapter().GetData().FindByEmployeeCategoryID(RecordID);
                        if (category == null || !category.Active)
                            throw new RecordException("The specified employee category either does not exist or is not active.");
                        this.RecordLabel.Text = category.Description;
                        break;
                    case RecordType.WorkSchedulePolicy:
                        this.DatePanel.Visible = true;
                        Vallanor.Data.PcyData.WorkSchedulePoliciesRow schedule = new WorkSchedulePoliciesTableAdapter().GetData().FindByWorkSchedulePolicyID(RecordID);
                        if (schedule == null || !schedule.Active)
                            throw new RecordException("The specified work schedule policy either does not exist or is not active.");
                        this.RecordLabel.Text = schedule.Description;
                        break;
                    case RecordType.TeleworkPolicy:
                        this.DatePanel.Visible = true;
                        Vallanor.Data.PcyData.TeleworkPoliciesRow telework = new TeleworkPoliciesTableAdapter().GetData().FindByTeleworkPolicyID(RecordID);
                        if (telework == null || !telework.Active)
                            throw new RecordException("The specified telework policy either does not exist or is not active.");
                        this.RecordLabel.Text = telework.Description;
                        break;
                    default:
                        throw new RecordException("Invalid record type specified.");
                }

                // Takes the first row of the result, so a type value with no RecordTypes row
                // throws an index error here.
                this.RecordTypeLabel.Text = new Vallanor.Data.SysDataTableAdapters.RecordTypesTableAdapter().GetDataByID((int)RecType)[0].Description;
            }
        }

        void EmployeePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
        {
            e.Args.Bind(EmployeeSource);
        }

        protected void CancelButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// Redirects to the list page matching the record type; for any other type it does nothing
        /// and the page keeps rendering.
        /// </summary>
        public override void GoBack()
        {
            switch (this.RecType)
            {
                case RecordType.EmployeeCategory:
                    Response.Redirect(PageIndex.EmployeeCategories.GetUrl());
                    break;
                case RecordType.WorkSchedulePolicy:
                    Response.Redirect(PageIndex.WorkSchedulePolicies.GetUrl());
                    break;
                case RecordType.TeleworkPolicy:
                    Response.Redirect(PageIndex.TeleworkPolicies.GetUrl());
                    break;
            }
        }

        protected void SaveButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (ValidateData())
            {
                SaveData();

                // Notify the user
                string message = this.SelectedList.Items.Count.ToInt() + " employees successfully modified.";
                InfoPopup.Show(null, message, true);

                // Clear the selection
                this.SelectedList.Items.Clear();
            }
            else
                InfoPopup.ShowValidator();
        }

        bool ValidateData()
        {
            // A null Value means no date was picked.
            if (this.DatePanel.Visible && this.EffectiveDateEdit.Value == null)
                Validator.AddError("Please select an effective date.");

            if (this.SelectedList.Items.Count == 0)
                Validator.AddError("Please select one or more employees.");

            // Per-employee checks run only after the basic checks pass, so EmployeeManager never
            // sees a missing date or an empty selection.
            if (Validator.IsValid)
            {
                // Half the things we can validate at this point are adding or overlapping, which we don't want here, but we use it anyway to flag old and currently assigned data
                foreach (System.Web.UI.WebControls.ListItem item in this.SelectedList.Items)
                {
                    // Sets the employee's list text plus ": " as the watermark for this pass; the
                    // call with no argument after the loop resets it, so the prefix does not
                    // outlast the loop.
                    Validator.ResetWatermark(item.Text + ": ");
                    switch (this.RecType)
                    {
                        case RecordType.EmployeeCategory:
                            // Concurrency state is loaded per employee id under the assignment
                            // record type, not the category type, before that employee is checked.
                            ConcurrencyManager.LoadState(_bag, RecordType.EmployeeCategoryAssignment, item.Value.ToInt());
                            EmployeeManager.ValidateCategory(item.Value.ToInt(), this.EffectiveDateEdit.Date, this.RecordID);
                            break;
                        case RecordType.WorkSchedulePolicy:
                            ConcurrencyManager.LoadState(_bag, RecordType.EmployeeWorkSchedulePolicyAssignment, item.Value.ToInt());
                            EmployeeManager.ValidateSchedule(item.Value.ToInt(), this.EffectiveDateEdit.Date, this.RecordID);
                            break;
                        case RecordType.TeleworkPolicy:
                            ConcurrencyManager.LoadState(_bag, RecordType.EmployeeTeleworkPolicyAssignment, item.Value.ToInt());
                            EmployeeManager.ValidateTelework(item.Value.ToInt(), this.EffectiveDateEdit.Date, this.RecordID);
                            break;
                    }
                }
                Validator.ResetWatermark();

                // An error on any single employee blocks the whole batch, and this message tells
                // the user that none were saved.
                if (!Validator.IsValid)
                    Validator.AddError("NO CHANGES WERE MADE. You must correct the errors or remove the affected employees from your selection.");
            }

            return Validator.IsValid;
        }

        void SaveData()
        {
            // Every employee's write joins one transaction; an exception for any employee leaves
            // the scope without Complete, so none of the writes are kept.
            using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope())
            {
                foreach (System.Web.UI.WebControls.ListItem item in this.SelectedList.Items)
                {
                    switch (this.RecType)
                    {
                        case RecordType.EmployeeCategory:
                            EmployeeManager.SaveCategory(item.Value.ToInt(), this.EffectiveDateEdit.Date, this.RecordID);
                            ConcurrencyManager.SaveState(_bag, RecordType.EmployeeCategoryAssignment, item.Value.ToInt());
                            break;
                        case RecordType.WorkSchedulePolicy:
                            EmployeeManager.SaveSchedule(item.Value.ToInt(), this.EffectiveDateEdit.Date, this.RecordID);
                            ConcurrencyManager.SaveState(_bag, RecordType.EmployeeWorkSchedulePolicyAssignment, item.Value.ToInt());
                            break;
                        case RecordType.TeleworkPolicy:
                            EmployeeManager.SaveTelework(item.Value.ToInt(), this.EffectiveDateEdit.Date, this.RecordID);
                            ConcurrencyManager.SaveState(_bag, RecordType.EmployeeTeleworkPolicyAssignment, item.Value.ToInt());
                            break;
                    }
                }

                // Reached only after every selected employee has been saved.
                transaction.Complete();
            }
        }

        protected void RemoveButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // Selected items are gathered first and removed in a second loop, because changing
            // Items while a foreach is enumerating it throws an InvalidOperationException.
            List<System.Web.UI.WebControls.ListItem> removeList = new List<System.Web.UI.WebControls.ListItem>();
            foreach (System.Web.UI.WebControls.ListItem item in this.SelectedList.Items)
            {
                if (item.Selected)
                    removeList.Add(item);
            }

            foreach (System.Web.UI.WebControls.ListItem item in removeList)
            {
                this.SelectedList.Items.Remove(item);
            }
        }

        protected void AddButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            foreach (System.Web.UI.WebControls.ListItem item in this.EmployeeList.Items)
            {
                // FindByValue skips employees already in SelectedList, so repeated adds create no
                // duplicates; a new ListItem copies the text and value instead of putting one item
                // object in both lists.
                if (item.Selected && this.SelectedList.Items.FindByValue(item.Value) == null)
                    this.SelectedList.Items.Add(new System.Web.UI.WebControls.ListItem(item.Text, item.Value));
            }
        }

        #region Web Form Designer generated code

        // Declarations of controls placed here by the previous Web Form Designer ensure compile-time safe code.
        protected Vallanor.Controls.CrumbControl Crumb;
        protected System.Web.UI.WebControls.Label DescriptionLabel;
        protected System.Web.UI.WebControls.Label RecordTypeLabel;
        protected System.Web.UI.WebControls.Label RecordLabel;
        protected System.Web.UI.WebControls.Panel DatePanel;
        protected System.Web.UI.WebControls.Label Label1;
        protected DevExpress.Web.ASPxEditors.ASPxDateEdit EffectiveDateEdit;
        protected System.Web.UI.WebControls.ListBox SelectedList;
        protected DevExpress.Web.ASPxEditors.ASPxButton AddButton;
        protected DevExpress.Web.ASPxEditors.ASPxButton RemoveButton;
        protected System.Web.UI.WebControls.ListBox EmployeeList;
        protected System.Web.UI.WebControls.ObjectDataSource EmployeeSource;
        protected Vallanor.Controls.EmployeePickerControl EmployeePicker;
        protected DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel WarningPanel;
        protected DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
        protected DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
        protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
        #endregion


    }
}
