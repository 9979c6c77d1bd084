/*
 * Admin page that shows the event log in a grid, refreshes it, clears it and shows one event's
 * details in a popup. Clearing deletes every log row through the table adapter, records an
 * information event naming the current user, and then refreshes the grid.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor.Controls;

namespace Vallanor.Admin.Sys
{
    public partial class EventLog : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            EventGridView.Configure(false,false,false,false,true,true);
        }
        #region LoadStuff

        #endregion
        #region RefreshStuff
        protected void RefreshButton_Command(object sender, CommandEventArgs e)
        {
            Refresh();
        }

        #endregion

        #region SelectionStuff

        #endregion
        #region DetailStuff
        protected void ClearButton_Command(object sender, CommandEventArgs e)
        {
            new Vallanor.Data.SysDataTableAdapters.EventLogTableAdapter().DeleteAll();
            EventManager.Log(EventLevel.Information, "User cleared the event log", CurrentUser.EmployeeID);

            Refresh();
        }

        protected void DetailButton_Command(object sender, CommandEventArgs e)
        {
            // The command argument carries the event ID. Converting it through ToInt and back
            // gives the detail data source an integer string for its EventLogID parameter before
            // the popup opens.
            EventDetailSource.SelectParameters["EventLogID"].DefaultValue = e.CommandArgument.ToInt().ToString();
            EventPopup.Show();
        }

        protected void EventGridView_DataBound(object sender, EventArgs e)
        {
            // The first column is shown only while a grid filter is applied.
            EventGridView.Columns[0].Visible = EventGridView.FilterExpression != string.Empty;
        }

        
        #endregion
    }
}
