/*
 * Admin page code-behind with no logic of its own; Page_Load is empty, so any behaviour lies in
 * the declared controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Vallanor.Data;

namespace Vallanor.Admin.Sys
{
	public partial class UserActivity : CommonPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{

		}
	}
}
