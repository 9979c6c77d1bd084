/*
 * Sets the system administrator grid up for full editing with three options off.
 */
using System;
using DevExpress.Web.ASPxGridView;

namespace Vallanor.Admin.Sys
{
	public partial class SysAdmins : CommonPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			DevExpressExtensions.ConfigureFullEdit(this.SysAdminGridView, false, false, false);
		}
	}
}
