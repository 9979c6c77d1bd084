/*
 * Home page: on the first GET it shows the signed-in user's own employee record in Home mode.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Vallanor
{
	public partial class Default : CommonPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!(this.IsPostBack))
			{
				this.EmployeeView.Configure(CurrentUser.EmployeeID, EmployeeViewMode.Home);
			}
		}
	}
}
