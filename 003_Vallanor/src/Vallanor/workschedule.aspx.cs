/*
 * Declares a crumb control and an employee view for a BaseStatePage page that implements IBhrPage,
 * sharing its base, interface and view type with Default and adding no logic.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.DataVisualization.Charting;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxTabControl;
using DevExpress.Web.ASPxPopupControl;

namespace Vallanor {
	public class WorkSchedule : BaseStatePage, IBhrPage {
		protected Controls_CrumbControl				Crumb;
		protected Controls_EmployeeViewControl		EmployeeView;
	}
}
