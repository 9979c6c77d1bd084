/*
 * User control listing leave requests in a grid. Its rows come from RequestSource, which is
 * rebound whenever the employee picker raises ScopeSelected. Configure, called by a hosting page,
 * can preset the picker scope and build a grid filter on workflow state, employee name and start
 * date. The grid's client layout is kept in session per page path, and the picker's state is saved
 * on every render and reloaded on first load unless a preset was given.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxGridView.Export.Helper;
using DevExpress.Web.ASPxGridView.Rendering;
using DevExpress.Web.ASPxClasses;

using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;
using static Vallanor.Data.WfData;
using Vallanor.Data.WfDataTableAdapters;

namespace Vallanor.Controls
{
    public partial class LeaveRequestListControl : UserControl
    {
        #region Event Handlers

        protected void Page_Init(object sender, EventArgs e)
        {
            // Subscribed in Init so that selection changes made during a postback reach the
            // handler.
            EmployeePicker.ScopeSelected += EmployeePicker_ScopeSelected;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            bool sortingAllowed = true;
            bool groupingAllowed = true;
            // Grid options are applied on every load, postbacks included.
            RequestGridView.Configure(groupingAllowed: groupingAllowed, sortingAllowed: sortingAllowed);

            // Do not load state if preset on page load.
            if (!IsPostBack && !_preset)
            {
                // Load saved state when page is first loaded.
                EmployeePicker.LoadState();

                // Load saved layout if present.
                if (RequestListLayout != null)
                {
                    // Saved picker state and layout are restored only on the first request, and
                    // only when Configure was not called with inPreset, so a preset scope and
                    // filter are not replaced by saved ones.
                    RequestGridView.LoadClientLayout(RequestListLayout);
                }
            }
        }

        /// <summary>
        /// Saved on every render so that the next first load of the page can restore the picker.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Save controls state data between postbacks.
            EmployeePicker.SaveState();
        }

        protected void RequestGridView_ClientLayout(object sender, ASPxClientLayoutArgs e)
        {
            // Only the saving direction is handled here; Page_Load reads the same session value
            // back on first load.
            if (e.LayoutMode == ClientLayoutMode.Saving)
            {
                RequestListLayout = e.LayoutData;
            }
        }

        /// <summary>
        /// Each scope change rebinds RequestSource using the picker's arguments.
        /// </summary>
        private void EmployeePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
        {
            // Load the request grid view when something changes in the picker.
            e.Args.Bind(RequestSource);
        }

        /// <summary>
        /// Column 0 shows only while the grid has a filter expression, such as one set by
        /// Configure.
        /// </summary>
        protected void RequestGridView_DataBound(object sender, EventArgs e)
        {
            // Show the detail column if filtering is active.
            RequestGridView.Columns[0].Visible = RequestGridView.FilterExpression != string.Empty;
        }

        #endregion

        #region Support Functions

        /// <summary>
        /// Gets or sets the current request list layout, stored in the session
        /// per page path.
        /// </summary>
        private string RequestListLayout
        {
            get
            {
                // The key is the request path plus a suffix, e.g. /Home.aspx gives
                // /Home.aspx_RequestList, so each page keeps its own layout.
                return (string)Session[Request.Path + "_RequestList"];
            }

            set
            {
                Session[Request.Path + "_RequestList"] = value;
            }
        }
        #endregion

        #region External Functions

        /// <summary>
        /// Set by Configure, which must run before this control's Page_Load to suppress state
        /// loading, for example from the host page's Page_Load, which ASP.NET runs before its child
        /// controls' Load.
        /// </summary>
        bool _preset = false;

        /// <summary>
        /// Configure the user control to show results specified by the parameters.
        /// </summary>
        public void Configure(
            EmployeeScope? inScope = null,
            WorkflowState? inWorkflowState = null,
            int inEmployeeID = -1,
            DateTime? inDate = null,
            bool inPreset = false)
        {
            _preset = inPreset;
            RequestGridView.Columns["StartDate"].ConfigureDateEdit();
            RequestGridView.Columns["EndDate"].ConfigureDateEdit();

            if (inScope.HasValue)
            {
                // The picker is configured only when a scope is given; inEmployeeID defaults to
                // -1.
                EmployeePicker.Configure(inScope.Value, inEmployeeID);
            }
            
            string _filter = String.Empty;
            if (inWorkflowState.HasValue)
            {
                // The state's Description text is what gets matched against the grid's
                // WorkflowState column.
                string _state = new WorkflowStatesTableAdapter().GetDataByID(
                    (int)inWorkflowState.Value)[0].Description;
                _filter = "WorkflowState = '" + _state + "'";
            }

            if (inEmployeeID != -1)
            {
                var _rows = new ViewEmployeeListTableAdapter().GetDataByID(inEmployeeID);
                if (_rows.Count > 0)
                {
                    // Single quotes are doubled so that the name stays one filter literal, e.g. a
                    // ' in the name becomes ''.
                    string _name = _rows[0].FullName.Replace("'", "''");
                    if (_filter != String.Empty)
                    {
                        _filter += " AND ";
                    }
                    _filter += @"EmployeeFullName = '" + _name + "'";
                }
            }

            if (inDate.HasValue)
            {
                if (_filter != String.Empty)
                {
                    _filter += " AND ";
                }
                // Covers one calendar day: StartDate from inDate up to, but not including, the
                // next day, written in current-culture short date form; only StartDate is tested.
                _filter += "StartDate >= '" + inDate.Value.ToShortDateString() + "'" +
                    " AND StartDate < '" + inDate.Value.AddDays(1).ToShortDateString() + "'";
            }

            // Conditions are joined with AND, e.g. state plus date gives "WorkflowState = '…' AND
            // StartDate >= '…' AND StartDate < '…'"; with no conditions, the grid's existing
            // filter is left alone.
            if (_filter != String.Empty)
            {
                RequestGridView.FilterExpression = _filter;
            }
        }

        #endregion
    }
}
