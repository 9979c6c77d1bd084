/*
 * Runs a payroll processing cycle kept in one state row: pre-process a chosen date, then either
 * cancel it or finalize it. On the first request the state table is loaded into view state.
 * Whether its InProgress date is null decides which view is shown. PendingButton marks requests
 * pending, stamps the row and snapshots the current processing view into a new archive.
 * CancelButton clears the row and deletes that archive and its data. ProcessButton posts the
 * pending requests, moves the date to LastProcessed and stamps the archive. Each of these three
 * handlers writes inside one TransactionScope that only reaches Complete after its last write.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallanor;
using Vallanor.Admin.Controls;
using Vallanor.Data;
using Vallanor.Data.CorDataTableAdapters;
using Vallanor.Data.EeDataTableAdapters;

namespace Vallanor.Admin {
    /// <summary>
    /// Summary description for Processing.
    /// </summary>
    public partial class Processing : CommonPage {

        /// <summary>
        /// The grid and the custom list are configured on every request, but data loads only on the
        /// first one. Later postbacks work on the StateTable that was kept in view state.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            DevExpressExtensions.Configure(this.ArchiveGridView, false, false, false, false, true, false, CustomizableList.None, false, false, false);
            this.CustomListPanel.Configure(CustomizableList.Processing);

            if (IsPostBack == false) {
                this.LoadData();
            }
        }

        private void LoadData() {
            // Keeping the table in view state lets the Pending, Cancel and Process handlers edit
            // the same row on later postbacks without querying again. StateRow needs at least one
            // row here.
            this.StateTable = new ProcessingStateDataTableAdapter().GetData();
            
            this.ProcessedLabel.Text = this.StateRow.IsLastProcessedNull() ? "N/A" : StateRow.LastProcessed.ToShortDateString();
            // A null InProgress means no run is pending, so the page stays on its default view.
            // Otherwise the date is shown in bold red, the processing panel loads the pending
            // archive and the in-progress view is shown.
            if (this.StateRow.IsInProgressNull()) {
                this.InProgressLabel.Text = "N/A";
            }
            else {
                this.InProgressLabel.Text = this.StateRow.InProgress.ToShortDateString();
                this.InProgressLabel.CssClass = "Bold";
                this.InProgressLabel.ForeColor = System.Drawing.Color.Red;
                this.ProcessingPanel.Configure(this.StateRow.ProcessingArchiveID);
                this.MainMultiView.SetActiveView(this.InProgressView);
            }

            // Takes the first row of the employee lookup, so the lookup must return at least one
            // row for a non-null ModifiedByEmployeeID.
            this.ModifiedByLabel.Text = this.StateRow.IsModifiedByEmployeeIDNull() ? "N/A" : new ViewEmployeesDetailedTableAdapter().GetDataByID(this.StateRow.ModifiedByEmployeeID)[0].FullName;
            this.ModifiedLabel.Text = this.StateRow.IsModifiedNull() ? "N/A" : this.StateRow.Modified.ToString();

            this.ProcessDateEdit.Configure(false);

            this.LoadOptions();
        }

        /// <summary>
        /// Always row 0 of the view-state table. It is only usable after LoadData has stored the
        /// table on the first request.
        /// </summary>
        private Vallanor.Data.CorData.ProcessingStateDataRow StateRow {
            get {
                return this.StateTable[0];
            }
        }

        /// <summary>
        /// Stored in view state under "StateTable", so it survives postbacks and stays null until
        /// LoadData runs.
        /// </summary>
        private Vallanor.Data.CorData.ProcessingStateDataDataTable StateTable {
            get {
                return (Vallanor.Data.CorData.ProcessingStateDataDataTable)this.ViewState["StateTable"];
            }
            set {
                this.ViewState["StateTable"] = value;
            }
        }

        protected void ProcessDateEdit_DateChanged(object sender, EventArgs e) {
            this.UpdatePreCounts();
        }

        /// <summary>
        /// Counts requests for the selected date in the Approved and the CancelApproved states. For
        /// example, a count of 3 approved shows "3 new request(s)".
        /// </summary>
        private void UpdatePreCounts() {
            DateTime date = this.ProcessDateEdit.Date;
            LeaveRequestsTableAdapter ta = new LeaveRequestsTableAdapter();

            this.PreApprovedLabel.Text = ta.CountByDateAndState(date, (int)LeaveRequestState.Approved).ToInt().ToString() + " new request(s)";
            this.PreCancelledLabel.Text = ta.CountByDateAndState(date, (int)LeaveRequestState.CancelApproved).ToInt().ToString() + " new request(s)";
        }

        protected void PendingButton_Command(object sender, CommandEventArgs e) {
            // Order matters here. InProgress is set before MarkPending because that call reads it.
            // Modified is set before CreateArchive because it becomes the archive's
            // ProcessedDateTime. The row is written once with the date and user, then again once
            // the new archive ID is known.
            using (TransactionScope tScope = new TransactionScope(TransactionScopeOption.Required)) {
                LeaveRequestsTableAdapter requestsTA = new LeaveRequestsTableAdapter();

                this.StateRow.InProgress = this.ProcessDateEdit.Date;
                requestsTA.MarkPending(this.StateRow.InProgress);
                this.StateRow.Modified = App.GetNow();
                this.StateRow.ModifiedByEmployeeID = CurrentUser.EmployeeID;

                ProcessingStateDataTableAdapter stateTA = new ProcessingStateDataTableAdapter();
                stateTA.Update(this.StateRow);

                this.StateRow.ProcessingArchiveID = this.CreateArchive(this.StateRow.InProgress, this.StateRow.Modified);
                stateTA.Update(this.StateRow);

                EventManager.Log(EventLevel.Information, "User pre-processed payroll for " + this.StateRow.InProgress.ToShortDateString(), CurrentUser.EmployeeID);
                tScope.Complete();
            }
            this.Refresh();
        }

        /// <summary>
        /// Cancels a pending run by clearing pending requests, nulling InProgress and the archive
        /// ID on the state row, and deleting that archive's data rows and then the archive itself.
        /// </summary>
        protected void CancelButton_Command(object sender, CommandEventArgs e) {
            using (TransactionScope tScope = new TransactionScope(TransactionScopeOption.Required)) {
                LeaveRequestsTableAdapter requestsTA = new LeaveRequestsTableAdapter();
                requestsTA.CancelPending();

                // The date and archive ID are copied before the row fields are set to null,
                // because the deletes and the log message below still need them.
                DateTime processDate = this.StateRow.InProgress;
                Int32 archiveID = this.StateRow.ProcessingArchiveID;
                this.StateRow.SetInProgressNull();
                this.StateRow.Modified = App.GetNow();
                this.StateRow.ModifiedByEmployeeID = CurrentUser.EmployeeID;
                this.StateRow.SetProcessingArchiveIDNull();

                ProcessingStateDataTableAdapter stateTA = new ProcessingStateDataTableAdapter();
                stateTA.Update(this.StateRow);

                ProcessingArchiveDataTableAdapter dataTA = new ProcessingArchiveDataTableAdapter();
                dataTA.DeleteByArchive(archiveID);

                ProcessingArchivesTableAdapter archivesTA = new ProcessingArchivesTableAdapter();
                archivesTA.DeleteByID(archiveID);

                EventManager.Log(EventLevel.Information, "User cancelled payroll processing for " + processDate.ToShortDateString(), CurrentUser.EmployeeID);
                tScope.Complete();
            }
            this.Refresh();
        }

        /// <summary>
        /// Inserts an archive header with format "ARC" and no export bytes. It then relies on
        /// Update filling in the row's ProcessingArchiveID, which both the copied data rows and the
        /// return value use.
        /// </summary>
        private Int32 CreateArchive(DateTime inProcessDate, DateTime inProcessedDateTime) {
            Vallanor.Data.CorData.ProcessingArchivesDataTable archivesDT = new Vallanor.Data.CorData.ProcessingArchivesDataTable();
            Vallanor.Data.CorData.ProcessingArchivesRow archivesRow = archivesDT.NewProcessingArchivesRow();

            archivesRow.ProcessDate = inProcessDate;
            archivesRow.EmployeeID = CurrentUser.EmployeeID;
            archivesRow.ProcessedDateTime = inProcessedDateTime;
            // "ARC" marks the archive as a stored data snapshot rather than an exported file.
            // DownloadButton_Command checks for this value to show the snapshot instead of sending
            // bytes.
            archivesRow.ExportFormat = "ARC";
            archivesRow.ExportData = new Byte[0];
            archivesDT.AddProcessingArchivesRow(archivesRow);

            ProcessingArchivesTableAdapter archivesTA = new ProcessingArchivesTableAdapter();
            archivesTA.Update(archivesRow);

            this.CopyArchiveData(archivesRow.ProcessingArchiveID);

            return archivesRow.ProcessingArchiveID;
        }

        /// <summary>
        /// Copies every row of the processing view into archive data rows tagged with the given
        /// archive ID, then writes them all in one Update.
        /// </summary>
        private void CopyArchiveData(Int32 inProcessingArchiveID) {
            Vallanor.Data.CorData.ProcessingArchiveDataDataTable dataDT = new Vallanor.Data.CorData.ProcessingArchiveDataDataTable();
            Vallanor.Data.CorData.ProcessingArchiveDataRow dataRow;

            Vallanor.Data.CorData.ViewProcessingDataTable viewDT = new Vallanor.Data.CorDataTableAdapters.ViewProcessingTableAdapter().GetData();
            foreach (Vallanor.Data.CorData.ViewProcessingRow viewRow in viewDT) {
                dataRow = dataDT.NewProcessingArchiveDataRow();
                dataRow.ProcessingArchiveID = inProcessingArchiveID;

                foreach (DataColumn col in viewRow.Table.Columns) {
                    // Columns are matched by name. A view column the archive table lacks is
                    // skipped, and a null value is not copied, so that archive field keeps its
                    // default.
                    if (dataDT.Columns.Contains(col.ColumnName) == true && viewRow.IsNull(col.ColumnName) == false) {
                        dataRow[col.ColumnName] = viewRow[col.ColumnName];
                    }
                }

                dataDT.AddProcessingArchiveDataRow(dataRow);
            }

            new ProcessingArchiveDataTableAdapter().Update(dataDT);
        }

        /// <summary>
        /// Finalizes the pending run. The machine name is read inside a try so a failure just
        /// leaves it empty for the processed events. The integers returned by the two Process calls
        /// become the counts shown in the final view.
        /// </summary>
        protected void ProcessButton_Command(object sender, CommandEventArgs e) {
            Int32 new500 = 0;
            Int32 new800 = 0;
            String pcName = string.Empty;

            try {
                pcName = Environment.MachineName;
            }
            catch {}

            using (TransactionScope tScope = new TransactionScope(TransactionScopeOption.Required)) {
                LeaveRequestDatesTableAdapter datesTA = new LeaveRequestDatesTableAdapter();

                // copy posted states
                datesTA.ProcessState((Int32)LeaveRequestState.Posted500, (Int32)LeaveRequestState.Approved);
                // Both ProcessState calls run before Process, and events are inserted before the
                // request states change, following the order of the steps below.
                datesTA.ProcessState((Int32)LeaveRequestState.Posted800, (Int32)LeaveRequestState.CancelApproved);

                // copy dates for requests in pre-process
                datesTA.Process();

                LeaveRequestsTableAdapter requestsTA = new LeaveRequestsTableAdapter();

                // insert processed events for requests in pre-process
                requestsTA.InsertProcessedEvents(CurrentUser.EmployeeID, pcName);

                // update request state to posted for requests in pre-process
                new500 = requestsTA.Process((Int32)LeaveRequestState.Posted500, (Int32)LeaveRequestState.Approved);
                new800 = requestsTA.Process((Int32)LeaveRequestState.Posted800, (Int32)LeaveRequestState.CancelApproved);

                // Both values are captured before the row fields are cleared, because
                // UpdateMetadata and the log message still need them.
                DateTime inProgress = this.StateRow.InProgress;
                Int32 archiveID = this.StateRow.ProcessingArchiveID;

                // The pending date becomes LastProcessed. Clearing InProgress and the archive ID
                // means the next load shows the pre-process view again.
                this.StateRow.LastProcessed = this.StateRow.InProgress;
                this.StateRow.SetInProgressNull();
                this.StateRow.Modified = App.GetNow();
                this.StateRow.ModifiedByEmployeeID = CurrentUser.EmployeeID;
                this.StateRow.SetProcessingArchiveIDNull();

                ProcessingStateDataTableAdapter stateTA = new ProcessingStateDataTableAdapter();
                stateTA.Update(this.StateRow);

                // update audit data for the archive
                ProcessingArchivesTableAdapter archivesTA = new ProcessingArchivesTableAdapter();
                // Stamps the archive with the current user and the same Modified time just written
                // to the state row.
                archivesTA.UpdateMetadata(CurrentUser.EmployeeID, this.StateRow.Modified, archiveID);

                EventManager.Log(EventLevel.Information, "User processed payroll for " + inProgress.ToShortDateString(), CurrentUser.EmployeeID);
                tScope.Complete();
            }

            // Unlike the other two handlers this one does not call Refresh. It rebinds the archive
            // grid and switches to the final view so the counts stay visible.
            this.ArchiveGridView.DataBind();
            this.MainMultiView.SetActiveView(this.FinalView);
            this.FinalApprovedLabel.Text = new500.ToString() + " new request(s) processed";
            this.FinalCancelledLabel.Text = new800.ToString() + " new request(s) processed";
        }

        /// <summary>
        /// CommandArgument carries the archive ID. An exported archive is streamed as an attachment
        /// named from its ProcessDate with ExportFormat as the extension, and Response.End stops
        /// the rest of the page. An "ARC" snapshot opens in the archive panel instead.
        /// </summary>
        protected void DownloadButton_Command(object sender, CommandEventArgs e) {
            Vallanor.Data.CorData.ProcessingArchivesRow archivesRow = new ProcessingArchivesTableAdapter().GetDataByID(e.CommandArgument.ToInt())[0];

            if (archivesRow.ExportFormat != "ARC") {
                String fileName = ProcessingControl.GetExportFileName(archivesRow.ProcessDate) + "." + archivesRow.ExportFormat;

                Response.Clear();
                Response.AddHeader("Content-Disposition", "attachment; filename=" + fileName);
                Response.AddHeader("Content-Length", archivesRow.ExportData.Length.ToString());
                Response.ContentType = "application/octet-stream";
                Response.BinaryWrite(archivesRow.ExportData);
                Response.End();
            }
            else {
                this.ArcProcessingPanel.Configure(archivesRow.ProcessingArchiveID);
                this.ArcMultiView.SetActiveView(this.ArcDataView);
            }
        }

        /// <summary>
        /// Runs as each download button renders, so every row's button is passed to
        /// RegisterPostBackControl.
        /// </summary>
        protected void DownloadButton_PreRender(object sender, EventArgs e) {
            Control cr = (Control)sender;
            this.RegisterPostBackControl(cr);
        }

        /// <summary>
        /// Stores the current culture's short date pattern as the format, then reloads the options
        /// so the box and the example show it.
        /// </summary>
        protected void ResetOptionsButton_Command(object sender, CommandEventArgs e) {
            new Vallanor.Data.SysDataTableAdapters.InternalStateTableAdapter().UpdateDateFormat(CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            this.LoadOptions();
        }

        protected void SaveOptionsButton_Command(object sender, CommandEventArgs e) {
            // The trimmed text is saved only if it can format a date. ShowDateFormat then
            // previews it.
            try {
                DateTime.Today.ToString(this.DateFormatBox.Text.Trim());
            }
            catch (FormatException) {
                // An invalid format leaves the stored value unchanged and only marks the label.
                this.DateFormatLabel.Text = "(invalid format)";
                return;
            }
            new Vallanor.Data.SysDataTableAdapters.InternalStateTableAdapter().UpdateDateFormat(this.DateFormatBox.Text.Trim());
            this.ShowDateFormat();
        }

        /// <summary>
        /// Reads the first internal state row. A null or empty stored format falls back to the
        /// current culture's short date pattern, for example "M/d/yyyy" under en-US.
        /// </summary>
        private void LoadOptions() {
            Vallanor.Data.SysData.InternalStateRow internalState = new Vallanor.Data.SysDataTableAdapters.InternalStateTableAdapter().GetData()[0];

            if (internalState.IsProcessingDateFormatNull() || internalState.ProcessingDateFormat == string.Empty) {
                this.DateFormatBox.Text = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
            else {
                this.DateFormatBox.Text = internalState.ProcessingDateFormat;
            }

            this.ShowDateFormat();
        }

        private void ShowDateFormat() {
            // Formats today's date with the box text as it stands, untrimmed.
            this.DateFormatLabel.Text = "(example: " + DateTime.Today.ToString(this.DateFormatBox.Text) + ")";
        }

        /// <summary>
        /// The Proc and Opt tabs rebind their controls. The Arc tab goes back to the archive list,
        /// so an open snapshot closes. Any other tab name does nothing.
        /// </summary>
        protected void ProcessingPages_TabClick(Object source, DevExpress.Web.ASPxTabControl.TabControlCancelEventArgs e) {
            switch (e.Tab.Name) {
            case "Proc":
                this.ProcessingPanel.DataBind();
                break;

            case "Arc":
                this.ArcMultiView.SetActiveView(this.ArcListView);
                break;

            case "Opt":
                this.CustomListPanel.DataBind();
                break;
            }
        }

        /// <summary>
        /// Leaves the archive snapshot view and returns to the archive list.
        /// </summary>
        protected void BackButton_Command(object sender, CommandEventArgs e) {
            this.ArcMultiView.SetActiveView(this.ArcListView);
        }
    }
}
