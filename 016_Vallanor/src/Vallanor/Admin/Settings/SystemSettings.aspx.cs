/*
 * Loads the single configuration row and the working-day flags into the form on the first request,
 * keeps the loaded table in ViewState across postbacks, and writes both back in one transaction
 * when Save or Test passes validation. LoadData must bind DayList before ticking its items,
 * because binding is what raises DaySource_Selected and fills _workingDays. ValidateData gathers
 * every error into the shared Validator before anything is saved. SaveData ends by calling
 * ConfigManager.InvalidateConfigRow, which the test-mail step relies on to read the new error
 * address.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxPopupControl;
using Vallanor.Data;
using Vallanor.Data.SysDataTableAdapters;

namespace Vallanor.Admin.Settings
{
    /// <summary>
    /// System settings: the SMTP server alerts are sent through, the system dates, the working days
    /// of the organization and the sizes of the event and alert logs. The precompiled
    /// admin_settings_system_aspx (013) builds the controls.
    /// </summary>
    public class SystemSettings : CommonPage
    {
        protected Vallanor.Controls.CrumbControl Crumb;
        protected ASPxTextBox SmtpHostBox;
        protected ASPxSpinEdit SmtpPortSpin;
        protected CheckBox SmtpEnableSslCheck;
        protected ASPxTextBox SmtpSysAddressBox;
        protected CheckBox SmtpCredentialsCheck;
        protected CheckBox SmtpDefaultsCheck;
        protected ASPxTextBox SmtpUserBox;
        protected ASPxTextBox SmtpPasswordBox;
        protected ASPxTextBox SmtpPasswordBox2;
        protected ASPxTextBox SmtpErrorAddressBox;
        protected CheckBox SmtpErrorHighCheck;
        protected Panel SmtpPanel;
        protected ASPxDateEdit StartDateEdit;
        protected ASPxDateEdit EndDateEdit;
        protected Panel SysDatesPanel;
        protected ASPxListBox DayList;
        protected ObjectDataSource DaySource;
        protected Panel WorkDaysPanel;
        protected ASPxSpinEdit MaxErrorSpin;
        protected ASPxSpinEdit MaxSentSpin;
        protected Panel SysManPanel;
        protected ASPxButton SmtpTestButton;
        protected ASPxButton SaveButton;
        protected ASPxButton CancelButton;
        protected ASPxPopupControl InfoPopup;

        /// <summary>
        /// The working days the day source returned, ticked in the list once it is bound.
        /// </summary>
        private List<int> _workingDays = new List<int>();

        /// <summary>
        /// The form is filled only on the first GET. On postbacks the controls keep the posted
        /// values, and ConfigTable comes back from ViewState.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
                LoadData();
        }

        private void LoadData()
        {
            // The table is kept in ViewState so that Save updates the same row that was shown.
            ConfigTable = new ConfigurationTableAdapter().GetData();

            // Reads straight from ConfigRow, which assumes the freshly loaded table holds at least
            // one row.
            SmtpHostBox.Text = ConfigRow.SmtpAddress;
            SmtpPortSpin.Number = ConfigRow.SmtpPort;
            SmtpEnableSslCheck.Checked = ConfigRow.SmtpEnableSsl;
            SmtpSysAddressBox.Text = ConfigRow.SystemEmailAddress;
            SmtpCredentialsCheck.Checked = ConfigRow.SmtpUseCredentials;
            SmtpDefaultsCheck.Checked = ConfigRow.SmtpUseDefaultCredentials;
            SmtpUserBox.Text = ConfigRow.SmtpUser;
            // The stored password is never sent to the browser; empty boxes keep it on save.
            SmtpErrorAddressBox.Text = ConfigRow.ErrorEmailAddress;
            SmtpErrorHighCheck.Checked = ConfigRow.ErrorAlertsHighPriority;

            StartDateEdit.Date = ConfigRow.SystemStartDate;
            EndDateEdit.Date = ConfigRow.SystemEndDate;

            MaxErrorSpin.Number = ConfigRow.MaxErrorEvents;
            MaxSentSpin.Number = ConfigRow.MaxSentAlerts;

            // Binding must come before the loop. DataBind is what makes DaySource select and raise
            // DaySource_Selected; ticking first would compare against the empty list.
            DayList.DataBind();
            // Each item's value is a day ID held as text. For example, value "2" is ticked only
            // when 2 is in _workingDays.
            foreach (ListEditItem item in DayList.Items)
                item.Selected = _workingDays.Contains(Convert.ToInt32(item.Value));
        }

        /// <summary>
        /// Keeps only the IDs of rows flagged IsWorking. A return value that is not a
        /// DaysOfWeekDataTable leaves the list unchanged, so no box gets ticked.
        /// </summary>
        protected void DaySource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
        {
            var days = e.ReturnValue as SysData.DaysOfWeekDataTable;
            if (days != null)
                _workingDays = days.Where(r => r.IsWorking).Select(r => r.DayOfWeekID).ToList();
        }

        protected void CancelButton_Command(object sender, CommandEventArgs e)
        {
            GoBack();
        }

        protected void SaveButton_Command(object sender, CommandEventArgs e)
        {
            // Validation runs first and fills Validator; SaveData and GoBack run only when no
            // error was recorded.
            if (ValidateData())
            {
                SaveData();
                GoBack();
            }
            else
            {
                // On failure nothing is saved and the page stays open to show the errors.
                InfoPopup.ShowValidator();
            }
        }

        /// <summary>
        /// Saves, then queues a test message to the error address; the alert sender delivers it.
        /// </summary>
        protected void SmtpTestButton_Command(object sender, CommandEventArgs e)
        {
            // This check adds to the same Validator, so a missing error address is reported
            // together with any field errors ValidateData finds next.
            if (SmtpErrorAddressBox.Text.Trim() == string.Empty)
                Validator.AddError("An error address is required to send a test email.");

            if (ValidateData())
            {
                // Saving first means the queued message goes to the address just entered, read
                // back through ConfigManager after SaveData has invalidated its row.
                SaveData();
                AlertManager.QueueAlert(AlertType.Error, "EmployeeVu - Test Email",
                    "This is a test email sent from the EmployeeVu system settings.", ConfigManager.ConfigRow.ErrorEmailAddress);
                InfoPopup.Show("Test Email", "A test email was queued for " + ConfigManager.ConfigRow.ErrorEmailAddress + ".");
            }
            else
            {
                InfoPopup.ShowValidator();
            }
        }

        private bool ValidateData()
        {
            // The port is checked only when a host is given. For example, an empty host with port
            // 0 passes, and a host with port 70000 fails.
            if (SmtpHostBox.Text.Trim() != string.Empty && !SmtpPortSpin.Number.InRange(1, 65535))
                Validator.AddError("The SMTP port must be between 1 and 65535.");

            foreach (var address in new[] { SmtpSysAddressBox.Text.Trim(), SmtpErrorAddressBox.Text.Trim() })
            {
                if (address != string.Empty && !Validator.ValidateEmail(address))
                    Validator.AddError("'" + address + "' does not appear to be a valid email address.");
            }

            // The user name and password checks apply only to explicit credentials; when default
            // credentials are ticked, both boxes are ignored.
            if (SmtpCredentialsCheck.Checked && !SmtpDefaultsCheck.Checked)
            {
                SmtpUserBox.Text.ValidateHasValue("User Name");
                // Two empty boxes count as matching, and SaveData then keeps the stored password.
                if (SmtpPasswordBox.Text != SmtpPasswordBox2.Text)
                    Validator.AddError("The passwords do not match.");
            }

            // Nulls are tested first so that the comparison below only runs on two real dates.
            // Equal dates fail, because the end must be strictly later.
            if (StartDateEdit.Value == null || EndDateEdit.Value == null)
                Validator.AddError("Start and End dates are required.");
            else if (EndDateEdit.Date <= StartDateEdit.Date)
                Validator.AddError("The End date must be after the Start date.");

            if (DayList.SelectedItems.Count == 0)
                Validator.AddError("At least one working day must be selected.");

            if (MaxErrorSpin.Number < 1 || MaxSentSpin.Number < 1)
                Validator.AddError("The log sizes must be at least 1.");

            // Reports the state of the shared Validator, which may also hold errors the caller
            // added before this ran.
            return Validator.IsValid;
        }

        private void SaveData()
        {
            ConfigRow.SmtpAddress = SmtpHostBox.Text.Trim();
            ConfigRow.SmtpPort = SmtpPortSpin.Number.ToInt();
            ConfigRow.SmtpEnableSsl = SmtpEnableSslCheck.Checked;
            ConfigRow.SystemEmailAddress = SmtpSysAddressBox.Text.Trim();
            ConfigRow.SmtpUseCredentials = SmtpCredentialsCheck.Checked;
            ConfigRow.SmtpUseDefaultCredentials = SmtpDefaultsCheck.Checked;
            ConfigRow.SmtpUser = SmtpUserBox.Text.Trim();
            // An empty box leaves the stored value untouched; a typed password is stored through
            // Encrypt, not as entered.
            if (SmtpPasswordBox.Text != string.Empty)
                ConfigRow.SmtpPassword = SmtpPasswordBox.Text.Encrypt();
            ConfigRow.ErrorEmailAddress = SmtpErrorAddressBox.Text.Trim();
            ConfigRow.ErrorAlertsHighPriority = SmtpErrorHighCheck.Checked;
            ConfigRow.SystemStartDate = StartDateEdit.Date;
            ConfigRow.SystemEndDate = EndDateEdit.Date;
            ConfigRow.MaxErrorEvents = MaxErrorSpin.Number.ToInt();
            ConfigRow.MaxSentAlerts = MaxSentSpin.Number.ToInt();

            // A fresh day table is read and changed in place, so only IsWorking changes and every
            // other column keeps its stored value.
            var dayAdapter = new DaysOfWeekTableAdapter();
            var dayTable = dayAdapter.GetData();
            // Each list item must match a DayOfWeekID row in that table; the item's tick becomes
            // that row's IsWorking value.
            foreach (ListEditItem item in DayList.Items)
                dayTable.FindByDayOfWeekID(Convert.ToInt32(item.Value)).IsWorking = item.Selected;

            // The configuration and the working days are saved together or not at all.
            using (var trans = new TransactionScope())
            {
                // Both updates run inside the scope. If either throws, Complete is never reached,
                // and disposing the scope rolls both back.
                new ConfigurationTableAdapter().Update(ConfigRow);
                dayAdapter.Update(dayTable);
                trans.Complete();
            }

            // Invalidated only after the commit, so the next read through ConfigManager gets the
            // saved values and not an earlier cached row.
            ConfigManager.InvalidateConfigRow();
        }

        private SysData.ConfigurationRow ConfigRow
        {
            get { return ConfigTable[0]; }
        }

        private SysData.ConfigurationDataTable ConfigTable
        {
            // Null until LoadData has stored the table on the first GET; the table then travels in
            // the page's view state.
            get { return (SysData.ConfigurationDataTable)ViewState["ConfigTable"]; }
            set { ViewState["ConfigTable"] = value; }
        }
    }
}
