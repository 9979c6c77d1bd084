/*
 * Sets up the leave requests page: with a valid license and a profile that neither must change its
 * password nor is unauthorized, it titles the page, shows the breadcrumb and builds the request
 * history list on every load, postbacks included. Users who must change their password are
 * redirected to ChangePassword.aspx, and other failing states render without the list.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxNavBar;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxTabControl;
using DevExpress.Web.ASPxPageControl;
using Brettle.Web.NeatUpload;
using Vallanor.Data;

namespace Vallanor
{
    public partial class LeaveRequests : LicensedPage
    {
        protected override void OnLoad(EventArgs e)
        {
            // Call the base method
            base.OnLoad(e);

            // Check if the licenses state is valid and the user has database access
            if (this.LicenseState == LicenseState.Valid && this.ProfileState != ProfileState.MustChangePassword && this.ProfileState != ProfileState.Unauthorized)
            {
                this.Page.Title = "Leave Requests";
                this.Crumb.ShowCrumb = true;

                this.LeaveRequestList.BuildHistoryList();
            }
            else if (this.ProfileState == ProfileState.MustChangePassword)
            {
                // Redirect to change password page
                this.Response.Redirect(RelativePath + "ChangePassword.aspx");
            }
        }

    }
}
