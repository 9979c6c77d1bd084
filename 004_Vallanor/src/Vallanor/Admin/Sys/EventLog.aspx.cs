/*
 * Code-behind for a page that lists event log entries in a DevExpress grid and shows one entry's
 * detail in a popup. The clear and refresh handlers rebind the grid, and every bind selects all
 * rows. The detail handler loads one entry by its id, fills the popup's text box and details view,
 * then opens the popup.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Data.Filtering;
using DevExpress.Data.Mask;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxHiddenField;
using DevExpress.Web.ASPxPopupControl;
using DevExpress.Web.ASPxTabControl;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace Vallanor.Admin.Sys
{
	public partial class EventLog : System.Web.UI.Page
	{
		/// <summary>
		/// Casts Master to the site master page type, or returns null when the page has no master.
		/// </summary>
		protected Vallanor.Web.MasterPage ParentMasterPage
		{
			get
			{
				if (Master != null)
					return ((Vallanor.Web.MasterPage)Master);
				else
					return null;
			}
		}

		
		protected void ClearButton_Command(Object sender, CommandEventArgs e){
			// Rebinding after the insert makes the grid show the data source's new state.
			EventSource.Insert();
			EventGridView.DataBind();
		}

        protected void EventGridView_DataBound(Object sender, EventArgs e) {
            // Runs after each bind, so all rows are selected again after every refresh or clear.
            EventGridView.Selection.SelectAll();
        }

		protected void RefreshButton_Command(Object sender, CommandEventArgs e){
			EventGridView.DataBind();
		}

		protected void DetailButton_Command(Object sender, CommandEventArgs e)
		{
			TextBox DetailBox = (TextBox)EventPopup.FindControl("DetailBox");
			// The button's command argument supplies the EventLogID used by the detail select.
			EventDetailSource.SelectParameters["EventLogID"].DefaultValue = e.CommandArgument.ToString();
			DataView EventDetail = (DataView)EventDetailSource.Select();
			if (DetailBox != null)
				DetailBox.Text = ((Vallanor.Data.SysData.ViewEventLogDataTable)EventDetail.Table).Rows[0]["EventData"].ToString();
			ErrorDetailsView.DataBind();
			// The popup opens when the page renders after this postback.
			EventPopup.ShowOnPageLoad = true;
		}
	}
}
