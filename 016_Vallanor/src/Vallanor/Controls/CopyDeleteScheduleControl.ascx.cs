using System;

namespace Vallanor.Controls
{
    /// <summary>
    /// Copies a date range of an employee's draft work schedule onto a later range, or deletes a
    /// range of it. EmployeeViewControl shows it in a popup and calls Configure, ValidateData and
    /// SaveData.
    /// </summary>
    public partial class CopyDeleteScheduleControl : System.Web.UI.UserControl
    {
        /// <summary>
        /// In delete mode the From dates name the range to delete and the Copy To panel is hidden.
        /// </summary>
        public void Configure(int inEmployeeID, bool inDelete)
        {
            EmployeeID = inEmployeeID;
            IsDelete = inDelete;

            FromLabel.Text = inDelete ? "Delete" : "Copy From";
            ToPanel.Visible = !inDelete;
            FromStartDateEdit.Value = null;
            FromEndDateEdit.Value = null;
            ToStartDateEdit.Value = null;
            ToEndDateEdit.Value = null;
        }

        public bool ValidateData()
        {
            if (FromStartDateEdit.Value == null || FromEndDateEdit.Value == null
                || (!IsDelete && (ToStartDateEdit.Value == null || ToEndDateEdit.Value == null)))
            {
                Validator.AddError("Start and End dates are required.");
            }
            else if (IsDelete)
            {
                ScheduleManager.ValidateDeleteDates(FromStartDateEdit.Date, FromEndDateEdit.Date);
            }
            else
            {
                ScheduleManager.ValidateCopyDates(EmployeeID, FromStartDateEdit.Date, FromEndDateEdit.Date,
                    ToStartDateEdit.Date, ToEndDateEdit.Date);
            }

            return Validator.IsValid;
        }

        public void SaveData()
        {
            if (IsDelete)
                ScheduleManager.DeleteByDate(EmployeeID, FromStartDateEdit.Date, FromEndDateEdit.Date);
            else
                ScheduleManager.CopyByDate(EmployeeID, FromStartDateEdit.Date, FromEndDateEdit.Date,
                    ToStartDateEdit.Date, ToEndDateEdit.Date, TeleCheck.Checked);
        }

        private int EmployeeID
        {
            get { return (int)ViewState["EmployeeID"]; }
            set { ViewState["EmployeeID"] = value; }
        }

        private bool IsDelete
        {
            get { return (bool)ViewState["IsDelete"]; }
            set { ViewState["IsDelete"] = value; }
        }
    }
}
