using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using DevExpress.Web.Data;
using DevExpress.Web.ASPxEditors;

using Vallanor.Data.EeDataTableAdapters;
using Vallanor.Data.OrgDataTableAdapters;


namespace Vallanor.Controls
{
    /// <summary>
    /// Employee dropdown filtered by a scope dropdown. Scope item values have the form
    /// "scope|recordID", e.g. department 12 gives "ByDepartment-value|12"; scopes needing no record
    /// use -1.
    /// </summary>
    public class EmployeePickerControl : System.Web.UI.UserControl
    {
        /// <summary>
        ///  Event raised when an employee is selected.
        /// </summary>
        public event EventHandler<EmployeeSelectedEventArgs> EmployeeSelected;

        /// <summary>
        ///  Event raised when a scope is selected.
        /// </summary>
        public event EventHandler<ScopeSelectedEventArgs> ScopeSelected;

        protected Panel ListPanel;
        protected Label ListCaptionLabel;
        protected ASPxComboBox EmployeeCombo;
        protected ObjectDataSource EmployeeSource;
        protected ASPxComboBox ScopeCombo;
        protected Panel AdminPanel;
        protected CheckBox ActiveCheck;

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Scope Options")]
        public bool ShowEmployeeList { get; set; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Scope Options")]
        public bool ShowMe { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Scope Options")]
        public bool ShowPublicOptions { get; set; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Scope Options")]
        [System.ComponentModel.DefaultValue(false)]
        public bool IncludeMeWithReports { get; set; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Scope Options")]
        public bool ShowAdminOptions { get; set; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Scope Options")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowAll { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Scope Options")]
        public bool ShowListCaption { get; set; }

        // Disable automatic postback of the employee dropdown.
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Scope Options")]
        public bool DisableEmployeePostBack { get; set; }

        [System.ComponentModel.Category("Scope Options")]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public bool AddNA { get; set; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Scope Options")]
        public bool HideAllEmployees { get; set; }

        /// <summary>
        /// Set private member for default value.
        /// </summary>
        private int? _defaultEmployeeID = null;

        /// <summary>
        /// Auto-properties ignore DefaultValue attributes, so the true defaults must be set here to
        /// match them.
        /// </summary>
        public EmployeePickerControl()
        {
            ShowEmployeeList = true;
            ShowMe = true;
            ShowAdminOptions = true;
        }

        /// <summary>
        ///  New event to handle the initial loading for default form functionality.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            ConfigureIfRequired();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            ConfigureIfRequired();
        }

        /// <summary>
        /// Runs at most once per view-state lifetime and only when visible; PreRender catches a
        /// control made visible after Page_Load.
        /// </summary>
        private void ConfigureIfRequired()
        {
            if (!IsConfigured && Visible)
            {
                Configure();
            }
        }

        /// <summary>
        /// Kept in ViewState so postbacks do not rebuild the scope list and lose the user's
        /// selection.
        /// </summary>
        private bool IsConfigured
        {
            get
            {
                bool result = false;
                if (ViewState["IsConfigured"] != null)
                {
                    result = (bool)ViewState["IsConfigured"];
                }
                return result;
            }
            set
            {
                ViewState["IsConfigured"] = value;
            }
        }

        /// <summary>
        /// New method to allow the parent to reload state information from a session variable.
        /// </summary>
        public void LoadState()
        {
            // State is keyed by request path, so each page keeps its own picker state in the
            // session.
            string sessionParams = (string)Session[Request.Path + "_Scope"];
            if (sessionParams != null)
            {
                // Restore scope items.
                string[] parts = sessionParams.Split('|');
                // The stored string must be a "scope|recordID" pair as written by SaveState; a
                // value without a "|" fails on parts[1].
                EmployeeScope scope = (EmployeeScope)parts[0].ToInt();
                int inRecordID = parts[1].ToInt();

                // Restore employee setting; before Configure, which binds the list and selects it.
                int? inEmployeeID = (int?)Session[Request.Path + "_EmployeeID"];
                if (inEmployeeID != null)
                {
                    this.SetDefaultEmployeeID((int)inEmployeeID);
                }
                Configure(scope, inRecordID);
            }
        }

        /// <summary>
        /// New method to allow the parent to remember state information across postbacks.
        /// </summary>
        public void SaveState()
        {
            Session[Request.Path + "_EmployeeID"] = this.SelectedEmployeeID;
            Session[Request.Path + "_Scope"] = ScopeCombo.Value;
        }

        /// <summary>
        ///  Set the EmployeeID that will be preferred in the default list.
        /// </summary>
        /// <remarks>
        ///  This call is used by the parent and must be called prior to the 
        ///  default Page_Load event to override the default behavior.
        /// </remarks>
        public void SetDefaultEmployeeID(int inEmployeeID)
        {
            // The data source is also given the id so the specific employee can be part of the
            // list, not only selected.
            EmployeeSource.SelectParameters["SpecificEmployeeID"].DefaultValue = inEmployeeID.ToString();
            _defaultEmployeeID = inEmployeeID;
            // Configuration will be completed in the Page_Load event if not configured previously.
        }

        /// <summary>
        ///  Get the current EmployeeID value of the dropdown list.
        /// </summary>
        /// <remarks>
        ///  If nothing is selected (empty list) null will be returned.
        /// </remarks>
        public int? SelectedEmployeeID 
        {
            get 
            {
                int? result = null;
                // Null when the list is empty or the N/A item is chosen.
                if (EmployeeCombo.Value != null) result = EmployeeCombo.Value.ToInt();
                return result;
            }
        }

        /// <summary>
        /// Get the name of the selected employee
        /// </summary>
        public string SelectedEmployee
        {
            get
            {
                return EmployeeCombo.Text;
            }
        }

        public void Disable()
        {
            EmployeeCombo.Enabled = false;
            ScopeCombo.Enabled = false;
            AdminPanel.Enabled = false;
        }

        /// <summary>
        ///  This method is now called from the Page_Load event.
        /// </summary>
        public void Configure(EmployeeScope? inSelectedScope = null, int inRecordID = -1)
        {
            // Implement disable postback property.
            if (this.DisableEmployeePostBack)
            {
                this.EmployeeCombo.AutoPostBack = false;
            }

            // Set visibility of the panel options.
            ListCaptionLabel.Visible = ShowListCaption;
            // Admin options need both the HrAdmin role and the property; either alone hides them.
            AdminPanel.Visible = CurrentUser.IsAtLeast(UserRole.HrAdmin) && ShowAdminOptions;
            ListPanel.Visible = ShowEmployeeList;

            // Determine set of scope options avaliable for the current user.
            ScopeCombo.Items.Clear();
            if (ShowMe)
            {
                AddScopeItem("Me", EmployeeScope.Me);
            }

            string DirectItem;
            string AllItem;
            if (IncludeMeWithReports)
            {
                DirectItem = "Me & my direct reports";
                AllItem = "Me & all of my reports";
            }
            else
            {
                DirectItem = "My direct reports";
                AllItem = "All of my reports";
            }

            if (CurrentUser.HasReports)
            {
                AddScopeItem(DirectItem, EmployeeScope.DirectReports);
                AddScopeItem(AllItem, EmployeeScope.AllReports);
            }

            if (ShowPublicOptions)
            {
                if (IncludeMeWithReports)
                {
                    AddScopeItem("Me & my peers", EmployeeScope.Peers);
                }
                else
                {
                    AddScopeItem("My peers", EmployeeScope.Peers);
                }
            }

            if (ShowPublicOptions || CurrentUser.IsAtLeast(UserRole.HrAdmin))
            {
                // Show the list of active editable departments.
                DepartmentsTableAdapter adaptor = new DepartmentsTableAdapter();
                foreach (Vallanor.Data.OrgData.DepartmentsRow row in adaptor.GetDataByActiveAndEditable())
                {
                    AddScopeItem(row.Description, EmployeeScope.ByDepartment, row.DepartmentID);
                }
            }
            else if (CurrentUser.Role == UserRole.DeptAdmin)
            {
                // Only select my department.
                DepartmentsTableAdapter adaptor = new DepartmentsTableAdapter();
                // Assumes the user's department exists; an empty result throws on [0].
                AddScopeItem(adaptor.GetDataByID(CurrentUser.DepartmentID)[0].Description, EmployeeScope.ByDepartment, CurrentUser.DepartmentID);
            }

            // Add the entire list of employee groups.
            EmployeeGroupsTableAdapter ega = new EmployeeGroupsTableAdapter();
            Vallanor.Data.EeData.EmployeeGroupsDataTable egdt = ega.GetDataByEmployee(CurrentUser.EmployeeID);
            foreach (Vallanor.Data.EeData.EmployeeGroupsRow egr in egdt)
            {
                AddScopeItem(egr.Description, EmployeeScope.ByGroup, egr.EmployeeGroupID);
            }

            if (!HideAllEmployees)
            {
                if (ShowPublicOptions || CurrentUser.IsAtLeast(UserRole.HrAdmin))
                {
                    AddScopeItem("All employees", EmployeeScope.AllEmployees);
                }
            }

            // Add the specific employee scope only when it is inSelectedScope.
            if (inSelectedScope != null && inSelectedScope.Value == EmployeeScope.BySpecific)
            {
                AddScopeItem("Specific employee", EmployeeScope.BySpecific, inRecordID);
            }

            // Attempt to set a default combo box value, if all that is loaded is 'ME' default to Reports.
            EmployeeScope defaultScope = EmployeeScope.Me; // This is set to ME in case the user has no reports listed. 
            if (CurrentUser.HasReports)
            {
                defaultScope = EmployeeScope.DirectReports;
            }
            else if (!ShowMe)
            {
                AddScopeItem("Me", EmployeeScope.Me);
            }

            string value = defaultScope.ToInt().ToString() + "|-1";
            if (inSelectedScope != null)
            {
                // The requested scope is used only if it matches an item this user is offered;
                // otherwise the default stays.
                string requestedValue = inSelectedScope.Value.ToInt().ToString() + "|" + inRecordID;
                if (ScopeCombo.Items.FindByValue(requestedValue) != null)
                {
                    value = requestedValue;
                }
            }
            ScopeCombo.Value = value;

            // Be sure to load the EeList NOW before the parent wants to use it.
            LoadEeList();

            // Set last so a failure above leaves the control to be configured again on the next
            // load.
            IsConfigured = true;
        }

        private void AddScopeItem(string inDescription, EmployeeScope inScope, int inRecordID = -1)
        {
            ScopeCombo.Items.Add(inDescription, (inScope.ToInt().ToString() + "|" + inRecordID.ToString()));
        }

        private string[] GetScopeParts()
        {
            // ScopeCombo.Value must be set first; Configure always sets it before this is reached.
            return ScopeCombo.Value.ToString().Split('|');
        }

        public ScopeArgs GetScopeArgs()
        {
            string[] parts = GetScopeParts();

            ScopeArgs sa = new ScopeArgs
            {
                ScopeID = parts[0].ToInt(),
                EmployeeID = CurrentUser.EmployeeID,
                RecordID = parts[1].ToInt(),
                ActiveOnly = !ActiveCheck.Checked,
                IncludeMeWithReports = IncludeMeWithReports,
                ReportingGroupMembersOnly = !ShowPublicOptions
            };

            return sa;
        }
        

        private void LoadEeList()
        {
            ScopeArgs sa = GetScopeArgs();

            EmployeeSource.SelectParameters["ScopeID"].DefaultValue = sa.ScopeID.ToString();
            EmployeeSource.SelectParameters["EmployeeID"].DefaultValue = sa.EmployeeID.ToString();
            EmployeeSource.SelectParameters["RecordID"].DefaultValue = sa.RecordID.ToString();
            EmployeeSource.SelectParameters["ActiveOnly"].DefaultValue = sa.ActiveOnly.ToString();
            EmployeeSource.SelectParameters["IncludeMeWithReports"].DefaultValue = sa.IncludeMeWithReports.ToString();
            EmployeeSource.SelectParameters["ReportingGroupMembersOnly"].DefaultValue = sa.ReportingGroupMembersOnly.ToString();

            // The selection is cleared before rebinding so a value from the previous scope does
            // not carry over.
            EmployeeCombo.SelectedIndex = -1;
            EmployeeCombo.DataBind();

            if (ShowAll)
            {
                // (All) has value -1; choosing it later goes through
                // EmployeeCombo_SelectedIndexChanged and reloads the list.
                EmployeeCombo.Items.Insert(0, new ListEditItem("(All)", -1));

                EmployeeCombo.SelectFirst();
            }
            else if (_defaultEmployeeID != null)
            {
                EmployeeCombo.SelectByValue(_defaultEmployeeID.Value);
            }
            else if (sa.ScopeID == (int)EmployeeScope.AllEmployees)
            {
                // For All Employees jump to the first item in the list;
                EmployeeCombo.SelectFirst();
            }

            // Raise the scope and employee events.
            OnScopeSelected(sa);
            // Raised even when nothing is selected; handlers must accept a missing employee value.
            OnEmployeeSelected();
        }

        /// <summary>
        ///  Reloads the employee list when the scope is changed.
        /// </summary>
        protected void ScopeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadEeList();
        }

        /// <summary>
        ///  Reloads the employee list when the active filter is changed.
        /// </summary>
        protected void ActiveCheck_CheckedChanged(object sender, EventArgs e)
        {
            LoadEeList();
        }

        /// <summary>
        ///  This method raises the EmployeeSelected event upon being changed.
        /// </summary>
        protected void EmployeeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selecting the (All) item reloads the employee list.
            if (EmployeeCombo.Value.ToInt() == -1) LoadEeList();
            else OnEmployeeSelected();
        }

        /// <summary>
        ///  Raises the EmployeeSelected event.
        /// </summary>
        private void OnEmployeeSelected()
        {
            // The event reports a single employee, so scope is AllEmployees with no filters rather
            // than the current scope.
            ScopeArgs sa = new ScopeArgs 
            { 
                ScopeID = (int)EmployeeScope.AllEmployees,
                EmployeeID = EmployeeCombo.Value.ToInt(), 
                RecordID = -1,
                ActiveOnly = false,
                ReportingGroupMembersOnly = false,
                IncludeMeWithReports = false
            };

            EmployeeSelectedEventArgs arg = new EmployeeSelectedEventArgs(sa);

            EventHandler<EmployeeSelectedEventArgs> handler = this.EmployeeSelected;
            if (handler != null)
            {
                handler(this, arg);
            }
        }

        /// <summary>
        ///  Raises the ScopeSelected event.
        /// </summary>
        private void OnScopeSelected(ScopeArgs inArgs)
        {
            if (this.ScopeSelected != null)
            {
                // Process the event in the same manner as the standard handler.
                this.ScopeSelected(this, new ScopeSelectedEventArgs(inArgs));
            }
        }


        protected void EmployeeCombo_DataBound(object sender, EventArgs e)
        {
            if (AddNA)
            {
                // Bound data replaces the items, so N/A is inserted after each bind; its null
                // value makes SelectedEmployeeID null.
                EmployeeCombo.Items.Insert(0, new ListEditItem(" N/A", null));
            }
        }
    }
}
