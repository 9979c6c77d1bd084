/*
 * Runs a staged data import: the user picks an import type, then uploads a file or pastes raw
 * text, checks a preview of the parsed rows, and saves them. Upload hands the input to
 * ImportManager and keeps its RawTable and SafeTable in ViewState so the Save postback can pass
 * SafeTable back to SaveData. Save writes its outcome into session-backed properties before
 * calling Refresh; the next first-time load shows that outcome once through ShowResults and then
 * clears it. A separate view lists import log entries, and Undo deletes the records listed in the
 * chosen entry.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Vallanor.Data;
using Vallanor.Data.EeDataTableAdapters;
using System.Data;
using Vallanor.Data.SysDataTableAdapters;
using System.IO;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxRoundPanel;
using DevExpress.Web.ASPxPopupControl;

namespace Vallanor.Admin
{
   public partial class Import : CommonPage
   {
      //= Events =================================================
      //== Page_Load =============================================
      protected void Page_Load(object sender, EventArgs e)
      {
         // Runs on every request, not only the first load, so the upload button is registered on
         // postbacks as well.
         RegisterPostBackControl(UploadButton);

         DevExpressExtensions.Configure(UndoGridView, false, false, false, false, true, false, CustomizableList.None, false, false, false);

         if (!IsPostBack)
         {
            // Shows the server's current culture short date pattern, for example M/d/yyyy under
            // en-US.
            DateFormatLabel.Text = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

            // Each link gets the build number as a query string, so a build numbered 123 gives a
            // URL ending in "?123".
            EmployeeLink.NavigateUrl += "?" + App.BuildNumber.ToString();
            TimeBlanceLink.NavigateUrl += "?" + App.BuildNumber.ToString();
            DemoLink.NavigateUrl += "?" + App.BuildNumber.ToString();

            // When the provider check fails, only the provider view is shown, and pending import
            // results stay in session unshown.
            if (!ImportManager.CheckProvider())
            {
               MainMultiView.SetActiveView(ProviderView);
               return;
            }

            // A non-null value means a Save stored results before its Refresh, and they have not
            // been shown yet.
            if (ImportResultBoxOutput != null)
            {
               ShowResults();
            }
         }
      }

      //== UploadButton_Command ==================================
      protected void UploadButton_Command(object sender, CommandEventArgs e)
      {
         // Upload calls TypeCombo.Value.ToString(), so this check keeps it from running without a
         // selected type.
         if (TypeCombo.Value != null)
         {
            Upload();
         }
         else
         {
            Validator.AddError("Please select an import type.");
            InfoPopup.ShowValidator();
         }
      }

      //== SaveButton_Command ====================================
      protected void SaveButton_Command(object sender, CommandEventArgs e)
      {
         // The main view is set first, so the success path and the failure path both end on it.
         MainMultiView.SetActiveView(MainView);

         try
         {
            int resultCount = 0;
            ImportManager manager = new ImportManager();
            // SafeTable comes from ViewState, where a valid Upload on an earlier postback of this
            // page placed it.
            resultCount = manager.SaveData(TypeCombo.Value.ToString(), SafeTable);

            var statsAdapter = new Vallanor.Data.SysDataTableAdapters.SysTableAdapter();
            statsAdapter.OptimizeStats(true);
            
            string tempMessage = resultCount.ToString() + " record(s) SUCCESSFULLY imported";
            // Errors recorded during the save do not cancel the count. A run that saved 12 rows
            // with errors reads "12 record(s) SUCCESSFULLY imported, with some problems (see
            // below)."
            if (!Validator.IsValid)
            {
               tempMessage += ", with some problems (see below).";
            }

            // The outcome is kept in session rather than in controls so that it is still there
            // after Refresh and can be shown by ShowResults.
            ImportResultBoxOutput = tempMessage + "\r\n\r\n" + Validator.GetErrorText(false);
            ImportResultBoxColor = System.Drawing.Color.Empty;
            ImportInfoPopupOutput = tempMessage;
         }
         catch (Exception ex)
         {
            // On failure only the result text and a tinted colour are stored; the popup text is
            // not set here.
            ImportResultBoxOutput = "Unexpected error during import:\r\n\r\n" + ex.ToString();
            ImportResultBoxColor = System.Drawing.Color.MistyRose;
         }

         // Reached on both the success path and the failure path.
         Refresh();
      }

      //== CancelButton_Command ==================================
      protected void CancelButton_Command(object sender, CommandEventArgs e)
      {
         Refresh();
      }

      //== UndoButton_Command ====================================
      protected void UndoButton_Command(object sender, CommandEventArgs e)
      {
         var importLogAdapter = new ImportLogTableAdapter();
         // The command argument carries the import log ID of the entry to undo.
         SysData.ImportLogDataTable table = importLogAdapter.GetDataByID(e.CommandArgument.ToInt());

         int deletedCount = 0;
         int failedCount = 0;
         
         // An unknown ID deletes nothing, and the popup then reports 0 records removed.
         if (table.Count > 0)
         {
            SysData.ImportLogRow row = table[0];
            // Records holds comma-separated record IDs; "5,6,9" gives three delete calls.
            string[] rawRecords = row.Records.Split(',');
            // The type is matched by exact text. An entry of any other type deletes no records,
            // but the log row is still removed.
            if (row.ImportType == "Employees")
            {
               var tableAdapter = new EmployeesTableAdapter();
               foreach (string rawRecord in rawRecords)
               {
                  // Each employee is deleted separately, so one failure does not stop the rest;
                  // failures are counted and reported as records in use.
                  try
                  {
                     tableAdapter.DeleteEmployee(rawRecord.ToInt());
                     deletedCount += 1;
                  }
                  catch
                  {
                     failedCount += 1;
                  }
               }
            }
            else if (row.ImportType == "Time credits/debits")
            {
               var tableAdapter = new EmployeeTimeBalancesTableAdapter();
               foreach (string rawRecord in rawRecords)
               {
                  tableAdapter.DeleteByID(rawRecord.ToInt());
                  deletedCount += 1;
               }
            }
            // The log row is removed after its records, and Update writes the deletion to the
            // database.
            row.Delete();
            importLogAdapter.Update(row);
         }

         // Rebinding removes the undone entry from the grid.
         UndoGridView.DataBind();

         string popupMessage = deletedCount.ToString() + " record(s) successfully removed.";
         if (failedCount > 0)
         {
            // Example: 3 removed and 1 failed gives "3 record(s) successfully removed. 1 record(s)
            // could not be removed because they are in use."
            popupMessage += " " + failedCount + " record(s) could not be removed because they are in use.";
         }
         InfoPopup.Show(null, popupMessage, true);
      }

      //== UndoViewButton_Command ================================
      protected void UndoViewButton_Command(object sender, CommandEventArgs e)
      {
         MainMultiView.SetActiveView(UndoView);
      }

      //== RawButton_Command =====================================
      protected void RawButton_Command(object sender, CommandEventArgs e)
      {
         UploadMultiView.SetActiveView(RawView);
      }

      //= Workers ================================================
      //== Upload ================================================
      private void Upload()
      {
         // Clears the text and colour from any earlier attempt.
         ResultBox.BackColor = System.Drawing.Color.Empty;
         ResultBox.Text = string.Empty;

         ImportManager manager = new ImportManager();

         // The active sub-view decides the source: the file upload view or the raw text view.
         if (UploadMultiView.GetActiveView() == UploadView)
         {
            if (FileUploader.HasFile)
            {
               // The uploaded file is saved to a temporary path because ImportFile takes a file
               // name.
               string tempFile = Path.GetTempFileName();
               try
               {
                  FileUploader.SaveAs(tempFile);
                  manager.ImportFile(tempFile, TypeCombo.Value.ToString());
               }
               catch (Exception ex)
               {
                  // The error is identified by a substring of the exception text, so a change to
                  // those messages sends it to the generic branch.
                  if (ex.ToString().Contains("is not a valid name"))
                  {
                     ResultBox.Text = "A worksheet with the expected name could not be found.";
                  }
                  else if (ex.ToString().Contains("table is not in the expected format"))
                  {
                     ResultBox.Text = "The file format is not valid.";
                  }
                  else
                  {
                     ResultBox.Text = "Unexpected error during import:\r\n\r\n" + ex.ToString();
                  }
                  ResultBox.BackColor = System.Drawing.Color.MistyRose;
                  // The upload step stays, showing the failure; there is nothing to preview.
                  return;
               }
               finally
               {
                  try
                  {
                     // The finally block runs after the early return as well, so the temporary
                     // file is deleted on both paths. A failed delete is ignored.
                     System.IO.File.Delete(tempFile);
                  }
                  catch
                  {
                     // Ignore errors
                  }
               }
            }
            else
            {
               // The recorded error makes the IsValid check below show it in the result box.
               Validator.AddError("No file detected."); ;
            }
         }
         else
         {
            manager.ImportRaw(RawBox.Text.Trim(), TypeCombo.Value.ToString());
         }

         // Validator state after the import decides between showing the preview and showing
         // errors.
         if (Validator.IsValid)
         {
            MainMultiView.SetActiveView(PreviewView);
            // The tables go into ViewState so that they travel with the page to the Save postback.
            RawTable = manager.RawTable;
            SafeTable = manager.SafeTable;
            PreGridView.DataBind();
         }
         else
         {
            // On errors the pasted text is cleared and the error text is shown in red-tinted form.
            RawBox.Text = string.Empty;
            ResultBox.Text = Validator.GetErrorText(false);
            ResultBox.BackColor = System.Drawing.Color.MistyRose;
         }
      }

      //== ShowResults ===========================================
      private void ShowResults()
      {
         // Shows the stored outcome once. The three values are cleared afterwards, so a later
         // first load does not show them again.
         ResultBox.Text = ImportResultBoxOutput;
         ResultBox.BackColor = ImportResultBoxColor;
         InfoPopup.Show("Import Results", ImportInfoPopupOutput, true);

         ImportResultBoxOutput = null;
         ImportResultBoxColor = System.Drawing.Color.Empty;
         ImportInfoPopupOutput = null;
      }

      //= Accessors ==============================================
      //== ImportResultBoxOutput =================================
      private string ImportResultBoxOutput
      {
         get
         {
            return (string)Session["ImportResultBoxOutput"];
         }
         set
         {
            Session["ImportResultBoxOutput"] = value;
         }
      }

      //== ImportInfoPopupOutput =================================
      private string ImportInfoPopupOutput
      {
         get
         {
            return (string)Session["ImportInfoPopupOutput"];
         }
         set
         {
            Session["ImportInfoPopupOutput"] = value;
         }
      }

      //== ImportResultBoxColor ==================================
      private System.Drawing.Color ImportResultBoxColor
      {
         get
         {
            // Color is a struct, so a missing session entry cannot be cast directly; Color.Empty
            // is returned in that case.
            System.Drawing.Color color = System.Drawing.Color.Empty;
            if (Session["ImportResultBoxColor"] != null)
            {
               color = (System.Drawing.Color)Session["ImportResultBoxColor"];
            }
            return color;
         }
         set
         {
            Session["ImportResultBoxColor"] = value;
         }
      }

      //== RawTable ==============================================
      private DataTable RawTable
      {
         get
         {
            // Stored in ViewState, so the table exists only on postbacks of this same page.
            return (DataTable)ViewState["RawTable"];
         }
         set
         {
            ViewState["RawTable"] = value;
         }
      }

      //== SafeTable =============================================
      private DataTable SafeTable
      {
         get
         {
            return (DataTable)ViewState["SafeTable"];
         }
         set
         {
            ViewState["SafeTable"] = value;
         }
      }
   }
}
