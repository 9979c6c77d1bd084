/*
 * Admin page code-behind that, on every load, passes its DevExpress grid to
 * DevExpressExtensions.ConfigureFullEdit with one true and two false flags.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Vallanor.Data;
using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;

namespace Vallanor.Admin
{
    public class OfficeLocations : CommonPage
    {
        protected Vallanor.Controls.CrumbControl Crumb;
        protected System.Web.UI.WebControls.Label DescriptionLabel;
        protected DevExpress.Web.ASPxGridView.ASPxGridView LocationGridView;
        protected System.Web.UI.WebControls.ObjectDataSource LocationSource;

        protected void Page_Load(object sender, EventArgs e)
        {
            // This runs on postbacks too, because there is no IsPostBack check, so the grid setup
            // is applied again on every request.
            DevExpressExtensions.ConfigureFullEdit(LocationGridView, true, false, false);
        }
    }
}
