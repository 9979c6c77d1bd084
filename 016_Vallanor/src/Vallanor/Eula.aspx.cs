/*
 * Shows the EULA text from the assembly resources on every request. On the first load the accept
 * button and label are shown only when the user has not yet accepted. Accepting records this
 * through LicenseManager and redirects to the home page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor.Properties;

namespace Vallanor
{
    /// <summary>
    /// Page for displaying the terms of service (EULA)
    /// </summary>
    public partial class Eula : CommonPage
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            EulaMemo.Text = Resources.Eula;

            if (IsPostBack == false)
            {
                AcceptButton.Visible = LicenseManager.UserAcceptedEula == false;
                AcceptLabel.Visible = LicenseManager.UserAcceptedEula == false;
            }
        }

        protected void AcceptButton_Command(object sender, CommandEventArgs e)
        {
            LicenseManager.AcceptEula();
            Response.Redirect(PageIndex.Home.GetUrl());
        }
        #endregion

    }
}
