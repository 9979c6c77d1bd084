using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Vallanor.Data;

namespace Vallanor.Controls
{
	/// <summary>
	/// Controlls for adding context sensitive help links
	/// </summary>
	public partial class HelpControl : System.Web.UI.UserControl
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			// Make visible if help link is specified
			if (IsPostBack == false && Bookmark != null && Bookmark.Trim() != string.Empty)
			{
				string url = PageManager.GetHelpUrl(this.Bookmark);

				// An empty URL means no help exists for this bookmark, so the link stays hidden.
				if (url != string.Empty)
				{
					HelpLink.NavigateUrl = url;
					HelpLink.Visible = true;
				}
			}
		}

		/// <summary>
		/// Gets or sets the bookmark.
		/// </summary>
		/// <value>The bookmark.</value>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Help Options")]
		public string Bookmark { get; set; }
	}
}
