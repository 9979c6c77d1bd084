using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Vallanor
{
	public partial class Error : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			if (!(this.IsPostBack))
			{
				// Try to get the exception and url from session state.
				Exception exception = null;
				string exceptionUrl = null;
				try
				{
					// Session reads are wrapped because session may be unavailable on this page.
					// Each value is cleared after reading, so a refresh does not report the same
					// error twice.
					exception = (Exception)Session["LastException"];
					Session["LastException"] = null;
					exceptionUrl = (string)Session["LastExceptionUrl"];
					Session["LastExceptionUrl"] = null;
				}
				catch { }

				// If not, try to get them from the HTTP context.
				if (exception == null)
				{
					// Falls back to the server's last error when nothing was stored in session.
					// ClearError stops further default error handling.
					exception = this.Server.GetLastError();
					this.Server.ClearError();
				}
				if (exceptionUrl == null) exceptionUrl = this.Request.Url.ToString();

				// Handle the error.
				if (exception != null)
				{
					// Handle the exception.
					ErrorManager errorManager = new ErrorManager();
					errorManager.HandleException(exception, exceptionUrl);

					// Configure the caption.
					this.Page.Title = errorManager.UserCaption;
					this.PageTitleLabel.Text = errorManager.UserCaption;

					// Configure the message.
					this.ErrorLabel.Text = errorManager.UserMessage.FormatForWeb();
				}
				else
				{
					// Go to home page.
					this.Response.Redirect(PageIndex.Home.GetUrl());
				}
			}
		}
	}
}
