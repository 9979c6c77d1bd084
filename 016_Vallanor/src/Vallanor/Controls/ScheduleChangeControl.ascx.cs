/*
 * Lists ChangeSource rows in a compact grid, filtered by an employee ID that the host passes
 * through Configure into the data source's select parameter.
 */
#region Using

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxGridView;

#endregion

namespace Vallanor.Controls
{
	public partial class ScheduleChangeControl : System.Web.UI.UserControl
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			bool lIsCompact = true;

			ChangeGridView.Configure(false, false, false, false, lIsCompact, false, CustomizableList.None, false, false, false);
		}
		///<summary>
		/// Configures the data source for use with an employee
		///</summary> 
		public void Configure(int inEmployeeID)
		{
			// The select parameter's default value takes text, so the ID goes in as its decimal
			// string.
			ChangeSource.SelectParameters["inEmployeeID"].DefaultValue = inEmployeeID.ToString();
		}
	}
}
