/*
 * Code-behind for the Calendars admin page, derived from CommonPage, whose own lifecycle handlers
 * add no logic.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Vallanor.Admin
{
    public partial class Calendars : CommonPage
    {
        #region Page Event Handling

        /// <summary>
        /// Runs before Page_Load in the page lifecycle and performs no work.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
