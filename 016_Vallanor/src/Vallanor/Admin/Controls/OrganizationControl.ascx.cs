/*
 * Shows and edits an employee's organization data: department, manager, approval option and
 * approver, job title, office location, desk and phone numbers. The read view combines the
 * detailed employee row with a separate directory lookup, and the edit view loads the position and
 * directory tables into view state. Save writes position data through SaveOrg and directory data
 * through SaveDir. When no tables are loaded, as after ConfigureForNew, Save builds new rows for
 * the ID passed in.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxEditors;
using Vallanor.Controls;
using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;

namespace Vallanor.Admin.Controls
{
   public partial class OrganizationControl : CommonControl
   {
      protected void Page_Load(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// Leaves PosTable and DirTable null and RecordID at -1, so Save creates new rows and needs
      /// the new employee's ID passed to it.
      /// </summary>
      public void ConfigureForNew()
      {
         MainMultiView.SetActiveView( EditView );
         ButtonPanel.Visible = false;

         DepartmentCombo.DataBind();
         DepartmentCombo.SelectFirst();

         ManagerPicker.Configure( EmployeeScope.AllEmployees, -1 );
         ApproverPicker.Configure( EmployeeScope.AllEmployees, -1 );

         ApprovalCombo.DataBind();
         ApprovalCombo.SelectFirst();

         OfficeLocationCombo.DataBind();
         OfficeLocationCombo.SelectFirst();

         JobTitleCombo.DataBind();
         JobTitleCombo.SelectFirst();

         RecordID = -1;
      }

      #region Read Display

      /// <summary>
      /// For the Other approval option the approver's name is shown; for any other option the
      /// option's own text is shown.
      /// </summary>
      public void LoadReadData(ViewEmployeesDetailedRow inEeRow)
      {
         DepartmentLabel.Text = inEeRow.Department;
         ManagerLabel.Text = inEeRow.ManagerFullName;

         if (inEeRow.ApprovalOptionID == (int)ApprovalOption.Other)
            ApproverLabel.Text = inEeRow.ApproverFullName;
         else
            ApproverLabel.Text = inEeRow.ApprovalOption;

         JobTitleLabel.Text = inEeRow.JobTitle;

         ViewEmployeeDirectoryDataTable aTable = new ViewEmployeeDirectoryTableAdapter().GetDataByID( inEeRow.EmployeeID );
         // Indexing row 0 throws if the employee has no directory row.
         ViewEmployeeDirectoryRow dirRow = aTable[0];

         OfficeLocationLabel.Text = dirRow.OfficeLocation;
         DeskLocationLabel.Text = dirRow.DeskLocation;
         WorkPhoneLabel.Text = dirRow.OfficePhone;
         MobilePhoneLabel.Text = dirRow.MobilePhone;

         RecordID = inEeRow.EmployeeID;
      }

      #endregion

      #region Data Management

      /// <summary>
      /// RecordID is -1 for a new employee; picker selections are passed as they stand, with no
      /// null check here.
      /// </summary>
      public bool ValidateData()
      {
         if ( DepartmentCombo.Value == null )
            Validator.AddError( "Department must be selected." );

         if ( OfficeLocationCombo.Value == null )
            Validator.AddError( "Office Location must be selected." );

         if ( Validator.IsValid )
         {
            EmployeeManager.ValidateOrg( RecordID, ManagerPicker.SelectedEmployeeID, ApprovalCombo.Value.ToInt(), ApproverPicker.SelectedEmployeeID );
         }

         return Validator.IsValid;
      }

      /// <summary>
      /// inID is only used for rows created when nothing was loaded; on the edit path the
      /// view-state rows are reused and the default -1 is never written. For a new employee with ID
      /// 57, both new rows get EmployeeID 57.
      /// </summary>
      public void Save( int inID = -1 )
      {
         EmployeePositionsRow posRow = null;
         EmployeeDirectoryRow dirRow = null;

         if ( PosTable == null )
         {
            posRow = new EmployeePositionsDataTable().NewEmployeePositionsRow();
            posRow.EmployeeID = inID;
         }
         else
         {
            posRow = PosRow;
         }

         if ( DirTable == null )
         {
            dirRow = new EmployeeDirectoryDataTable().NewEmployeeDirectoryRow();
            dirRow.EmployeeID = inID;
         }
         else
         {
            dirRow = DirRow;
         }

         // The job title passes the combo's text rather than its value.
         EmployeeManager.SaveOrg( DepartmentCombo.Value.ToInt(), ManagerPicker.SelectedEmployeeID,
            ApprovalCombo.Value.ToInt(), ApproverPicker.SelectedEmployeeID,
            JobTitleCombo.Text.Trim(),
            posRow );

         EmployeeManager.SaveDir( OfficeLocationCombo.Value.ToInt(), DeskLocationBox.Text.Trim(),
            WorkPhoneBox.Text.Trim(), MobilePhoneBox.Text.Trim(),
            dirRow );
      }
      #endregion

      protected void EditButton_Command( object sender, CommandEventArgs e )
      {
         MainMultiView.SetActiveView( EditView );
         LoadEditData();
         GoModal();
      }

      /// <summary>
      /// Each data source parameter is set to the record's current ID before DataBind, so the bound
      /// query receives it before SelectByValue picks the stored value.
      /// </summary>
      private void LoadEditData()
      {
         PosTable = new EmployeePositionsTableAdapter().GetDataByID( RecordID );
         DirTable = new EmployeeDirectoryTableAdapter().GetDataByID( RecordID );

         DepartmentSource.SelectParameters["DepartmentID"].DefaultValue = PosRow.DepartmentID.ToString();
         DepartmentCombo.DataBind();
         DepartmentCombo.SelectByValue( PosRow.DepartmentID );

         // Each picker gets its default employee before Configure; a null ID leaves no default
         // set.
         if ( ! PosRow.IsManagerEmployeeIDNull() )
            ManagerPicker.SetDefaultEmployeeID( PosRow.ManagerEmployeeID );

         ManagerPicker.Configure( EmployeeScope.AllEmployees, -1 );

         ApprovalCombo.DataBind();
         ApprovalCombo.SelectByValue( PosRow.ApprovalOptionID );

         if ( ! PosRow.IsApproverEmployeeIDNull() )
            ApproverPicker.SetDefaultEmployeeID( PosRow.ApproverEmployeeID );

         ApproverPicker.Configure( EmployeeScope.AllEmployees, -1 );
         // Matches the visibility rule in ApprovalCombo_SelectedIndexChanged, so the panels open
         // correctly before any change is made.
         ApproverPickerPanel.Visible = PosRow.ApprovalOptionID == (int)ApprovalOption.Other;
         ManagerReqLabel.Visible = PosRow.ApprovalOptionID == (int)ApprovalOption.Manager;

         JobTitleSource.SelectParameters["JobTitleID"].DefaultValue = PosRow.JobTitleID.ToString();
         JobTitleCombo.DataBind();
         JobTitleCombo.SelectByValue( PosRow.JobTitleID );

         OfficeLocationSource.SelectParameters["OfficeLocationID"].DefaultValue = DirRow.OfficeLocationID.ToString();
         OfficeLocationCombo.DataBind();
         OfficeLocationCombo.SelectByValue( DirRow.OfficeLocationID );

         DeskLocationBox.Text = DirRow.DeskLocation;
         WorkPhoneBox.Text = DirRow.OfficePhone;
         MobilePhoneBox.Text = DirRow.MobilePhone;
      }

      protected void SaveButton_Command( object sender, CommandEventArgs e )
      {
         if ( ValidateData() )
         {
            // Called without an ID, so this relies on the tables that LoadEditData placed in view
            // state.
            Save();
            ParentPage.RefreshToView( "Org" );
         }
         else
         {
            OnValidationFailed();
         }
      }

      protected void CancelButton_Command( object sender, CommandEventArgs e )
      {
         ParentPage.RefreshToView( "Org" );
      }

      #region View State

      /// <summary>
      /// DirRow and PosRow read the first row and throw if their table has not been loaded.
      /// </summary>
      private EmployeeDirectoryRow DirRow
      {
         get { return DirTable[0]; }
      }

      private EmployeeDirectoryDataTable DirTable
      {
         get { return (EmployeeDirectoryDataTable)ViewState["DirTable"]; }
         set { ViewState["DirTable"] = value; }
      }

      private EmployeePositionsDataTable PosTable
      {
         get { return (EmployeePositionsDataTable)ViewState["PosTable"]; }
         set { ViewState["PosTable"] = value; }
      }

      private EmployeePositionsRow PosRow
      {
         get { return PosTable[0]; }
      }
      #endregion

      protected void ApprovalCombo_SelectedIndexChanged( object sender, EventArgs e )
      {
         // Keeps the approver picker visible only for Other, and the manager-required note only
         // for Manager.
         ApproverPickerPanel.Visible = ApprovalCombo.Value.ToInt() == (int)ApprovalOption.Other;
         ManagerReqLabel.Visible = ApprovalCombo.Value.ToInt() == (int)ApprovalOption.Manager;
      }

   }
}
