/*
 * Shows and edits an employee's basic details (number, names, login, email, role, start and end
 * dates) and assigns the employee's work calendar, switching between read, edit and calendar views
 * in one multi-view. LoadReadData must run first, because it sets RecordID and stores the calendar
 * concurrency state that the edit, calendar and delete handlers rely on. The edit path reloads the
 * employee into a view-state table; whether that table exists decides if ValidateData and Save
 * treat the input as an existing record or a new one. Generated employee numbers are tracked in
 * view state as a first/last pair, with -1 meaning none yet, and that pair is passed to SaveBasic.
 * Calendar saves and discards run inside a TransactionScope together with
 * ConcurrencyManager.SaveState.
 */
using System;
using System.Data;
using System.Transactions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxNavBar;
using static Vallanor.Data.EeData;
using Vallanor.Data.EeDataTableAdapters;

namespace Vallanor.Admin.Controls
{
   public partial class BasicDetailsControl : CommonControl
   {
      /// <summary>
      /// The grid is configured on every request, postbacks included, while editor setup and the
      /// number-tracking state run only on first load because view state carries them afterwards.
      /// </summary>
      protected void Page_Load( object sender, EventArgs e )
      {
         CalendarGridView.Configure();

         if ( ! IsPostBack )
            ConfigureStatic();
      }

      private void ConfigureStatic()
      {
         CompanyStartEdit.Configure( true );
         EndEdit.Configure( false );
         EffectiveDateEdit.Configure( false );

         // -1 marks that no employee number has been generated yet; GenerateButton_Command tests
         // FirstEeNumber for this value.
         ViewState["FirstEeNumber"] = -1;
         ViewState["LastEeNumber"] = -1;
      }

      /// <summary>
      /// Opens the edit view without loading EeTable, so ValidateData passes ignoreID -1 and a null
      /// start, and Save passes a null row, treating the input as a new employee.
      /// </summary>
      public void ConfigureForNew()
      {
         MainMultiView.SetActiveView( EditView );
         ButtonPanel.Visible = false;

         RoleCombo.DataBind();
         RoleCombo.SelectFirst();
      }

      #region Read Display

      /// <summary>
      /// RecordID set here is the employee ID that the edit, calendar, discard and delete handlers
      /// later use.
      /// </summary>
      public void LoadReadData(ViewEmployeesDetailedRow inEeRow)
      {
         EmployeeNumberLabel.Text = inEeRow.EmployeeNumber;
         LastNameLabel.Text = inEeRow.LastName;
         FirstNameLabel.Text = inEeRow.FirstName;
         LoginLabel.Text = inEeRow.DomainLogin;
         EmailLabel.Text = inEeRow.Email;
         UserRoleLabel.Text = inEeRow.UserRole;
         DisableLoginReadCheck.Checked = inEeRow.DisableLogin;
         CompanyStartLabel.Text = inEeRow.CompanyStartDate.ToShortDateString();

         if ( inEeRow.IsEndDateNull() )
            EndLabel.Text = "N/A";
         else
            EndLabel.Text = inEeRow.EndDate.ToShortDateString();

         // Records the calendar state in view state under this employee's ID; calendar save and
         // discard later call SaveState with the same record type and ID.
         ConcurrencyManager.LoadState( ViewState, RecordType.EmployeeCalendar, inEeRow.EmployeeID );

         CalendarAssignmentSource.SelectParameters["EmployeeID"].DefaultValue = inEeRow.EmployeeID.ToString();
         RecordID = inEeRow.EmployeeID;
      }

      #endregion

      #region Data Management

      /// <summary>
      /// Required-field checks only add errors to Validator; ValidateBasic runs only when they all
      /// pass, so RoleCombo.Value is not null when it is cast, and IsValid is read again after that
      /// call.
      /// </summary>
      public bool ValidateData()
      {
         // Basic validation
         EmployeeNumberBox.Text.ValidateHasValue( "Employee Number" );
         LastNameBox.Text.ValidateHasValue( "Last Name" );
         FirstNameBox.Text.ValidateHasValue( "First Name" );

         // Dates
         if ( CompanyStartEdit.Value == null )
            Validator.AddError( "Start date is required." );

         // Role
         if ( RoleCombo.Value == null )
            Validator.AddError( "A user role must be selected." );

         if ( Validator.IsValid )
         {
            DateTime? end = null;
            if ( EndEdit.Value != null )
               end = EndEdit.Date;

            // An existing record loaded by LoadEditData passes its own ID and computed start date;
            // a new one passes -1 and null.
            int ignoreID = -1;
            if ( EeTable != null )
               ignoreID = EeRow.EmployeeID;

            DateTime? start = null;
            if ( EeTable != null )
               start = EeRow.ComputedStartDate;

            EmployeeManager.ValidateBasic( EmployeeNumberBox.Text.Trim(), LastNameBox.Text.Trim(), FirstNameBox.Text.Trim(),
               DomainBox.Text.Trim(), LoginBox.Text.Trim(), EmailBox.Text.Trim(), (UserRole)RoleCombo.Value,
               DisableLoginEditCheck.Checked, CompanyStartEdit.Date, start, end, ignoreID );

         }

         return Validator.IsValid;
      }

