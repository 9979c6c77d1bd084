/*
 * Code-behind for an admin page that previews and imports uploaded data. Page_Load first hides
 * editing controls in read-only mode and stops early when the BasePath setting is blank or, in
 * "Ready" mode, when the provider service is missing. UploadButton turns either an uploaded file
 * or pasted CSV text into a pair of tables: it binds the first to the preview grid and keeps the
 * second in session. SaveButton then imports, logs and reports a record count. The undo handlers
 * reload the import log into a grid. MainMultiView's active index decides which panel shows, and
 * UploadMultiView's index picks the file or raw-text source.
 */
namespace Vallanor.Admin {
    using System;
    using System.Data;
    using System.Globalization;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Linq;

    using DevExpress.Web.ASPxDataView;
    using DevExpress.Web.ASPxGridView;

    using Vallanor.Data;
    using Vallanor.Data.Adapters;
    using Vallanor.Data.SysDataTableAdapters;
    using Vallanor.Utilities;

    public partial class Import : ViewPage {

        #region *** Handlers ***
        /// <summary>
        /// Runs on every request, postbacks included, so the visibility rules below are applied
        /// again each time before any button handler runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e) {
            //
            // Set state
            this.SaveButton.Visible =
                        !App.ReadOnlyMode;

            // Read-only mode hides everything that starts an import. SaveButton was already hidden
            // above, so the description, upload and raw-mode controls are hidden here as well.
            if (App.ReadOnlyMode) {
                this.DescriptionLabel.Visible =
                            this.UploadButton.Visible = false;

                this.RawButton.Visible = false;
            }

            //
            // If the web config is not setup, bail out
            string test = WebConfigFile.GetAppSetting("BasePath");

            // A missing setting (null) and one that is only whitespace, such as "   ", both count
            // as not configured, because Trim reduces the second to an empty string.
            if (test == null || test.Trim() == string.Empty) {
                this.DescriptionLabel.Visible =
                            this.DescriptionLabel.Visible = false;
                // Hiding both buttons here means neither upload nor save can be reached while the
                // error text is shown.
                this.SaveButton.Visible =
                            this.UploadButton.Visible = false;

                // Switches the upload area to its second view, the same index UploadButton_Command
                // treats as raw-text mode, and fills ResultBox with the fixed message below.
                this.UploadMultiView.ActiveViewIndex = 1;
                this.ResultBox.Text = "WYNIWYG CSV:\r\n\r\n"
                                                + "WYNIWYG failed. Aliceblue indigo manifest destiny captivating gossamer aliquid tendril chartreuse pacific sycophantic, airy rich harmonious inviolate despair fulfillment breath darkest gallant. Midnight sugar and spice bring balance to the Force aunt neptune ephemeral source code latent, probable hope right to try today therefore look up table vastness corporate with meaning.\r\n\r\n"
                                                + "It is this makes home so amenable envelope pour la prima volta that their leach a yellow belly McCarthy white very, euclidean intriguing. Exuberant outstanding performance with effort fear is the path to the dark side fear is the mind-killer food is temporary bless interpol eleison que viens epicurean lost helmeted geometry marshal synergy disillusioned one what do you intend,  mint. Capricious atrocity and does I say high or low."
                                                + " Goldenrod farm himself produce are gonna be a thing foam grotesque  params 8-bit one more quest interdasting photo fatality, contemplative. Daedalian government warm and fuzzy profit margins police I'll go all warm fuzzy on you yes, pervasive fire forsaken our life forms testing is the first step biospheres planets. Quarterly report fail alabaster ruin surfball hyperspace tachyon light sabre apple green a very mean green machine accept my resignation celestial. Corporation thing quaint and vintage, analyzing temporary murder voip fire pummel farm ruin engine core macro sacrificial. Giant lizards duplicity meteor we are doomed executioner redemptive resurrect defy the Empire. Temporary petitioner pouge change the constitution interizzle computer whiz kid girl.\r\n\r\n"
                                                + "Waiting for death, corporation. Hath availability key stone mmm-hmm intergrate komputer nardly, magic the Los Alamos of computing and communicating. Vicarious forsooth babelfish triangle square oof omph table relational on legend, app remote controller stereotype 4th quarter is up technology foster but if you didn't have none, you didn't have to pay no bill. Kowalski, analysis, confident giving 200%, so much chicken so little time porkchop cat not-so-distant star, convenient, anvil corps wonder watermelon bread no effort grand and unified theory of everything heart out optimizations upgrades routine.";

                // Returning here skips the date-format label and the uploader attribute set at the
                // end of this method.
                return;
            }

