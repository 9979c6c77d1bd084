/*
 * Edits general system settings: locale and display choices, feature switches, alert recipient
 * lists and the next employee number. On first load LoadData copies the configuration row into the
 * controls and keeps the whole configuration table in ViewState, so a postback edits that same
 * row. Saving runs ValidateData first, which checks every semicolon-separated e-mail address and
 * collects errors in Validator. Only when all of them pass does SaveData write the configuration,
 * recipients, employee number and day ordering in one transaction before leaving the page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor;
using Vallanor.Data.SysDataTableAdapters;
using Vallanor.Data.WfDataTableAdapters;
using Vallanor.Data;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using System.Transactions;

namespace Vallanor.Admin.Settings
{
    public partial class General : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Grid options are applied on every request, postbacks included, before any data
            // loading.
            AlertGridView.Configure(false, false, false, false, false, false, CustomizableList.None, false, false, false);

            if (!IsPostBack)
                LoadData();
        }

        private void LoadData()
        {
            // The table is held in ViewState through the ConfigTable property, and ConfigRow reads
            // its first row, so this assignment must come before any ConfigRow use.
            ConfigTable = new ConfigurationTableAdapter().GetData();

            LocaleCombo.Value = ConfigRow.CultureID;
            FirstDayCombo.Value = ConfigRow.FirstDayOfWeekID;
            NameFormatCombo.Value = ConfigRow.NameFormatID;
            ServiceYearsCombo.Value = ConfigRow.ServiceYearOptionID;

            DemoCheck.Checked = ConfigRow.EnableDemographics;
            DirectoryCheck.Checked = ConfigRow.EnableDirectory;
            OrgTreeCheck.Checked = ConfigRow.EnableOrgTree;
            LeaveAlertsCheck.Checked = ConfigRow.EnableLeaveAlerts;
            ScheduleAlertsCheck.Checked = ConfigRow.EnableScheduleAlerts;

            var adapter = new WorkflowStatelessAlertsTableAdapter();
            NewEmloyeeAlertBox.Text = adapter.GetDataByRecordTypeAndAction(1500, (int)AlertAction.Added)[0].Recipients;
            DemoAlertBox.Text = adapter.GetDataByRecordTypeAndAction(1000, (int)AlertAction.Updated)[0].Recipients;

            NextNumberSpin.Number = new EmployeeNumberTableAdapter().GetData()[0].NextEmployeeNumber;
            // Remembers the loaded number so that SaveData writes it only if the user changed it.
            ViewState["NextNumber"] = NextNumberSpin.Number.ToInt();
        }

        private SysData.ConfigurationRow ConfigRow
        {
            get
            {
                return ConfigTable[0];
            }
        }

        private SysData.ConfigurationDataTable ConfigTable
        {
            get
            {
                return (SysData.ConfigurationDataTable)ViewState["ConfigTable"];
            }

            set
            {
                ViewState["ConfigTable"] = value;
            }
        }

        protected void CancelButton_Command(object sender, CommandEventArgs e)
        {
            GoBack();
        }

        protected void SaveButton_Command(object sender, CommandEventArgs e)
        {
            // On failure nothing is saved and the popup shows the collected messages; on success
            // the page saves and navigates back.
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

        /// <summary>
        /// Every check adds to Validator, so all bad addresses are reported together; the result
        /// reflects every error recorded so far.
        /// </summary>
        private bool ValidateData()
        {
            ValidateEmails(NewEmloyeeAlertBox.Text, "New Employee");
            ValidateEmails(DemoAlertBox.Text, "Demographics");

            // Each visible grid row holds its recipient list in a templated text box named
            // RecipientsBox in the Recipients column.
            for (int i = 0; i < AlertGridView.VisibleRowCount; i++)
            {
                var box = (ASPxTextBox)AlertGridView.FindRowCellTemplateControl(i, (GridViewDataColumn)AlertGridView.Columns["Recipients"], "RecipientsBox");
                ValidateEmails(box.Text, "workflow");
            }

            return Validator.IsValid;
        }

        private void ValidateEmails(string inBlock, string inName)
        {
            var recipBlock = inBlock.Trim();
            foreach (var recip in recipBlock.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var address = recip.Trim();
                if (!Validator.ValidateEmail(address))
                {
                    Validator.AddError("'" + address + "' specified for the " + inName + " alert does not appear to be valid.");
                }
            }
        }

        private void SaveData()
        {
            ConfigRow.CultureID = LocaleCombo.Value.ToInt();
            ConfigRow.FirstDayOfWeekID = FirstDayCombo.Value.ToInt();
            ConfigRow.NameFormatID = NameFormatCombo.Value.ToInt();
            ConfigRow.ServiceYearOptionID = ServiceYearsCombo.Value.ToInt();

            ConfigRow.EnableDemographics = DemoCheck.Checked;
            ConfigRow.EnableDirectory = DirectoryCheck.Checked;
            ConfigRow.EnableOrgTree = OrgTreeCheck.Checked;
            ConfigRow.EnableLeaveAlerts = LeaveAlertsCheck.Checked;
            ConfigRow.EnableScheduleAlerts = ScheduleAlertsCheck.Checked;

            var dayAdapter = new DaysOfWeekTableAdapter();
            var dayTable = dayAdapter.GetData();

            var dayID = ConfigRow.FirstDayOfWeekID;
            // Assigns descending ordinals starting from the chosen first day, wrapping day 7 to 1.
            // With FirstDayOfWeekID 2, day 2 gets 6, day 3 gets 5, and so on until day 7 gets 1,
            // then day 1 gets 0.
            for (int x = 6; x >= 0; x--)
            {
                dayTable.FindByDayOfWeekID(dayID).Ordinal = x;
                dayID = (dayID == 7) ? 1 : dayID + 1;
            }

            // Save these changes in a single transaction
            using (var trans = new TransactionScope())
            {
                // If any write below throws, Complete is never reached, and disposing the scope
                // rolls back every update, including this configuration row.
                new ConfigurationTableAdapter().Update(ConfigRow);

                var alertAdapter = new WorkflowStatelessAlertsTableAdapter();
                alertAdapter.UpdateRecipients(NewEmloyeeAlertBox.Text.Trim(), (int)DataRecordType.Employee, (int)AlertAction.Added);
                alertAdapter.UpdateRecipients(DemoAlertBox.Text.Trim(), (int)DataRecordType.Demographics, (int)AlertAction.Updated);

                var adapter = new WorkflowAlertRecipientsTableAdapter();
                for (int x = 0; x < AlertGridView.VisibleRowCount; x++)
                {
                    var box = (ASPxTextBox)AlertGridView.FindRowCellTemplateControl(x, (GridViewDataColumn)AlertGridView.Columns["Recipients"], "RecipientsBox");
                    var recip = box.Text.Trim();

                    // The hidden IDField in the same cell supplies the alert ID that ties this
                    // row's text to its stored record.
                    var idField = (System.Web.UI.WebControls.HiddenField)AlertGridView.FindRowCellTemplateControl(x, (GridViewDataColumn)AlertGridView.Columns["Recipients"], "IDField");
                    var alertID = idField.Value.ToInt();

                    adapter.UpdateRecipients(recip, alertID);
                }

                // Compares against the value stored at first load, so an unchanged number is not
                // written back.
                var before = ViewState["NextNumber"].ToInt();
                if (before != NextNumberSpin.Number)
                    new EmployeeNumberTableAdapter().SetNextEmployeeNumber(NextNumberSpin.Number.ToInt());

                dayAdapter.Update(dayTable);

                ConfigManager.InvalidateConfigRow();

                // Commit the changes
                trans.Complete();
            }
        }
    }
}
