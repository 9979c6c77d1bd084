using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxEditors;

using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;

namespace Vallanor
{
    public partial class Closures : CommonPage
    {
        /// <summary>
        /// Grid configuration runs on every request, postbacks included, while the combo selections
        /// are set only on first load so later postbacks keep the user's choices.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            CalendarGridView.Configure();

            if (!IsPostBack)
            {
                // Configure controls using data from the currently logged in user.
                // Note that assertions don't apply here since the user is always authorized
                // for their own record.
                ViewEmployeesDetailedRow eeRow = new ViewEmployeesDetailedTableAdapter().GetDataByID(CurrentUser.EmployeeID)[0];

                CalendarCombo.DataBind();
                // DataBind must run before SelectByValue, or the combo has no items to match
                // against.
                CalendarCombo.SelectByValue(eeRow.CalendarID);

                YearCombo.DataBind();
                YearCombo.SelectByValue(DateTime.Today.Year);
            }
        }
    }
}
