/*
 * Shows the employee named by the "id" query value, with -1 when it is absent, in manager mode.
 */
using System;

namespace Vallanor
{
	public partial class Employee : CommonPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!this.IsPostBack)
			{
				this.EmployeeView.Configure(this.GetQueryStringInt("id", -1), EmployeeViewMode.Manager);
			}
		}
	}
}
