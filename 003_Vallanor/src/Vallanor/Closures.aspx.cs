/*
 * Sets up the closed-dates page: when the license is valid and the profile neither must change its
 * password nor is unauthorized, it titles the page, shows the breadcrumb and binds the calendar
 * picker and grid. Users who must change their password are redirected instead, and other failing
 * states get no binding.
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
    public partial class Closures : LicensedPage
    {



        protected override void OnLoad(EventArgs e)
        {
            // Call the base method
            base.OnLoad(e);

            // Check if the licenses state is valid and the user has database access
            if (this.LicenseState == LicenseState.Valid && this.ProfileState != ProfileState.MustChangePassword && this.ProfileState != ProfileState.Unauthorized)
            {
                this.Page.Title = "Closed Dates";
                this.Crumb.ShowCrumb = true;

                // The combo is bound and reset to its first item only on the first load, so a
                // postback keeps the calendar the user picked; the grid below is rebound on every
                // request.
                if (!this.IsPostBack)
                {
                    this.CalendarCombo.DataBind();
                    this.CalendarCombo.SelectedIndex = 0;
                }

                this.CalendarGridView.DataBind();


            }
            else if (this.ProfileState == ProfileState.MustChangePassword)
            {
                // Redirect to change password page
                this.Response.Redirect(RelativePath + "ChangePassword.aspx");
            }
        }
    }
}
