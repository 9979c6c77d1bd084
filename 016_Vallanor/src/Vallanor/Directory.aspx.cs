/*
 * Shows the directory grid and stops with a UserAccessException when the system configuration
 * turns the directory off. Each request configures the grid with Excel export, search and the
 * Directory customizable column list. After binding, the first column is shown only while a filter
 * is applied.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxSiteMapControl;
using DevExpress.Web.ASPxPopupControl;
using Vallanor.Controls;
using Vallanor.Data;

namespace Vallanor
{
    public partial class Directory : CommonPage
    {
        // 20: page/control events
        protected void Page_Load(object sender, EventArgs e)
        {
            // Deny user access if they can't see the directory
            if (!ConfigManager.ConfigRow.EnableDirectory)
            {
                throw new UserAccessException(
                    "You cannot access this feature.");
            }

            // Configure screen objects
            bool enableExcel = true;
            bool enableSearch = true;
            CustomizableList customizable = CustomizableList.Directory;
            DevExpressExtensions.Configure(DirectoryGridView, false, false, false, false,
                enableExcel, enableSearch, customizable, false, false, false);
        }

        /// <summary>
        /// The first column is visible only while FilterExpression is non-empty, so it appears once
        /// the user filters the grid and hides again when the filter is cleared.
        /// </summary>
        protected void DirectoryGridView_DataBound(object sender, EventArgs e)
        {
            // Show/hide column
            DirectoryGridView.Columns[0].Visible = DirectoryGridView.FilterExpression
                != string.Empty;
        }

    }
}
