/*
 * A BaseStatePage page that implements IBhrPage; its only declared control is an employee view,
 * and it adds no logic.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.UI.DataVisualization.Charting;
using DevExpress.Web;
using DevExpress.Data;


namespace Vallanor {
	public class Default : BaseStatePage, IBhrPage {
		protected Controls_EmployeeViewControl		EmployeeView;
	}
}
