/*
 * Does nothing but check access. A visitor with no login in session, or who is neither a system
 * admin nor has a nonzero supervisor level, is redirected to the default page, and the redirect
 * ends the response at once.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Vallanor.Data.SysTableAdapters;
using Vallanor.Data;

namespace Vallanor.Admin.Sys
{
	public class SysAdmins : System.Web.UI.Page
	{
		protected System.Web.UI.UserControl Crumb;
		protected Label DescriptionLabel;
		protected Label DescriptionLabel0;
		protected DevExpress.Web.ASPxGridView.ASPxGridView SysAdminGridView;
		protected ObjectDataSource SysAdminSource;

		protected void Page_Load(object sender, EventArgs e)
		{
			if (Session["LoginID"] == null)
			{
				Response.Redirect("~/Default.aspx",true);
			}
			int LoginID = Convert.ToInt32(Session["LoginID"]);
			LoginTableAdapter LoginInfo = new LoginTableAdapter();
			EmployeersTableAdapter ManagerInfo = new EmployeersTableAdapter();
			// & evaluates both lookups. Either system admin status or a nonzero supervisor level
			// lets the request through.
			if ((Convert.ToBoolean(LoginInfo.IsSysAdmin(LoginID)) == false & Convert.ToInt32(ManagerInfo.GetSupervisorLevel(LoginID)) == 0))
			{
				Response.Redirect("~/Default.aspx",true);
			}
		}
	}
}
