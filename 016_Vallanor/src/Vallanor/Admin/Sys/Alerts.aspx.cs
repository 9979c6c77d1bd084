/*
 * Lists alerts in a grid and lets the user start or stop alert sending, clear sent alerts, delete
 * a single alert and open detail or error popups. On the first request, Configure sets the
 * start/stop button's text and command argument from whether AlertManager.Current exists and is
 * alive. StartStopButton_Command reads that argument back to decide what to do. Both popup
 * handlers share AlertDetailSource and set its AlertID parameter before showing.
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
    /// Summary description for Alerts.
    /// </summary>
    public partial class Alerts : CommonPage {

        protected void Page_Load(object sender, EventArgs e) {
            DevExpressExtensions.Configure(this.AlertGridView, false, false, false, false, true, true, CustomizableList.None, false, false, false);

            if (IsPostBack == false) {
                this.Configure();
            }
        }

        private void Configure() {
            // Sending counts as running only when a current manager exists and IsAlive is true.
            // Any other case offers Start.
            if (AlertManager.Current != null && AlertManager.Current.IsAlive == true) {
                this.StartStopButton.Text = "Stop Sending Alerts";
                this.StartStopButton.CommandArgument = "Stop";
            }
            else {
                this.StartStopButton.Text = "Start Sending Alerts";
                this.StartStopButton.CommandArgument = "Start";
            }
        }

        protected void ViewAlertButton_Command(object sender, CommandEventArgs e) {
            this.AlertDetailSource.SelectParameters["AlertID"].DefaultValue = e.CommandArgument.ToString();
            this.AlertPopup.Show();
        }

        protected void ErrorLink_Command(object sender, CommandEventArgs e) {
            this.AlertDetailSource.SelectParameters["AlertID"].DefaultValue = e.CommandArgument.ToString();
            this.ErrorPopup.Show();
        }

        protected void RefreshButton_Command(object sender, CommandEventArgs e) {
            this.Refresh();
        }

        protected void StartStopButton_Command(object sender, CommandEventArgs e) {
            // Stop disables alerts before stopping them, and Start enables them before starting.
            // Refresh then rebuilds the button for the new state.
            if (e.CommandArgument.ToString() == "Stop") {
                AlertManager.DisableAlerts();
                AlertManager.StopAlerts();
            }
            else {
                AlertManager.EnableAlerts();
                AlertManager.StartAlerts();
            }

            this.Refresh();
        }

        protected void ClearButton_Command(object sender, CommandEventArgs e) {
            new AlertsTableAdapter().DeleteAllSent();
            EventManager.Log(EventLevel.Information, "User cleared all sent alerts", CurrentUser.EmployeeID);
            this.Refresh();
        }

        protected void DeleteButton_Command(object sender, CommandEventArgs e) {
            // Only the grid is rebound here, so the start/stop button is not rebuilt after a
            // single delete.
            new AlertsTableAdapter().DeleteByID(e.CommandArgument.ToInt());
            this.AlertGridView.DataBind();
        }

        protected void AlertGridView_DataBound(object sender, EventArgs e) {
            // The first grid column is shown only while a filter expression is set.
            this.AlertGridView.Columns[0].Visible = this.AlertGridView.FilterExpression != string.Empty;
        }
    }
}
