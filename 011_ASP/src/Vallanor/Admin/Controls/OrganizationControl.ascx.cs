using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Vallanor.Controls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.Data;
using Vallanor.Data;
using Vallanor.Data.OrgDataTableAdapters;

namespace Vallanor.Admin.Controls
{
	public partial class OrganizationControl
	{
	}
}