      /// <summary>
      /// Must follow a passing ValidateData, since RoleCombo.Value is cast without a null check;
      /// returns the ID that SaveBasic gives back.
      /// </summary>
      public int Save()
      {
         DateTime? end = null;
         if ( EndEdit.Value != null )
            end = EndEdit.Date;

         EmployeesRow row = null;
         if ( EeTable != null )
            row = EeRow;

         // Both view-state numbers stay -1 unless GenerateButton_Command ran; for example,
         // generating 1001 and then 1002 leaves First at 1001 and Last at 1002.
         int realID = EmployeeManager.SaveBasic( (int)ViewState["FirstEeNumber"], (int)ViewState["LastEeNumber"], EmployeeNumberBox.Text.Trim(), LastNameBox.Text.Trim(), FirstNameBox.Text.Trim(),
            DomainBox.Text.Trim(), LoginBox.Text.Trim(), EmailBox.Text.Trim(), (UserRole)RoleCombo.Value,
            DisableLoginEditCheck.Checked, CompanyStartEdit.Date, end, row );

         return realID;
      }
      #endregion

      protected void EditButton_Command( object sender, CommandEventArgs e )
      {
         MainMultiView.SetActiveView( EditView );
         LoadEditData();
         GoModal();
      }

      /// <summary>
      /// Rereads the employee from the database and keeps the table in view state, so Save on the
      /// next postback gets the same row; EndEdit is only set when an end date exists.
      /// </summary>
      private void LoadEditData()
      {
         EeTable = new EmployeesTableAdapter().GetDataByID( RecordID );

         EmployeeNumberBox.Text = EeRow.EmployeeNumber;
         LastNameBox.Text = EeRow.LastName;
         FirstNameBox.Text = EeRow.FirstName;
         DomainBox.Text = EeRow.Domain;
         EmailBox.Text = EeRow.Email;
         LoginBox.Text = EeRow.Login;

         RoleCombo.DataBind();
         RoleCombo.SelectByValue( EeRow.UserRoleID );

         DisableLoginEditCheck.Checked = EeRow.DisableLogin;
         CompanyStartEdit.Date = EeRow.CompanyStartDate;

         if ( ! EeRow.IsEndDateNull() )
            EndEdit.Date = EeRow.EndDate;
      }

      protected void EditSaveButton_Command( object sender, CommandEventArgs e )
      {
         // A failed validation leaves the edit view open and reports through OnValidationFailed
         // without saving.
         if ( ValidateData() )
         {
            Save();
            ParentPage.RefreshToView( "Basic" );
         }
         else
         {
            OnValidationFailed();
         }
      }

      protected void CalendarSaveButton_Command( object sender, CommandEventArgs e )
      {
         if ( ValidateCalendarData() )
         {
            // If SaveCalendar or SaveState throws, Complete is never reached and the scope rolls
            // back when it is disposed.
            using ( TransactionScope ts = new TransactionScope() )
            {
               EmployeeManager.SaveCalendar( RecordID, EffectiveDateEdit.Date,
                  CalendarCombo.Value.ToInt() );

               ConcurrencyManager.SaveState( ViewState, RecordType.EmployeeCalendar, RecordID );

               ts.Complete();
            }

            ParentPage.RefreshToView( "Basic" );
         }
         else
         {
            OnValidationFailed();
         }
      }

      /// <summary>
      /// The manager check runs only when both fields are set, so CalendarCombo.Value is not null
      /// when it is converted.
      /// </summary>
      private bool ValidateCalendarData()
      {
         if ( EffectiveDateEdit.Value == null )
            Validator.AddError( "Effective Date must be selected." );

         if ( CalendarCombo.Value == null )
            Validator.AddError( "Calendar must be selected." );

         if ( Validator.IsValid )
         {
            EmployeeManager.ValidateCalendar( RecordID, EffectiveDateEdit.Date,
               CalendarCombo.Value.ToInt() );
         }

         return Validator.IsValid;
      }

      protected void CancelButton_Command( object sender, CommandEventArgs e )
      {
         ParentPage.RefreshToView( "Basic" );
      }

      /// <summary>
      /// Item names other than Change and Discard are ignored.
      /// </summary>
      protected void CalendarNavBar_ItemClick( object source, NavBarItemEventArgs e )
      {
         switch ( e.Item.Name )
         {
            case "Change":
               MainMultiView.SetActiveView( CalendarView );
               GoModal();
               break;

            case "Discard":
               DiscardLatestCalendar();
               break;
         }
      }

