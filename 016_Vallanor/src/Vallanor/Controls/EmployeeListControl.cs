/*
 * Lists employees in a configurable grid with two modes. In admin mode the scope picker is hidden
 * and the data source gets fixed parameters. Otherwise the picker's ScopeSelected event binds the
 * chosen scope to the source. The picker loads its state on first load and saves it on every
 * PreRender. The grid's client layout is saved to session whenever the grid reports a save, and it
 * is restored on the next first load. Cells in the "Schedule State" column get a state icon added.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxClasses;
using System.ComponentModel;

namespace Vallanor.Controls
{
   public partial class EmployeeListControl : CommonControl
   {
      //= Configuration ==========================================
      //== AdminMode =============================================
      [Browsable(true), DefaultValue(false), Category("View Options")]
      public bool AdminMode { get; set; }

      //= Events =================================================
      //== Page_Init =============================================
      protected void Page_Init(object sender, EventArgs e)
      {
         // Attached in Init, before Load, so the handler is in place on every request, including
         // postbacks.
         EmployeePicker.ScopeSelected += new EventHandler<ScopeSelectedEventArgs>(EmployeePicker_ScopeSelected);
      }

      //== Page_Load =============================================
      protected void Page_Load(object sender, EventArgs e)
      {
         // Admin mode and manager mode use different customizable list names, so each keeps its
         // own grid customisation.
         var listName = CustomizableList.ManagerEmployeeList;
         if (AdminMode) { listName = CustomizableList.HREmployeeList; }

         DevExpressExtensions.Configure(EmployeeGridView, true, false, false, false, true, true, listName, false, false, false);

         if (!IsPostBack)
         {
            // Parameter defaults and the restored layout are applied only on the first load of the
            // page.
            Configure();
            EmployeePicker.LoadState();
            if (EmployeeListLayout != null)
            {
               EmployeeGridView.LoadClientLayout(EmployeeListLayout);
            }
         }
      }

      //== Page_PreRender ========================================
      protected void Page_PreRender(object sender, EventArgs e)
      {
         EmployeePicker.SaveState();
      }

      //== EmployeeGridView_ClientLayout =========================
      protected void EmployeeGridView_ClientLayout(object sender, ASPxClientLayoutArgs e)
      {
         // Only the saving mode is recorded; any other layout mode is ignored.
         if (e.LayoutMode == ClientLayoutMode.Saving)
         {
            EmployeeListLayout = e.LayoutData;
         }
      }

      //= Accessors ==============================================
      //== EmployeeListLayout =============------===================
      private string EmployeeListLayout
      {
         get
         {
            // The key includes the request path, so a page at /Foo.aspx stores its layout under
            // "/Foo.aspx_EmployeeList", and each hosting page keeps a separate layout.
            return (string)Session[Request.Path + "_EmployeeList"];
         }
         set
         {
            Session[Request.Path + "_EmployeeList"] = value;
         }
      }

      //= Support Methods ========================================
      //== Configure =============================================
      private void Configure()
      {
         // Admin mode hides the picker and sets the parameters directly instead of taking them
         // from the picker.
         PickerPanel.Visible = !AdminMode;
         if (AdminMode)
         {
            // Fixed values: scope 70, the current user's employee ID, and three flags written as
            // the text "False".
            EmployeeSource.SelectParameters["ScopeID"].DefaultValue = 70.ToString();
            EmployeeSource.SelectParameters["EmployeeID"].DefaultValue = CurrentUser.EmployeeID.ToString();
            EmployeeSource.SelectParameters["ActiveOnly"].DefaultValue = false.ToString();
            EmployeeSource.SelectParameters["IncludeMeWithReports"].DefaultValue = false.ToString();
            EmployeeSource.SelectParameters["ReportingGroupMembersOnly"].DefaultValue = false.ToString();
         }
      }

      //== EmployeePicker_ScopeSelected ==========================
      private void EmployeePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
      {
         // In admin mode a raised scope selection is ignored, so the fixed parameters stay in
         // place.
         if (!AdminMode)
         {
            e.Args.Bind(EmployeeSource);
         }
      }

      //= DataBound ==============================================
      protected void EmployeeGridView_DataBound(object sender, EventArgs e)
      {
         // The first column is hidden when the filter is empty or is one of the two active-only
         // forms. Any other filter, for example "[Active] = 0", shows it.
         EmployeeGridView.Columns[0].Visible = !EmployeeGridView.FilterExpression.In(String.Empty, "[Active] = 1", "Active = 1");
      }

      //= EmployeeGridView_HtmlDataCellPrepared ==================
      protected void EmployeeGridView_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
      {
         // The column is found by its caption text, so renaming the caption stops the icons from
         // appearing.
         if (e.DataColumn.Caption == "Schedule State")
         {
            // Only the draft and submitted states get an icon; every other state leaves the cell
            // unchanged.
            switch ((WorkflowState)e.GetValue("WorkScheduleStateID").ToInt())
            {
               case WorkflowState.InDraft:
                  InjectImage(e.Cell.Controls, "draft");
                  break;
               case WorkflowState.Submitted:
                  InjectImage(e.Cell.Controls, "submitted");
                  break;
               default:
                  break;
            }
         }
      }

      //= InjectImage ============================================
      private Image InjectImage(ControlCollection inControls, string inState)
      {
         // A non-breaking space separates the icon from the existing cell text. For "draft" the
         // image path is "~/Images/state_small_draft.png".
         inControls.Add(new LiteralControl("&nbsp;"));
         Image image = new Image();
         image.ImageUrl = "~/Images/state_small_" + inState + ".png";
         image.ImageAlign = ImageAlign.AbsMiddle;
         inControls.Add(image);
			return image;
      }
   }
}
