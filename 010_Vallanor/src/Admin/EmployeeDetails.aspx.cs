using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Vallanor.Employees;

namespace Vallanor.Admin
{
    /// <summary>
    /// Code associated with Employee Details page
    /// </summary>
    public partial class EmployeeDetails : System.Web.UI.Page
    {
        #region Page_Load(...)
        /// <summary>
        /// Subscribe to events and load content as needed
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Nothing loads until the session holds an employee ID.
                if (TypeUtils.IsSessionInitialized())
                {
                    // If EmployeeID is not passed, pass the current loggeed in employee.
                    if (Request.Params["EmployeeID"] == null)
                    {
                        // The redirect carries the signed-in employee's ID from the session and
                        // keeps the original query, so a request like Action=showbalances still
                        // applies on the reloaded page.
                        Response.Redirect("~/Admin/EmployeeDetails.aspx?EmployeeID=" + Session[SessionKey.EmployeeID] + "&" + Request.Url.Query.TrimStart('?'));
                        return;
                    }

                    if(Request.Params.Get("Action") == "showbalances")
                    {
                        // The index is guarded because the balances tab is the fifth tab, at index
                        // 4.
                        if (MainPageControl.TabPages.Count > 4)
                        {
                            MainPageControl.ActiveTabIndex = 4;
                        }
                        // Returning here skips loading the other panels, so on this path only the
                        // basic details and balances tabs are loaded.
                        BasicPanel.LoadPanel();
                        BalancesPanel.LoadPanel(BasicPanel.CurrentEmployeeID);
                        return;
                    }


                    // Setup page drill down, By defalt show it.
                    BuildCrumb(trail); 
                    

                    //load employee basic details and demographic tabs.
                    BasicPanel.LoadPanel();
                    DemoPanel.LoadPanel();
                    // The history log is keyed to the same employee, and that ID is only set after
                    // BasicPanel loads.
                    DataLog.RecordKey = BasicPanel.CurrentEmployeeID;
                    SummaryPanel.LoadPanel(BasicPanel.CurrentEmployeeID);
                }
            }
        }
        #endregion
         
        #region MainPageControl_ActiveTabChanged(...)
        /// <summary>
        /// Load content based on tab selection.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="e"></param>
        protected void MainPageControl_ActiveTabChanged(object source, DevExpress.Web.ASPxTabControl.TabControlEventArgs e)
        {
            EmployeeControlBase control = null;
            // These indexes must follow the tab order in the markup; moving a tab means updating
            // both.
            switch (MainPageControl.ActiveTabIndex)
            {
                case 0: control = SummaryPanel;
                   break;
                case 1: control = BasicPanel;
                   break;
                case 2: control = OrgPanel;
                   break;
                case 3: control = PoliciesPanel;
                   break;
                case 4: control = BalancesPanel;
                    break;
                case 5: control = DemoPanel;
                    break;
                case 6: control = DataLog;
                    break;
            }
            // Every tab loads for the employee shown in the basic details panel, which was loaded
            // on the first request.
            control.LoadPanel(BasicPanel.CurrentEmployeeID);            
        }
        #endregion     
    }
}