            else if ("Ready".Equals(this.Context.Profile.GetPropertyValue("AppMode"))) {
                //
                // Is the provider svc installed?
                if (!IsProviderSvcInstalled()) {
                    // Same hiding as the BasePath case, but the main view moves to its third panel
                    // instead of changing the upload view.
                    this.DescriptionLabel.Visible =
                                this.DescriptionLabel.Visible = false;
                    this.SaveButton.Visible =
                                this.UploadButton.Visible = false;

                    this.MainMultiView.ActiveViewIndex = 2;

                    // An early return again leaves the date label and uploader attribute unset for
                    // this request.
                    return;
                }
            }

            //
            // Set date format label
            this.DateFormatLabel.Text = "Please use this date format\r\nin import file:\r\n\r\n"
                                                + App.DataContext.UploadDateTimeExample;
            
            //
            // Set handler
            this.FileUploader.Attributes["01db92e2-e1c3-4c81-ad71-34a5fe5a77b2"]
                        = this.UploadButton.ClientID;
        }
        #endregion


        #region *** Event handling ***
        /// <summary>
        /// Only returns the main view to its first panel. Nothing is cleared, so the preview grid
        /// and the session schema stay as they were.
        /// </summary>
        protected void CancelButton_Command(
                                    object sender, 
                                    CommandEventArgs e) {
            //
            // Event processing
            this.MainMultiView.ActiveViewIndex = 0;
        }


        /// <summary>
        /// Builds a fixed HTML help text describing raw paste mode, type aliases and required
        /// columns, then sets the popup to open when the page renders.
        /// </summary>
        protected void RawButton_Command(object sender, CommandEventArgs e) {
            //
            // Event processing
            this.InfoPopup.ContentHtml = "<b>Raw Mode:</b>\r\n"
                                                + "<ul>\r\n"
                                                + "	<li>Raw mode is an acceptable way to load data in EmployeeVu</li>\r\n"
                                                + "	<li>Paste values or CSV data directly int the box</li>\r\n"
                                                + "	<li>Data \"assumes\" that columns are in the order"
                                                + " shown in template files</li>\r\n"
                                                + "</ul>"
                                                + "<b>Supported Types:</b>\r\n"
                                                + "<ul>\r\n"
                                                + "	<li>EmployeeVu type codes are supported (see help pdf</li>\r\n"
                                                + "	<li>Aliases are allowed:</li>\r\n"
                                                + "	<ul>\r\n"
                                                + "		<li>EMPLOYEE = USER; EMPLOYEES = USER; VALLANOR.EMPLOYEE =  USER</li>\r\n"
                                                + "		<li>UBALANCE = BALANCE; VALLANOR.UBALANCE = BALANCE</li>\r\n"
                                                + "		<li>DEMO = DEMOGRAPHIC; DEMOGRAPHIC = VALLANOR.DEMOGRAPHIC = VALLANOR.DEMO</li>\r\n"
                                                + "	</ul>\r\n"
                                                + "</ul>"
                                                + "<b>Required Columns:</b>\r\n"
                                                + "<ul>\r\n"
                                                + "	<li>Users must have ImportBatchID, Active, UserName, and IsAdmin</li>\r\n"
                                                + "	<ul>\r\n"
                                                + "		<li>You may specify NA for passwords</li>\r\n"
                                                + "		<li>If no email is specified services"
                                                + " for password retrieval will not work.</li>\r\n"
                                                + "	</ul>\r\n"
                                                + "	<li>Balances must have ImportBatchID, UserName, BalanceCd, and BalanceHh.</li>\r\n"
                                                + "	<ul>\r\n"
                                                + "		<li>You may specify up to 46 different balances.</li>\r\n"
                                                + "		<li>Use \"PriorYearBalanceHh\" to adjust prior year balances.</li>\r\n"
                                                + "		<li>Balances are non-cumulative so actual balances are recommended.</li>\r\n"
                                                + "	</ul>\r\n"
                                                + "	<li>Demographics must have ImportBatchID"
                                                + " and UserName are required.</li>\r\n"
                                                + "	<ul>\r\n"
                                                + "		<li>You may specify up to 200 demographics.</li>\r\n"
                                                + "	</ul>\r\n"
                                                + "</ul>";

            // ShowOnPageLoad makes the popup appear on the page that this postback returns.
            this.InfoPopup.ShowOnPageLoad = true;
        }