      private void DiscardLatestCalendar()
      {
         using ( TransactionScope ts = new TransactionScope() )
         {
            EmployeeManager.DiscardLatestCalendar( RecordID );

            ConcurrencyManager.SaveState( ViewState, RecordType.EmployeeCalendar, RecordID );

            ts.Complete();
         }

         ParentPage.RefreshToView( "Basic" );
      }

      #region CalendarGridEvents

      /// <summary>
      /// A per-instance flag that is not kept in view state, so it starts false on each request and
      /// lets only one row per render be highlighted.
      /// </summary>
      private bool _calCurrentFound;

      /// <summary>
      /// Highlights the first data row rendered whose Effective date is today or earlier; if rows
      /// render as next month, last month, last year, only the last-month row is marked.
      /// </summary>
      protected void CategoryGridView_HtmlRowPrepared( object sender, ASPxGridViewTableRowEventArgs e )
      {
         ASPxGridView aGridView = (ASPxGridView)sender;

         // Loop through each row once maximum but quit once found
         if ( e.RowType == GridViewRowType.Data
         && ! _calCurrentFound
         && Convert.ToDateTime( e.GetValue( "Effective" ) ) <= DateTime.Today )
         {
            _calCurrentFound = true;
            FormatCurrentRow( aGridView, e );
         }
      }

      private void FormatCurrentRow( ASPxGridView inGridView, ASPxGridViewTableRowEventArgs e )
      {
         // Highlight row
         e.Row.BackColor = System.Drawing.Color.LemonChiffon;

         // Display effect
         Label effLabel = (Label)inGridView.FindRowCellTemplateControl
            ( e.VisibleIndex, null, "EffectLabel" );

         // When the row has no template control named EffectLabel, only the background colour
         // changes.
         if ( effLabel != null )
            effLabel.Visible = true;
      }
      #endregion

      /// <summary>
      /// The first click starts from the system's next employee number; later clicks start one past
      /// the last generated number, then skip numbers already in use. For example, if the next
      /// number is 1005 and 1005 and 1006 are taken, 1007 is shown and the next click tries 1008.
      /// </summary>
      protected void GenerateButton_Command( object sender, CommandEventArgs e )
      {
         int aNumber = -1;

         if ( (int)ViewState["FirstEeNumber"] == -1 )
         {
            Vallanor.Data.SysDataTableAdapters.EmployeeNumberTableAdapter adap = new Vallanor.Data.SysDataTableAdapters.EmployeeNumberTableAdapter();
            Vallanor.Data.SysData.EmployeeNumberDataTable aTable = adap.GetData();
            Vallanor.Data.SysData.EmployeeNumberRow aRow = aTable[0];

            aNumber = aRow.NextEmployeeNumber;
            ViewState["FirstEeNumber"] = aNumber;
         }
         else
         {
            aNumber = ViewState["LastEeNumber"].ToInt() + 1;
         }

         if ( aNumber != -1 )
         {
            while ( true )
            {
               int usedFlag = new EmployeesTableAdapter().CountByNumber( aNumber.ToString(), -1 ).ToInt();
               if ( usedFlag == 0 )
                  break;

               aNumber++;
            }

            EmployeeNumberBox.Text = aNumber.ToString();
            ViewState["LastEeNumber"] = aNumber;
         }
      }

      #region View State

      /// <summary>
      /// Null until LoadEditData runs, which marks the input as a new employee.
      /// </summary>
      private EmployeesDataTable EeTable
      {
         get { return (EmployeesDataTable)ViewState["EeTable"]; }
         set { ViewState["EeTable"] = value; }
      }

      /// <summary>
      /// Reads the first row, so it must only be used after EeTable is loaded.
      /// </summary>
      private EmployeesRow EeRow
      {
         get { return EeTable[0]; }
      }

      #endregion

      /// <summary>
      /// Discard is hidden when the grid has one row or none, so the only remaining calendar
      /// assignment cannot be discarded.
      /// </summary>
      protected void CalendarGridView_DataBound( object sender, EventArgs e )
      {
         NavBarItem discardItem = CalendarNavBar.Items.FindByName( "Discard" );
         discardItem.Visible = CalendarGridView.VisibleRowCount > 1;
      }

      protected void DeleteButton_Command( object sender, CommandEventArgs e )
      {
         try
         {
            EmployeesTableAdapter adap = new EmployeesTableAdapter();
            // Any exception from the delete is reported with the same single message.
            adap.DeleteEmployee( RecordID );
         }
         catch
         {
            Validator.AddError( "You cannot delete an employee who has been active in the system." );
            OnValidationFailed();
            return;
         }
         // Outside the try: the redirect ends the request with a thread abort.
         ParentPage.GoBack();
      }
   }
}
