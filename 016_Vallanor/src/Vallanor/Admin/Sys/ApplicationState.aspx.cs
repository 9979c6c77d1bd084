/*
 * Switches the application between the Online, GoingOffline and Offline states with a custom
 * message. On the first request, both the state definitions and the single state row are kept in
 * view state. The current state then decides which buttons are visible and the status colour. Warn
 * and Offline open the edit view with that state's default message and put the target state ID in
 * SaveButton's command argument. Online saves at once with the message "N/A". Save stamps the row,
 * writes it, calls App.InvalidateStateRow, logs the change and refreshes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor;
using Vallanor.Data;
using Vallanor.Data.SysDataTableAdapters;

namespace Vallanor.Admin.Sys {
    /// <summary>
    /// Summary description for ApplicationState.
    /// </summary>
    public partial class ApplicationState : CommonPage {

        protected void Page_Load(object sender, EventArgs e) {
            if (IsPostBack == false) {
                this.Configure();
            }
        }

        private void Configure() {
            // Both tables go into view state so later postbacks can edit StateDataRow, which is
            // row 0, and look up descriptions without querying again.
            this.StateTable = new SystemStatesTableAdapter().GetData();
            this.StateDataTable = new SystemStateDataTableAdapter().GetData();

            // FindBySystemStateID looks up the current state's description by its ID.
            this.StatusLabel.Text = this.StateTable.FindBySystemStateID(this.StateDataRow.SystemStateID).Description;
            this.MessageLabel.Text = this.StateDataRow.CustomMessage;

            // A state ID outside these three cases leaves the buttons and the colour as they were.
            switch ((SystemState)this.StateDataRow.SystemStateID) {
            case SystemState.Online:
                this.OnlineButton.Visible = false;
                this.WarnButton.Visible = true;
                this.OfflineButton.Visible = true;
                this.MessageButton.Visible = false;

                this.StatusLabel.ForeColor = System.Drawing.Color.Green;
                break;

            case SystemState.GoingOffline:
                this.OnlineButton.Visible = true;
                this.WarnButton.Visible = false;
                this.OfflineButton.Visible = true;
                this.MessageButton.Visible = true;

                this.StatusLabel.ForeColor = System.Drawing.Color.Orange;
                break;

            case SystemState.Offline:
                this.OnlineButton.Visible = true;
                this.WarnButton.Visible = false;
                this.OfflineButton.Visible = false;
                this.MessageButton.Visible = true;

                this.StatusLabel.ForeColor = System.Drawing.Color.Red;
                break;
            }
        }

        private SysData.SystemStatesDataTable StateTable {
            get {
                return (SysData.SystemStatesDataTable)this.ViewState["StateTable"];
            }
            set {
                this.ViewState["StateTable"] = value;
            }
        }

        private Vallanor.Data.SysData.SystemStateDataDataTable StateDataTable {
            get {
                return (Vallanor.Data.SysData.SystemStateDataDataTable)this.ViewState["StateDataTable"];
            }
            set {
                this.ViewState["StateDataTable"] = value;
            }
        }

        private Vallanor.Data.SysData.SystemStateDataRow StateDataRow {
            get {
                return this.StateDataTable[0];
            }
        }

        /// <summary>
        /// Fills the edit view from the chosen state's definition. For example, GoingOffline stores
        /// its integer value as a string in SaveButton's argument, and SaveButton_Command converts
        /// it back with ToInt.
        /// </summary>
        private void ConfigEdit(SystemState inState) {
            this.NewStatusLabel.Text = this.StateTable.FindBySystemStateID((int)inState).Description;
            this.MessageMemo.Text = this.StateTable.FindBySystemStateID((int)inState).Message;
            this.SaveButton.CommandArgument = inState.ToInt().ToString();
            this.MainMultiView.SetActiveView(this.EditView);
        }

        protected void WarnButton_Command(object sender, CommandEventArgs e) {
            this.ConfigEdit(SystemState.GoingOffline);
        }

        protected void OfflineButton_Command(object sender, CommandEventArgs e) {
            this.ConfigEdit(SystemState.Offline);
        }

        protected void OnlineButton_Command(object sender, CommandEventArgs e) {
            this.StateDataRow.SystemStateID = (int)SystemState.Online;
            this.StateDataRow.CustomMessage = "N/A";
            this.Save();
        }

        /// <summary>
        /// Edits only the current message. SaveButton's command argument is left as it is here.
        /// </summary>
        protected void MessageButton_Command(object sender, CommandEventArgs e) {
            this.NewStatusLabel.Text = this.StateTable.FindBySystemStateID(this.StateDataRow.SystemStateID).Description;
            this.MessageMemo.Text = this.StateDataRow.CustomMessage;
            this.MainMultiView.SetActiveView(this.EditView);
        }

        protected void SaveButton_Command(object sender, CommandEventArgs e) {
            if (this.ValidateData() == true) {
                // An empty argument keeps the current state, so only the message changes.
                if (e.CommandArgument.ToString() != string.Empty) {
                    this.StateDataRow.SystemStateID = e.CommandArgument.ToInt();
                }
                this.StateDataRow.CustomMessage = this.MessageMemo.Text.Trim();
                this.Save();
            }
            else {
                this.InfoPopup.ShowValidator();
            }
        }

        /// <summary>
        /// Both message checks run, and the result is read from Validator.IsValid rather than from
        /// their return values. The limit passed is 250.
        /// </summary>
        private Boolean ValidateData() {
            this.MessageMemo.Text.ValidateHasValue("Message");
            this.MessageMemo.Text.ValidateTrimmedLength("Message", 250);

            return Validator.IsValid;
        }

        /// <summary>
        /// InvalidateStateRow is called only after the updated row has been written.
        /// </summary>
        private void Save() {
            this.StateDataRow.Modified = App.GetNow();
            this.StateDataRow.ModifiedByEmployeeID = CurrentUser.EmployeeID;
            new SystemStateDataTableAdapter().Update(this.StateDataRow);
            App.InvalidateStateRow();
            EventManager.Log(EventLevel.Information, "User changed application state to: " + ((SystemState)this.StateDataRow.SystemStateID).ToString(), CurrentUser.EmployeeID);
            this.Refresh();
        }

        /// <summary>
        /// Leaves the edit view without saving by calling Refresh.
        /// </summary>
        protected void CancelButton_Command(object sender, CommandEventArgs e) {
            this.Refresh();
        }
    }
}
