using System;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;

namespace Vallanor
{
    /// <summary>
    /// Page showing an employee's work schedule.
    /// </summary>
    public class WorkSchedule : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // With no id in the query string, the current user's own schedule is shown.
            if (!IsPostBack)
                this.EmployeeView.Configure(GetQueryStringInt("id", CurrentUser.EmployeeID), EmployeeViewMode.Schedule);
        }

        #region Web Form Designer generated code
        // Declarations of controls placed here by the previous Web Form Designer ensure compile-time safe code.
        protected Vallanor.Controls.CrumbControl Crumb;
        protected Vallanor.Controls.EmployeeViewControl EmployeeView;
        #endregion
    }
}
