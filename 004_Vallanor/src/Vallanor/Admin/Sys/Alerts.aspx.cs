/*
 * Code-behind for an admin page that lists alerts in AlertGridView. Its buttons set
 * EmployeeVu.TopService.Status to "Started" or "Paused", clear alerts through a SendEmailAdapter,
 * or refresh the list. Each recognised command ends by rebinding the grid. The grid's DataBound
 * handler then relabels the start/stop button from the current status, so its next click sends the
 * opposite command. The view and error links open a popup and pass the clicked row's command
 * argument as the AlertID select parameter of AlertDetailSource.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using EmployeeVu;
using Vallanor.Data;
using Vallanor.Data.SysDataTableAdapters;

namespace Vallanor.Admin.Sys
{
    public partial class Alerts : Vallanor.Web.UI.Page
    {
		#region Properties

        private static SendEmailAdapter _sendEmail = null;

        /// <summary>
        /// Creates the adapter on first read and stores it in the static field, so later reads
        /// return that same instance.
        /// </summary>
        internal static SendEmailAdapter SendEmail
        {
            get
            {
                if (_sendEmail == null)
                    _sendEmail = new SendEmailAdapter();

                return _sendEmail;
            }
        }

        #endregion

		#region Event Handlers
		
		protected void Page_Init(object sender, System.EventArgs e)
		{
		}
	
		protected void Page_Load(object sender, EventArgs e)
        {
		}

		#endregion

		#region Alert Grid

        protected void StartStopButton_Command(object sender, CommandEventArgs e)
        {
            // Command names are lower-cased before matching, so the "Start" and "Stop" names set
            // in AlertGridView_DataBound match "start" and "stop" here.
            switch (e.CommandName.ToLower())
            {
                case "start":
                    EmployeeVu.TopService.Status = "Started";
                    break;

                case "stop":
                    EmployeeVu.TopService.Status = "Paused";
                    break;

                // An unrecognised command returns without rebinding the grid.
                default:
                    return;
            }
            AlertGridView.DataBind();
        }

        protected void ClearButton_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName.ToLower())
            {
                case "clear":
                    SendEmailAdapter se = new SendEmailAdapter();
                    se.ClearAlerts();
                    break;

                default:
                    return;
            }
            AlertGridView.DataBind();
        }

        protected void RefreshButton_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName.ToLower())
            {
                case "refresh":
                    // Refresh does nothing except reach the rebind below.
                    break;

                default:
                    return;
            }
            AlertGridView.DataBind();
        }

		protected void AlertGridView_DataBound(object sender, EventArgs e)
        {
            // For example, a status of "Paused" gives the label "Start Sending Alerts" and the
            // command "Start".
            StartStopButton.Text = (EmployeeVu.TopService.Status == "Started") ? "Stop Sending Alerts" : "Start Sending Alerts";
            StartStopButton.CommandName = (EmployeeVu.TopService.Status == "Started") ? "Stop" : "Start";
        }

        protected void DeleteButton_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandName.ToLower())
            {
                case "delete":
                    break;

                default:
                    return;
            }
            AlertGridView.DataBind();
        }

        protected void ViewAlertButton_Command(object sender, CommandEventArgs e)
        {
            AlertPopup.ShowOnPageLoad = true;
            // Setting the parameter's default value makes the detail source select this alert when
            // it next runs.
            AlertDetailSource.SelectParameters["AlertID"].DefaultValue = e.CommandArgument.ToString();
        }

        protected void ErrorLink_Command(object sender, CommandEventArgs e)
        {
            ErrorPopup.ShowOnPageLoad = true;
            AlertDetailSource.SelectParameters["AlertID"].DefaultValue = e.CommandArgument.ToString();
        }

		#endregion
	}
}
