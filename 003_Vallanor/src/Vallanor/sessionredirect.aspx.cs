using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Vallanor {
	/// <summary>
	/// Declares no members; whatever it shows comes from its markup and base class.
	/// </summary>
	public partial class SessionRedirect {
	}
}
