/*
 * Three user controls for page-level notices and a schedule list. ScheduleValidationControl sets
 * up its DevExpress grid on load, and the host page passes the employee, the draft flag and the
 * date range to its data source through Configure. LicenseStateControl and AppStateControl each
 * show a coloured banner panel based on shared state: the cached license in LicenseManager and the
 * application state row in App. AppStateControl can also end Page_Load by throwing when the system
 * is offline for the current user, and it shows or hides the admin and browser-warning panels.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;

using Vallanor.Controls;
using Vallanor.Data;

namespace Vallanor.Controls
{
    #region Schedule Validation

    /// <summary>
    /// Shows a schedule grid whose rows come from ScheduleSource, filtered by the parameters that
    /// Configure supplies.
    /// </summary>
    public class ScheduleValidationControl : System.Web.UI.UserControl
    {
        protected ASPxGridView ScheduleGridView;
        protected System.Web.UI.WebControls.ObjectDataSource ScheduleSource;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on every load, postbacks included, so the grid flags are set again each
            // time.
            DevExpressExtensions.Configure(ScheduleGridView, false, false, false, false, true, false, CustomizableList.None, false, false, false);
        }

        /// <summary>
        /// Sets each select parameter as a string. The ID and the flag use ToString, and both dates
        /// use ToShortDateString, which drops the time of day and follows the current culture's
        /// short date format. The values apply to selects that the data source performs after this
        /// call.
        /// </summary>
        public void Configure(int inEmployeeID, bool inDraft, DateTime inStartDate, DateTime inEndDate)
        {
            ScheduleSource.SelectParameters["inEmployeeID"].DefaultValue = inEmployeeID.ToString();
            ScheduleSource.SelectParameters["inDraft"].DefaultValue = inDraft.ToString();
            ScheduleSource.SelectParameters["inStartDate"].DefaultValue = inStartDate.ToShortDateString();
            ScheduleSource.SelectParameters["inEndDate"].DefaultValue = inEndDate.ToShortDateString();
        }
    }

    #endregion

    #region Licensing

    public class LicenseStateControl : System.Web.UI.UserControl
    {
        protected Panel LicenseStatePanel;
        protected System.Web.UI.WebControls.Label StateLabel;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Validity is tested first, so an invalid license shows only the validation message
            // even if it is also over its unit count. When both checks pass, the panel's
            // visibility is not changed.
            if (!LicenseManager.License.IsValid)
            {
                LicenseStatePanel.Visible = true;
                LicenseStatePanel.BackColor = Color.Red;
                StateLabel.ForeColor = Color.White;
                StateLabel.Text = "LICENSING ERROR - LICENSE DATA COULD NOT BE VALIDATED.";
            }
            else if (!LicenseManager.License.IsCompliant)
            {
                LicenseStatePanel.Visible = true;
                LicenseStatePanel.BackColor = Color.Red;
                StateLabel.ForeColor = Color.White;
                StateLabel.Text = "LICENSING ERROR - YOU HAVE EXCEEDED THE NUMBER OF AVAILABLE LICENSE UNITS";
            }
        }
    }

    #endregion

    #region App State

    public class AppStateControl : System.Web.UI.UserControl
    {
        protected Panel AppStatePanel;
        protected System.Web.UI.WebControls.Label StateLabel;
        protected System.Web.UI.WebControls.Panel SysAdminPanel;
        protected System.Web.UI.WebControls.Label SysAdminLabel;
        protected System.Web.UI.WebControls.Panel BrowserPanel;
        protected System.Web.UI.WebControls.Label BrowserLabel;
        protected System.Web.UI.WebControls.Label JavaScriptLabel;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Only Offline and GoingOffline change anything here; any other state leaves the
            // banner as it was.
            switch ((SystemState)App.StateRow.SystemStateID)
            {
                case SystemState.Offline:
                    // Show system message only to sysadmins and to the user who requested status change
                    if (CurrentUser.IsAtLeast(UserRole.SysAdmin) || (!App.StateRow.IsModifiedByEmployeeIDNull() && App.StateRow.ModifiedByEmployeeID == CurrentUser.EmployeeID))
                    {
                        // The null check is evaluated before ModifiedByEmployeeID is read, because
                        // reading a null column of a typed row throws.
                        AppStatePanel.Visible = true;
                        AppStatePanel.BackColor = Color.Red;
                        StateLabel.ForeColor = Color.White;
                        StateLabel.Text = "The system is currently offline and unavailable to standard users. They will see the following message: '" + App.StateRow.CustomMessage + "'";
                    }
                    else
                    {
                        // For every other user, Page_Load ends here with an exception that carries
                        // the configured offline message.
                        throw new ApplicationStateException(App.StateRow.CustomMessage);
                    }
                    break;
                case SystemState.GoingOffline:
                    // GoingOffline warns every user in gold and lets the page continue.
                    AppStatePanel.Visible = true;
                    AppStatePanel.BackColor = Color.Gold;
                    StateLabel.Text = App.StateRow.CustomMessage;
                    break;
            }

            // This runs for every system state, after the switch.
            SysAdminPanel.Visible = CurrentUser.IsAtLeast(UserRole.SysAdmin);
            // The browser warning shows only when the check result is present in Context.Items and
            // converts to false; if the value is absent, the panel stays hidden.
            BrowserPanel.Visible = (Context.Items["VallanorBrowserCheck"] != null && !Convert.ToBoolean(Context.Items["VallanorBrowserCheck"]));
        }
    }

    #endregion
}
