/*
 * Shows an employee's latest demographics record, covering contact details, emergency contact,
 * physical and mailing address, lets the user edit it and lists past records in a history grid.
 * Configure must run first: it loads the latest row into a table kept in ViewState, fills the
 * read-only labels and stores the employee key in RecordID for the history source and later edits.
 * EditButton_Command switches to the edit view and fills the boxes from a fresh query.
 * SaveButton_Command validates, then Save either updates that latest row or, when a later
 * effective date is chosen, inserts a new row, then logs the change and queues an alert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Vallanor.Data;
using Vallanor.Data.EeDataTableAdapters;

namespace Vallanor.Admin.Controls
{
    public partial class DemographicsControl : CommonControl
    {
        // 50: properties
        private EeData.EmployeeDemographicsRow DemoRow { get { return DemoTable[0]; } }
        /// <summary>
        /// The table lives in ViewState so the row loaded by Configure on one request is still
        /// there when Save runs on a later postback; DemoRow reads its first row.
        /// </summary>
        private EeData.EmployeeDemographicsDataTable DemoTable
        {
            get { return (EeData.EmployeeDemographicsDataTable)ViewState["DemoTable"]; }
            set { ViewState["DemoTable"] = value; }
        }

        // 20: page/control events
        protected void Page_Load(object sender, EventArgs e)
        {
            // The date editor is configured only on the first request, while the history grid is
            // configured on every request.
            if (!IsPostBack)
            {                DevExpressExtensions.Configure(EffectiveDateEdit, false);
            }

            DevExpressExtensions.Configure(HistoryGridView, false, false, false, false, false,
                false, CustomizableList.None, false, false, false);
        }

        public void Configure(int inEmployeeID)
        {
            // Load data
            DemoTable = new EmployeeDemographicsTableAdapter().GetDataByLatestForEmployee(inEmployeeID);
            EeData.EmployeeDemographicsRow d = DemoTable[0];
            
            // Configure read labels
            EffectiveLabel.Text = d.Effective.ToShortDateString();
            HomePhoneLabel.Text = d.HomePhone;
            MobilePhoneLabel.Text = d.MobilePhone;
            HomeEmailLabel.Text = d.HomeEmail;
            ENameLabel.Text = d.EmergencyName;
            ERelationshipLabel.Text = d.EmergencyRelationship;
            EMobilePhoneLabel.Text = d.EmergencyMobilePhone;
            EWorkPhoneLabel.Text = d.EmergencyWorkPhone;
            EHomePhoneLabel.Text = d.EmergencyHomePhone;
            PStreetLabel.Text = d.PhysicalStreet;
            PCityLabel.Text = d.PhysicalCity;
            PStateLabel.Text = d.PhysicalState;
            PZipLabel.Text = d.PhysicalZip;
            PCountryLabel.Text = d.PhysicalCountry;
            // When the mailing address matches the physical one, the mailing labels stay unfilled
            // and the read multi-view is left as it was.
            if (!d.MailingIsSame)
            {
                MailingReadMultiView.SetActiveView(MailingReadAddressView);
                MStreetLabel.Text = d.MailingStreet;
                MCityLabel.Text = d.MailingCity;
                MStateLabel.Text = d.MailingState;
                MZipLabel.Text = d.MailingZip;
                MCountryLabel.Text = d.MailingCountry;
            }

            // Configure history datasource
            base.RecordID = inEmployeeID;
            // The history grid's data source gets the employee key as a default parameter value,
            // so it lists only this employee's records.
            HistorySource.SelectParameters["EmployeeID"].DefaultValue = inEmployeeID.ToString();
        }

        protected void EditButton_Command(object sender, CommandEventArgs e)
        {
            // Setup user to edit their demo
            MainMultiView.SetActiveView(EditView);
            LoadEditData();
            GoModal();
        }

        /// <summary>
        /// Re-reads the latest row from the database by RecordID instead of using the ViewState
        /// copy, then fills every edit box from it; the mailing panel is enabled only when the
        /// mailing address is marked as different.
        /// </summary>
        private void LoadEditData()
        {
            // Gather edit data
            EeData.EmployeeDemographicsRow d = (new EmployeeDemographicsTableAdapter()).GetDataByLatestForEmployee(RecordID)[0];

            // Populate edit widgets
            EffectiveDateEdit.Date = d.Effective;
            // With the minimum set to the current effective date, a save can either keep that
            // date, which edits the row in place, or move it later, which Save turns into a new
            // history row.
            EffectiveDateEdit.MinDate = d.Effective;  // Default, but allow to be changed for new rows
            HomePhoneBox.Text = d.HomePhone;
            MobilePhoneBox.Text = d.MobilePhone;
            HomeEmailBox.Text = d.HomeEmail;
            ENameBox.Text = d.EmergencyName;
            ERelationshipBox.Text = d.EmergencyRelationship;
            EMobilePhoneBox.Text = d.EmergencyMobilePhone;
            EWorkPhoneBox.Text = d.EmergencyWorkPhone;
            EHomePhoneBox.Text = d.EmergencyHomePhone;
            PStreetBox.Text = d.PhysicalStreet;
            PCityBox.Text = d.PhysicalCity;
            PStateBox.Text = d.PhysicalState;
            PZipBox.Text = d.PhysicalZip;
            PCountryBox.Text = d.PhysicalCountry;
            MailingSameCheck.Checked = d.MailingIsSame;
            MailingEditAddressPanel.Enabled = !MailingSameCheck.Checked;
            MStreetBox.Text = d.MailingStreet;
            MCityBox.Text = d.MailingCity;
            MStateBox.Text = d.MailingState;
            MZipBox.Text = d.MailingZip;
            MCountryBox.Text = d.MailingCountry;
        }

        protected void SaveButton_Command(object sender, CommandEventArgs e)
        {
            // Save the record
            if (ValidateData())
            {
                Save();
                ParentPage.RefreshToView("Demo");
            }

            else
            {
                // Indicate that data is invalid
                OnValidationFailed();
            }
        }

        private void Save()
        {
            // Save works on the ViewState table filled by Configure, not on the row LoadEditData
            // read.
            EeData.EmployeeDemographicsRow row = DemoRow;

            // If new record required, setup new record with primary key
            if (EffectiveDateEdit.Date > DemoRow.Effective)  // Using > rather than != because people probably won't often select a date earlier than the default effective date
            {
                // The new row stays detached until it is added below; only EmployeeID is copied,
                // and every other field is set from the boxes next.
                row = DemoTable.NewEmployeeDemographicsRow();
                row.EmployeeID = DemoRow.EmployeeID;
            }

            // Update fields
            row.Effective = EffectiveDateEdit.Date;
            row.HomePhone = HomePhoneBox.Text;
            row.MobilePhone = MobilePhoneBox.Text;
            row.HomeEmail = HomeEmailBox.Text;
            row.EmergencyName = ENameBox.Text;
            row.EmergencyRelationship = ERelationshipBox.Text;
            row.EmergencyMobilePhone = EMobilePhoneBox.Text;
            row.EmergencyWorkPhone = EWorkPhoneBox.Text;
            row.EmergencyHomePhone = EHomePhoneBox.Text;
            row.PhysicalStreet = PStreetBox.Text;
            row.PhysicalCity = PCityBox.Text;
            row.PhysicalState = PStateBox.Text;
            row.PhysicalZip = PZipBox.Text;
            row.PhysicalCountry = PCountryBox.Text;
            row.MailingIsSame = MailingSameCheck.Checked;
            // When the box is checked, the physical address is also written into the mailing
            // fields, whatever the disabled mailing boxes still hold.
            if (MailingSameCheck.Checked)
            {
                row.MailingStreet = PStreetBox.Text;
                row.MailingCity = PCityBox.Text;
                row.MailingState = PStateBox.Text;
                row.MailingZip = PZipBox.Text;
                row.MailingCountry = PCountryBox.Text;
            }

            else
            {
                row.MailingStreet = MStreetBox.Text;
                row.MailingCity = MCityBox.Text;
                row.MailingState = MStateBox.Text;
                row.MailingZip = MZipBox.Text;
                row.MailingCountry = MCountryBox.Text;               
            }

            // Save record
            string action = "edited";
            // A detached row can only be the new one made above; it must join the table before
            // Update can insert it, while the existing row is sent as an update. The action text
            // goes into the log message.
            if (row.RowState == DataRowState.Detached)
            {
                DemoTable.AddEmployeeDemographicsRow(row);
                action = "added new";
            }
            new EmployeeDemographicsTableAdapter().Update(row);

            // Track change
            DataLog.Log(RecordType.Employee, row.EmployeeID, "User " + action + " demographics record");
            // Besides the data log entry, a stateless alert with an Edit action is queued for the
            // employee after both inserts and updates.
            WorkflowManager.QueueStatelessAlert(RecordType.EmployeeDemographicData, 
                row.EmployeeID, WorkflowAction.Edit);
        }

        /// <summary>
        /// Lengths are measured after trimming, so 252 characters ending in two spaces passes as
        /// 250. The mailing street is checked even when the mailing address matches the physical
        /// one.
        /// </summary>
        private bool ValidateData()
        {
            // Validate effective date
            if (EffectiveDateEdit.Value == null)
            {
                Validator.AddError("Effective date must be selected.");
            }

            // Validate street-address
            if (PStreetBox.Text.Trim().Length > 250)
            {
                Validator.AddError("Physical Street Address must be 250 characters or less.");
            }

            if (MStreetBox.Text.Trim().Length > 250)
            {
                Validator.AddError("Mailing Street Address must be 250 characters or less.");
            }

            return Validator.IsValid;
        }

        protected void CancelButton_Command(object sender, CommandEventArgs e)
        {
            // Cancel drops the edit by having the parent page refresh to its demographics view.
            ParentPage.RefreshToView("Demo");
        }

        protected void HistoryButton_Command(object sender, CommandEventArgs e)
        {
            // Setup screen to view history
            MainMultiView.SetActiveView(HistoryView);
        }

        protected void MailingSameCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Matching addresses disable the mailing boxes; Save then copies the physical address
            // instead of reading them.
            MailingEditAddressPanel.Enabled = !MailingSameCheck.Checked;
        }

    }
}
