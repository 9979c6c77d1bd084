/*
 * On every request, postbacks included, the page's only server-side step is calling
 * ConfigureFullEdit(true) on TitleGridView.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;

namespace Vallanor.Admin
{
    /// <summary>
    /// Maintenance for employee job titles
    /// </summary>
    public partial class JobTitles : CommonPage
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            TitleGridView.ConfigureFullEdit(true);
        }

        #endregion

    }
}
