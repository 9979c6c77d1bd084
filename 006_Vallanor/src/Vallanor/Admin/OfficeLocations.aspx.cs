/*
 * Page class whose only handler is empty, so loading it runs no custom code.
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
    public partial class OfficeLocations : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request, postbacks included, and changes no controls.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
