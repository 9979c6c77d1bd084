/*
 * Edits one employee's delegation preferences: whether delegation is enabled, an optional date
 * range and a delegate picked through the employee picker. The form is filled from the stored row
 * only on the first request. On Save the page validates the form, then re-reads the row or creates
 * one, writes the entered values and returns to the previous page. Authorization for the edited
 * employee is asserted both when loading and when saving.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DevExpress.Web.Data;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;

namespace Vallanor
{
    public class Preferences : CommonPage
    {
        protected Vallanor.Controls.CrumbControl Crumb;
        protected Label DescriptionLabel;
        protected ASPxCheckBox DelegationEnabledCheck;
        protected ASPxDateEdit DelegationStartDateEdit;
        protected ASPxDateEdit DelegationEndDateEdit;
        protected Vallanor.Controls.EmployeePickerControl DelegatePicker;
        protected ASPxButton SaveButton;
        protected ASPxButton CancelButton;
        protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;

        /// <summary>
        /// Handle the launch of the Preferences page
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            DelegationStartDateEdit.Configure(false);
            DelegationEndDateEdit.Configure(false);

            // Page_Load runs before the button handlers, so reloading on a postback would
            // overwrite the values the user just entered.
            if (!IsPostBack)
            {
                // Initialize control data if employeeid parameter is set.
                // Otherwise, the control is for the current user.
                LoadEditData();
            }
        }

        /// <summary>
        /// When no preferences row exists, the controls keep their defaults, and the first save
        /// creates the row.
        /// </summary>
        private void LoadEditData()
        {
            // Verify user has the rights to edit this employee.
            CurrentUser.AssertIsAuthorizedForEmployee(this.EmployeeID);

            // Retrieve employee preferences data for the requested employee.
            Data.EeDataTableAdapters.EmployeePreferencesTableAdapter adaptor = new Data.EeDataTableAdapters.EmployeePreferencesTableAdapter();
            Data.EeData.EmployeePreferencesDataTable table = adaptor.GetDataByID(this.EmployeeID);
            if (table.Count > 0)
            {
                Data.EeData.EmployeePreferencesRow row = table[0];
                DelegationEnabledCheck.Checked = row.DelegationEnabled;
                // Typed row accessors throw on DBNull columns, so each nullable column is checked
                // before it is read.
                if (!row.IsDelegationStartNull())
                {
                    DelegationStartDateEdit.Date = row.DelegationStart.Date;
                }
                if (!row.IsDelegationEndNull())
                {
                    DelegationEndDateEdit.Date = row.DelegationEnd.Date;
                }
                if (!row.IsDelegateEmployeeIDNull())
                {
                    // This runs in the page's Page_Load, which comes before the picker's own Load,
                    // so the picker has not yet configured itself and will select this delegate
                    // when it binds its list.
                    DelegatePicker.SetDefaultEmployeeID(row.DelegateEmployeeID);
                }
            }
        }

        private int EmployeeID
        {
            // The edited employee comes from the "id" query-string value, with the current user's
            // ID passed as the fallback.
            get { return GetQueryStringInt("id", CurrentUser.EmployeeID); }
        }

        protected void CancelButton_Command(object sender, CommandEventArgs e)
        {
            GoBack();
        }

        protected void SaveButton_Command(object sender, CommandEventArgs e)
        {
            // All validation errors build up in Validator, and nothing is saved if any were added.
            if (ValidateData())
            {
                SaveData();
                GoBack();
            }
            else
            {
                InfoPopup.ShowValidator();
            }
        }

        private bool ValidateData()
        {
            // Validate standard preferences.
            if (DelegationEnabledCheck.Checked)
            {
                // Delegation can be enabled without dates, but it cannot be enabled without a
                // delegate.
                if (!this.DelegatePicker.SelectedEmployeeID.HasValue)
                {
                     Validator.AddError("You must select a delegate when delegation is enabled.");
                }
            }

            // This fails when exactly one date is filled in. Both empty is allowed and saves as
            // nulls.
            if ((DelegationStartDateEdit.Value == null && DelegationEndDateEdit.Value != null) 
                 || (DelegationStartDateEdit.Value != null && DelegationEndDateEdit.Value == null))
            {
                Validator.AddError("Both Start/End date must be provided for delegation.");
            }

            // Equal start and end dates pass, so a one-day delegation is valid.
            if (DelegationStartDateEdit.Value != null && DelegationEndDateEdit.Value != null 
                && DelegationStartDateEdit.Date > DelegationEndDateEdit.Date)
            {
                Validator.AddError("Start date cannot be after end date.");
            }

            // This compares the nullable picker value with the edited ID. If no delegate is
            // selected, the check is skipped.
            if (this.DelegatePicker.SelectedEmployeeID == this.EmployeeID && this.DelegatePicker.SelectedEmployeeID != null)
            {
                Validator.AddError("An employee cannot be their own delegate.");
            }

            return Validator.IsValid;
        }

        private void SaveData()
        {
            // Verify user has the rights to edit this employee.
            CurrentUser.AssertIsAuthorizedForEmployee(this.EmployeeID);

            Data.EeDataTableAdapters.EmployeePreferencesTableAdapter adaptor = new Data.EeDataTableAdapters.EmployeePreferencesTableAdapter();
            // The row is fetched again because the one read in LoadEditData is not kept across the
            // postback.
            Data.EeData.EmployeePreferencesDataTable table = adaptor.GetDataByID(this.EmployeeID);

            // Use existing record or create a new one and fill in the PK.
            Data.EeData.EmployeePreferencesRow row;
            if (table.Count > 0)
            {
                row = table[0];
            }
            else
            {
                // A new row stays Detached until it is added below. The key must be set here
                // before the row is added.
                row = table.NewEmployeePreferencesRow();
                row.EmployeeID = this.EmployeeID;
            }

            // Fill in all data with the newly entered values.
            row.DelegationEnabled = DelegationEnabledCheck.Checked;

            // Only the date part is stored, matching the midnight values that LoadEditData puts
            // back into the editors.
            if (DelegationStartDateEdit.Value != null)
            {
                row.DelegationStart = this.DelegationStartDateEdit.Date.Date;
            }
            else
            {
                row.SetDelegationStartNull();
            }

            if (DelegationEndDateEdit.Value != null)
            {
                row.DelegationEnd = this.DelegationEndDateEdit.Date.Date;
            }
            else
            {
                row.SetDelegationEndNull();
            }

            // Clearing the picker stores a null delegate instead of keeping the old one.
            if (this.DelegatePicker.SelectedEmployeeID != null)
            {
                row.DelegateEmployeeID = this.DelegatePicker.SelectedEmployeeID.Value;
            }
            else
            {
                row.SetDelegateEmployeeIDNull();
            }

            // Add the new row  back to the table if it is new.
            if (row.RowState == DataRowState.Detached)
            {
                // Adding the row marks it Added, so Update inserts it instead of trying to update
                // a row that does not exist.
                table.AddEmployeePreferencesRow(row);
            }

            adaptor.Update(row);
        }
    }
}
