/*
 * Code-behind for an admin page that edits resource entries in a DevExpress grid. The grid is
 * configured on every load. Each insert, update or delete made through the grid calls
 * ConfigManager.InvalidateLocalResources, so ConfigManager's local resources are invalidated after
 * every change.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Vallanor.Controls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;

namespace Vallanor.Admin.Settings
{
    public partial class Resources : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            ResourceGridView.ConfigureFullEdit(false,false, false);

        }


        protected void ResourceGridView_RowInserted(object sender, ASPxDataInsertedEventArgs e)
        {
            ConfigManager.InvalidateLocalResources();
        }

        protected void ResourceGridView_RowDeleted(object sender, ASPxDataDeletedEventArgs e)
        {
            ConfigManager.InvalidateLocalResources();
        }

        protected void ResourceGridView_RowUpdated(object sender, ASPxDataUpdatedEventArgs e)
        {
            ConfigManager.InvalidateLocalResources();
        }
    }
}
