/*
 * Holds the site-wide error message: setting a non-empty one swaps the main table for the error
 * table, shows the text and logs it.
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
	public partial class MasterPage : System.Web.UI.MasterPage
	{
		private string errorMessage;

		protected void Page_Load(object sender, EventArgs e)
		{

		}
		public string ErrorMessage
		{
			get { return errorMessage; }
			// A null or empty value is only stored; it does not restore the main table.
			set
			{
				errorMessage = value;
				if ( String.IsNullOrEmpty(value) == false )
				{
					// Flip flop the tables
					MainTable.Visible = false;
					ErrorTable.Visible = true;

					ErrorLabel.Text = value;

					// Place this in the log so we can address it later
					global_asax.LogError(value);
				}
			}
		}
	}
}