        /// <summary>
        /// Import path: capability check, validation, import, log and result message, in that
        /// order. The log entry is written whether or not any records failed.
        /// </summary>
        protected void SaveButton_Command(object sender, EventArgs e) {
            int result;
            // Starts at zero and is passed by reference to ImportData, which can only raise it.
            // Any value above zero selects the failure message below.
            int failed = 0;

            //
            // Check for the correct license
            if (!SecurityHelper.HasCapability(
                                        CapabilityManager.Capability.SupportsImport)) {
                // Without the import capability the handler returns silently, so no message is
                // shown and the view does not change.
                return;
            }

            //
            // Import data
            Validate();

            //
            result = ImportData(ref failed);

            //
            // Log import
            //
            LogImport(false, null);

            //
            // Report results
            if (failed > 0) {
                // The failure text still reports result as the record count. The type comes from
                // the combo's selected item, upper-cased in the current culture, so a selection
                // shown as "Balance" appears as "BALANCE".
                this.ResultBox.Text = string.Format(
                                                      "Import of {0} records from"
                                                            + "\r\n{1}\r\n"
                                                            + "at {2} for type of \r\n{3}\r\n"
                                                            + "failed via multiple attempts.",
                                                            result, this.FileName,
                                                            DateTime.Now.ToString(),
                                                            this.TypeCombo.SelectedItem
                                                                        .Text.ToUpper(CultureInfo.CurrentCulture));

            }

            else {
                // On success the same values go into the normal message, with DateTime.Now
                // formatted by the server's current culture.
                this.ResultBox.Text = string.Format(
                                                        "{0} records imported"
                                                            + " from\r\n{1}\r\n"
                                                            + "at {2} for type of\r\n{3}",
                                                            result, this.FileName,
                                                            DateTime.Now.ToString(),
                                                            this.TypeCombo.SelectedItem
                                                                        .Text.ToUpper(CultureInfo.CurrentCulture));
            }

            // Returns to the first panel, where ResultBox shows the message just set.
            this.MainMultiView.ActiveViewIndex = 0;
        }


        /// <summary>
        /// UploadMultiView index 0 means file upload; any other index means the raw text in RawBox
        /// is parsed instead. Both branches end the same way.
        /// </summary>
        protected void UploadButton_Command(object sender, CommandEventArgs e) {
            // 
            // Upload file
            if (this.UploadMultiView.ActiveViewIndex == 0) {
                // Item1 is the data shown in the preview, and Item2 is the schema table kept for
                // later export.
                Tuple<DataTable, DataTable> tables = UploadFile();

                //
                // Bind to preview grid
                this.PreGridView.DataSource = tables.Item1;
                // DataBind must follow setting DataSource, or the grid keeps its previous rows.
                this.PreGridView.DataBind();

                //
                // Save schema for export
                System.Web.HttpContext.Current
                            .Session["15b13145-54e3-47f3-8e92-a3813c5a298d"] =
                                                                tables.Item2;
            }


            //
            // Raw data
            else {
                // The selected combo value is passed as the type name with a null second argument,
                // and RawBox's text is parsed as CSV, so pasted columns must follow the template
                // order.
                Tuple<DataTable, DataTable> tables = SchemaHelper.FromCsv(
                                                            Convert.ToString(this.TypeCombo.Value,
                                                                             CultureInfo.CurrentCulture),
                                                            null, this.RawBox.Text);

                //
                // Bind to preview grid
                this.PreGridView.DataSource = tables.Item1;
                // Rebinds the preview from the parsed raw text, just as the file branch does.
                this.PreGridView.DataBind();

                //
                // Save schema for export
                System.Web.HttpContext.Current
                            .Session["15b13145-54e3-47f3-8e92-a3813c5a298d"] =
                                                                tables.Item2;
            }

            //
            // Show preview
            this.MainMultiView.ActiveViewIndex = 1;

            // The preview grid is shown only when binding produced at least one column. If the
            // input yields no columns, the preview panel opens with the grid hidden.
            this.PreGridView.Visible =
                                this.PreGridView.Columns.Count > 0;
        }


        /// <summary>
        /// The command argument must be a numeric import id. Convert.ToInt32 throws FormatException
        /// for non-numeric text, and a null argument becomes 0.
        /// </summary>
        protected void UndoButton_Command(object sender, CommandEventArgs e) {
            //
            // Undo import
            bool success = Import.UndoImport(
                                Convert.ToInt32(e.CommandArgument,
                                                CultureInfo.CurrentCulture));


            //
            // Load the grid
            DataTable table = new ViewImportLogTableAdapter().GetData();

            this.UndoGridView.DataSource = table;
            this.UndoGridView.DataBind();

            //
            // Show preview
            this.MainMultiView.ActiveViewIndex = 2;
        }


        /// <summary>
        /// Shows the import log without changing anything, using the same load, bind and
        /// third-panel switch as the undo handler.
        /// </summary>
        protected void UndoViewButton_Command(object sender, CommandEventArgs e) {
            //
            // Load the grid
            DataTable table = new ViewImportLogTableAdapter().GetData();

            // A new table adapter is created on each call, so the grid always shows the log as it
            // is at the moment of the request.
            this.UndoGridView.DataSource = table;
            this.UndoGridView.DataBind();

            //
            // Show preview
            this.MainMultiView.ActiveViewIndex = 2;
        }
        #endregion
    }
}
