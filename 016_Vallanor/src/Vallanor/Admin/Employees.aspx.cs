/*
 * Page code-behind with an empty load handler; it adds no behaviour of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor;
using Vallanor.Data;

namespace Vallanor.Admin
{
    public partial class Employees : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
