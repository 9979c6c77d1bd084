using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxEditors;

namespace Vallanor
{
    public partial class Eula : ResourcePage
    {
        /// <summary>
        /// The page title is set in every state, but the agreement text loads only for a valid
        /// licence and an authorised profile.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Call the base method
            base.OnLoad(e);

            // Set the page title
            this.Page.Title = "End User License Agreement";

            // Check if the licenses state is valid and the user has database access
            if (this.LicenseState == LicenseState.Valid && this.ProfileState != ProfileState.MustChangePassword && this.ProfileState != ProfileState.Unauthorized)
            {
                // Set the eula memo text
                this.EulaMemo.Text = this.GetStringResource("Eula");
            }
            else
            {
                // Set the error message
                this.Master.ErrorMessage = "*FAILED to load EULA text";
            }
        }

        /// <summary>
        /// Only the "Okay" argument is acted on; any other command argument does nothing.
        /// </summary>
        protected void AcceptButton_Command(object sender, CommandEventArgs e)
        {
            switch ((string)e.CommandArgument)
            {
                case "Okay":
                    // The consent lasts only as long as the session.
                    this.Session["AcceptAgreement"] = "yes";
                    // Redirect ends the response here, so the break after it is never reached.
                    this.Response.Redirect(this.RelativePath + "Default.aspx");
                    break;
            }
        }
    }
}
