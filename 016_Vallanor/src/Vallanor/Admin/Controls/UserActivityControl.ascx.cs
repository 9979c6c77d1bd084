/*
 * Sets up the activity grid on every load and, on the first request only, shows or hides the
 * filter panel and preselects the first entry in the range combo; the refresh button rebinds the
 * grid on demand.
 */
using System;
using System.ComponentModel;
using DevExpress.Web.ASPxEditors;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor.Data.SysDataTableAdapters;
using Vallanor.Data.PcyDataTableAdapters;
using System.Data.SqlClient;
using Vallanor.Data;

namespace Vallanor.Admin.Controls
{
    public partial class UserActivityControl : CommonControl
    {
        /// <summary>
        /// Design-time attributes expose this among the control's markup properties; it is read
        /// only on the first request, in Page_Load.
        /// </summary>
        [Category("Filter Options")]
        [Browsable(true)]
        [DefaultValue(false)]
        public bool HideFilters
        {
            get;
            set;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var filterable = true;
            var editable = true;

            ActivityGridView.Configure(false, false, false, false, filterable, editable);

            if (!IsPostBack)
            {
                FilterPanel.Visible = !HideFilters;
                RangeCombo.SelectFirst();
            }
        }

        protected void RefreshButton_Command(object sender, CommandEventArgs e)
        {
            ActivityGridView.DataBind();
        }
    }
}
