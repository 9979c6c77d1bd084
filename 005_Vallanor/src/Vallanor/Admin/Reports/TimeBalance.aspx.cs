/*
 * Shows a leave-balance report: on first load it picks the first leave-type entry and today's
 * date, then binds the balance control with a filter. Changing the leave type shows or hides the
 * balance and export controls and rebinds, while format and date changes only set balance-control
 * properties.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor.Data;
using Vallanor.Controls;
using DevExpress.Web.ASPxEditors;

namespace Vallanor.Admin.Reports
{
  #region TimeBalanceExport

  public partial class TimeBalanceExport : AdminPage
  {

    #region Events

    #region Page

    protected void Page_Load(object sender, EventArgs e)
    {
      if (IsPostBack) return;
      LeaveTypeCombo.Value = LeaveTypeCombo.Items[0].Value;
      AsOfDateEdit.Value = DateTime.Today;
      Databind();
    }

    void Databind()
    {
      TimeBalance.Bind(GetBalanceFilter());
    }

    #endregion
    #region Controls

    protected void LeaveTypeCombo_DataBound(object sender, EventArgs e)
    {
      LeaveTypeCombo.Items.Insert(0, new ListEditItem(
        "(Select a leave type...)",
        PcyData.LeaveTypesTableAdapter.GetData().AllLeaveTypesDisplayID));
    }

    protected void LeaveTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The value is cast to int, and any value of 0 or less hides both the report and its
      // exporter.
      TimeBalance.Visible = (int)LeaveTypeCombo.Value > 0;
      Exporter.Visible = TimeBalance.Visible;
      TimeBalance.Bind(GetBalanceFilter());
    }
    

    protected void FormatCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Only index 1 turns on hours; any other index, including -1 when nothing is selected, sets
      // Hours to false.
      TimeBalance.Hours = FormatCombo.SelectedIndex == 1;
    }

    protected void AsOfDateEdit_DateChanged(object sender, EventArgs e)
    {
      TimeBalance.AsOfDate = AsOfDateEdit.Date;
    }

    #endregion

    #endregion

  }

  #endregion  

}
