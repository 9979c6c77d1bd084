/*
 * Shows the workflow actions available from a given state as buttons, and passes clicks back to
 * the host. The host calls Configure to set the data source's record type, from-state and employee
 * parameters. When the source returns its transitions table, the Selected handler changes it in
 * place: it can append Cancel and Previous pseudo-actions and delete rows listed in HideActions.
 * Any click is re-raised as this control's Command event, carrying the original event arguments
 * unchanged.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Vallanor.Data;
using Vallanor.Data.WfDataTableAdapters;
using System.ComponentModel;

namespace Vallanor.Controls
{
   public partial class WorkflowButtonControl : System.Web.UI.UserControl
   {
      //= Attributes =============================================
      //== Event =================================================
      public event EventHandler<CommandEventArgs> Command;

      //= Events =================================================
      //== Page_Load =============================================
      protected void Page_Load(object sender, EventArgs e)
      {
      }

      //== Configure =============================================
      public void Configure(RecordType inRecordType, WorkflowState inFromState, int inEmployeeID)
      {
         // Each value becomes a parameter default as text; the enums are written as their integer
         // values.
         ActionSource.SelectParameters["inRecordTypeID"].DefaultValue = ((int)inRecordType).ToString();
         ActionSource.SelectParameters["inFromWorkflowStateID"].DefaultValue = ((int)inFromState).ToString();
         ActionSource.SelectParameters["inEmployeeID"].DefaultValue = inEmployeeID.ToString();
      }

      //== ActionButton_Command ==================================
      protected void ActionButton_Command(object sender, CommandEventArgs e)
      {
         // With no subscriber, a click does nothing.
         if (Command != null)
         {
            Command(this, e);
         }
      }

      //== ActionSource_Selected =================================
      protected void ActionSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
      {
         // If the select failed, the result is left untouched.
         if (e.Exception == null)
         {
            WfData.ViewWorkflowTransitionsDataTable table = (WfData.ViewWorkflowTransitionsDataTable)e.ReturnValue;

            if (ShowCancel)
            {
               // Cancel is appended with ID -1, after the selected rows and before Previous, which
               // gets ID -2.
               AddRow(table, "Cancel", -1, false);
            }

            if (ShowPrevious)
            {
               AddRow(table, "Previous", -2, false);
            }

            // HideActions is a semicolon-separated list of action IDs. "4;7" deletes rows with
            // WorkflowActionID 4 or 7. Because the pseudo-rows have already been added, "-1" would
            // remove Cancel.
            if (!string.IsNullOrEmpty(HideActions))
            {
               var hideList = HideActions.Split(';');
               foreach (var row in table) { if (hideList.Contains(row.WorkflowActionID.ToString())) { row.Delete(); }; };
               // AcceptChanges removes the rows marked as deleted, so they do not appear in the
               // table afterwards.
               table.AcceptChanges();
            }
         }
      }

      //= Configuration Properties ===============================
      //== ShowCancel ============================================
      [Category("Action Options"), Browsable(true), DefaultValue(false)]
      public bool ShowCancel { get; set; }

      //== ShowPrevious ==========================================
      [Category("Action Options"), Browsable(true), DefaultValue(false)]
      public bool ShowPrevious { get; set; }

      //== HideActions ===========================================
      [Category("Action Options"), Browsable(true)]
      public string HideActions { get; set; }

      //= Support Methods ========================================
      //== AddRow ================================================
      private void AddRow(WfData.ViewWorkflowTransitionsDataTable inActionTable, string inDescription, int inActionID, bool inInsert)
      {
         // Fields other than the description and the two IDs are filled with -1.
         var row = inActionTable.NewViewWorkflowTransitionsRow();
         row.Action = inDescription;
         row.WorkflowActionID = inActionID;
         row.WorkflowTransitionID = inActionID;
         row.WorkflowID = -1;
         row.RecordTypeID = -1;
         row.FromWorkflowStateID = -1;
         row.ToWorkflowStateID = -1;
         row.UserRoleID = -1;
         // Callers in this control pass false, so pseudo-rows are appended; true would put the row
         // first.
         if (inInsert)
         {
            inActionTable.Rows.InsertAt(row, 0);
         }
         else
         {
            inActionTable.AddViewWorkflowTransitionsRow(row);
         }
      }
   }
}
