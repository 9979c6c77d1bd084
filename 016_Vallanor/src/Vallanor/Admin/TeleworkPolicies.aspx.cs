/*
 * Backs an admin page whose policy grid is set up for full editing on every load, postbacks
 * included, and whose new rows start with approval required.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using DevExpress.Web.Data;
using DevExpress.Web.ASPxGridView;

using Vallanor.Data;
using Vallanor.Data.OrgDataTableAdapters;

namespace Vallanor.Admin
{
    public class TeleworkPolicies : CommonPage
    {
        protected Vallanor.Controls.CrumbControl Crumb;
        protected Label Label1;
        protected ASPxGridView PolicyGridView;
        protected ObjectDataSource PolicySource;
        protected ObjectDataSource PeriodSource;

        protected void Page_Load(object sender, EventArgs e)
        {
            PolicyGridView.ConfigureFullEdit(true);
        }

        protected void PolicyGridView_InitNewRow(object sender, ASPxDataInitNewRowEventArgs e)
        {
            // This only seeds the insert form, so the user can still clear the flag before saving.
            e.NewValues["ApprovalRequired"] = true;
        }
    }
}
