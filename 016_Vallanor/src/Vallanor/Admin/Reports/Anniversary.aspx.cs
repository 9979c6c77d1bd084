/*
 * A report page that remembers the month picked in MonthCombo in session state. On the first load
 * the combo takes the stored month, or the current month when none is stored. Each later change of
 * selection writes the month back, so it survives leaving the page and coming back. The employee
 * grid is configured on every request.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxScheduler.Controls;
using static Vallanor.Data.SysData;


namespace Vallanor.Admin.Reports
{
    /// <summary>
    /// Report on employee anniversary dates
    /// </summary>
    public partial class Anniversary : CommonPage
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            EmployeeGridView.Configure(false, false, false, false, false, true, CustomizableList.None, false, false, false);
            if (IsPostBack == false)
            {
                MonthCombo.Month = Month;
            }
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// The currently selected month
        /// </summary>
        private int Month
        {
            get {
                int myMonth = DateTime.Today.Month;
                // The session key is the request path plus "_Month", so each page keeps its own
                // month; with nothing stored, a session in March gives 3 from DateTime.Today.
                if (Session[Request.Path + "_Month"] != null) myMonth = (int)Session[Request.Path + "_Month"];
                return myMonth;
            }
            set { Session[Request.Path + "_Month"] = value; }
        }

        #endregion

        #region Protected Event Handlers

        protected void MonthCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Month = MonthCombo.Month;
        }

        #endregion


    }
}
