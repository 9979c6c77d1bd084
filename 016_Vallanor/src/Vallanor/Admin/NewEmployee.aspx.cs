/*
 * Creates a new employee from the BasicDetails and Organization controls plus four combo boxes for
 * calendar, category, schedule policy and telework policy. Every load, postbacks included, first
 * throws a LicenseException when the license is not compliant. Saving runs all three validations,
 * and only if all pass does it save basic details to get the new id, save organization and time
 * settings under that id, and queue an add alert, all in one transaction. After the commit, when
 * the employee count is prime, database statistics are optimized; the user is then sent to the new
 * employee's details page.
 */
using System;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using Vallanor.Data;
using System.Transactions;

namespace Vallanor.Admin
{
    public class NewEmployee : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Validate licensing
            if (!LicenseManager.License.IsCompliant)
                throw new LicenseException("You cannot add any more employees. You have exceeded the number of available license units.");

            // Only on first load, so a postback does not rebind the combos and lose the posted
            // selections.
            if (!IsPostBack)
                Configure();
        }

        void Configure()
        {
            BasicDetails.ConfigureForNew();
            Organization.ConfigureForNew();

            this.CalendarCombo.DataBind();
            this.CalendarCombo.SelectFirstIfOne();

            this.CategoryCombo.DataBind();
            this.CategoryCombo.SelectFirstIfOne();

            this.ScheduleCombo.DataBind();
            this.ScheduleCombo.SelectFirstIfOne();

            this.TeleworkCombo.DataBind();
            // Unlike the other three combos, this one uses SelectFirst rather than
            // SelectFirstIfOne.
            this.TeleworkCombo.SelectFirst();
        }

        protected void CancelButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            GoBack();
        }

        protected void SaveButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // All three run whatever the others return, and Validator.IsValid is checked once
            // afterwards, so the user sees every error at once.
            BasicDetails.ValidateData();
            Organization.ValidateData();
            ValidateData();

            if (Validator.IsValid)
            {
                // The -1 is replaced inside the transaction before any use.
                int id = -1;

                // Ready to save the record
                using (TransactionScope transaction = new TransactionScope())
                {
                    // Must come first: Save returns the new employee id, which the two following
                    // calls and the alert need.
                    id = this.BasicDetails.Save();
                    this.Organization.Save(id);
                    SaveData(id);

                    // Queued inside the transaction, so the alert is not kept if a later step
                    // throws before Complete.
                    WorkflowManager.QueueStatelessAlert(RecordType.Employee, id, WorkflowAction.Add, null);

                    // Done
                    transaction.Complete();
                }

                // Post-transaction processing
                if (new Vallanor.Data.EeDataTableAdapters.EmployeesTableAdapter().Count().Value.IsPrime())
                    new Vallanor.Data.SysDataTableAdapters.SysTableAdapter().OptimizeStats(true);

                // Redirect to the details page for this employee
                Response.Redirect(PageIndex.EmployeeDetails.GetUrl() + "?id=" + id.ToString());
            }
            else
                InfoPopup.ShowValidator();
        }

        bool ValidateData()
        {
            if (this.CalendarCombo.Value == null)
                Validator.AddError("Calendar must be selected.");

            if (this.CategoryCombo.Value == null)
                Validator.AddError("Category must be selected.");

            if (this.ScheduleCombo.Value == null)
                Validator.AddError("Schedule policy must be selected.");

            if (this.TeleworkCombo.Value == null)
                Validator.AddError("Telework policy must be selected.");

            return Validator.IsValid;
        }

        /// <summary>
        /// The four combo values are known non-null here because ValidateData rejected empty ones.
        /// </summary>
        void SaveData(int inID)
        {
            EmployeeManager.SaveNewTimeBased(inID, this.CalendarCombo.Value.ToInt(),
                this.CategoryCombo.Value.ToInt(), this.ScheduleCombo.Value.ToInt(), this.TeleworkCombo.Value.ToInt());
        }

        #region Web Form Designer generated code

        // Declarations of controls placed here by the previous Web Form Designer ensure compile-time safe code.
        protected Vallanor.Controls.CrumbControl Crumb;
        protected Vallanor.Admin.Controls.BasicDetailsControl BasicDetails;
        protected Vallanor.Admin.Controls.OrganizationControl Organization;
        protected System.Web.UI.WebControls.Panel TimeBasedOnPanel;
        protected System.Web.UI.WebControls.Label Label1;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox CalendarCombo;
        protected System.Web.UI.WebControls.ObjectDataSource CalendarSource;
        protected System.Web.UI.WebControls.Label Label2;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox CategoryCombo;
        protected System.Web.UI.WebControls.ObjectDataSource CategorySource;
        protected System.Web.UI.WebControls.Label Label3;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox ScheduleCombo;
        protected System.Web.UI.WebControls.ObjectDataSource ScheduleSource;
        protected DevExpress.Web.ASPxEditors.ASPxComboBox TeleworkCombo;
        protected System.Web.UI.WebControls.ObjectDataSource TeleworkSource;
        protected DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
        protected DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
        protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
        #endregion

    }
}
