/*
 * A tabbed page with calendar, employee-list and balance tabs. Picker handlers are attached on
 * every load. On the first load the leave-type combo is bound with "(All)", value -1, inserted in
 * front and selected. The active tab comes from DefaultView when it names an existing tab,
 * otherwise from the tab remembered in session. PreRender saves the active tab per page path, and
 * changing tabs binds only that tab's control.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxTabControl;

namespace Vallanor
{
    /// <summary>
    /// Page that allows an employee to view employee-specific information
    /// </summary>
    public partial class MyEmployees : CommonPage
    {
        #region Page Events and Public Methods

        protected void Page_Load(object sender, EventArgs e)
        {
            BalancePicker.ScopeSelected += new EventHandler<ScopeSelectedEventArgs>(BalancePicker_ScopeSelected);
            BalancePicker.EmployeeSelected += new EventHandler<EmployeeSelectedEventArgs>(BalancePicker_EmployeeSelected);

            if (IsPostBack == false)
            {
                //check redirect
                CheckViewRedirect();

                //Fill leave type combo
                LeaveTypeCombo.DataBind();
                // DataBound has already inserted "(All)" by this point, so the item selected here
                // is "(All)", with value -1.
                LeaveTypeCombo.SelectFirst();

                if (DefaultView != null)
                {
                    TabPage myPage = MainPageControl.TabPages.FindByName(DefaultView.ToString());
                    if(myPage != null)
                    {
                        MainPageControl.ActiveTabPage = myPage;
                    }
                } else if (ActiveTabName != null)
                {
                    MainPageControl.ActiveTabPage = MainPageControl.TabPages.FindByName(ActiveTabName);
                }
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Saved at PreRender so that it includes any tab change handled earlier in this
            // request.
            ActiveTabName = MainPageControl.ActiveTabPage.Name;
        }

        private string ActiveTabName
        {
            get { return (string)Session[Request.Path + "_Tab"]; }
            set { Session[Request.Path + "_Tab"] = value; }
        }

        #endregion

        #region Private Properties and Methods

        private void BalancePicker_EmployeeSelected(object sender, EmployeeSelectedEventArgs e)
        {
            // A picked employee ID of -1 is ignored, leaving TimeBalance unchanged.
            if(e.Args.EmployeeID != -1)
                TimeBalance.ConfigureForEmployee(e.Args.EmployeeID, LeaveTypeCombo.Value.ToInt(), null);
        }

        private void BalancePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
        {
            // The leave type chosen in the combo applies; -1 means all leave types.
            TimeBalance.ConfigureForScope(e.Args, LeaveTypeCombo.Value.ToInt(), null);
        }

        #endregion

        #region Protected Event Handlers

        protected void LeaveTypeCombo_DataBound(object sender, EventArgs e)
        {
            // Inserted in the DataBound handler because binding replaces the items; -1 stands for
            // all leave types.
            LeaveTypeCombo.Items.Insert(0, new ListEditItem("(All)", -1));
        }

        protected void LeaveTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            TimeBalance.ConfigureForLeaveType(LeaveTypeCombo.Value.ToInt());
        }

        /// <summary>
        /// Only the control on the newly active tab is bound, so the other tabs are not bound on
        /// this request.
        /// </summary>
        protected void MainPageControl_ActiveTabChanged(object source, TabControlEventArgs e)
        {
            switch (e.Tab.Name)
            {
                case "Calendar":
                    GanttCalendar.DataBind();
                    break;
                case "Employees":
                    EmployeeList.DataBind();
                    break;
                case "Balance":
                    TimeBalance.DataBind();
                    break;
            }
        }

        #endregion
    }
}
