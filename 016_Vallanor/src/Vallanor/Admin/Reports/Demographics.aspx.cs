/*
 * A report page whose grid source is bound only when EmployeePicker raises ScopeSelected. The
 * handler is attached on every load because event subscriptions are not kept between requests. The
 * picker is set to all employees only on the first load, so a choice made later is not
 * overwritten.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxGridView;
using static Vallanor.Data.SysData;

namespace Vallanor.Admin.Reports
{
    /// <summary>
    /// Report on demographic information for employees
    /// </summary>
    public partial class Demographics : CommonPage
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            EmployeePicker.ScopeSelected += new EventHandler<ScopeSelectedEventArgs>(EmployeePicker_ScopeSelected);
            DemoGridView.Configure(false, false, false, false, true, false, CustomizableList.None, false, false, false);
            if (IsPostBack == false)
            {
                EmployeePicker.Configure(EmployeeScope.AllEmployees);
            }
        }

        #endregion

        #region Private Methods

        void EmployeePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
        {
            e.Args.Bind(DemoSource);
        }

        #endregion

    }
}
