/*
 * Builds the organisation tree page's controls for each request: FrameworkInitialize calls
 * __BuildControlTree, which sets the master page and theme and registers __BuildControlMainContent
 * as the template for the MasterContentHolder placeholder. That template adds, in markup order,
 * the crumb control, an export row with a format combo, a visible Export button and a
 * client-hidden button, then the tree list, its ObjectDataSource and an exporter tied to the tree
 * list by ID. Each builder also stores its control in the matching field of the base class (Crumb,
 * FormatCombo, ExportButton and so on), and the two buttons' Command events go to handlers in the
 * base class. The six-file dependency list is built by the first instance and kept in static
 * fields that every later instance reuses.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page class for the organisation tree. It adds the control layout on top of
    /// Vallanor.Reports.OrgTree, and marks itself as needing session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class reports_orgtree_aspx : global::Vallanor.Reports.OrgTree, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// False until the first constructor run has stored the dependency list; after that,
        /// constructors skip the setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the six dependency paths, built once in the constructor and attached to
        /// every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public reports_orgtree_aspx() {
            string[] dependencies;
            // The app-relative path is set on every instance, whether or not the one-time
            // dependency setup runs.
            base.AppRelativeVirtualPath = "~/Reports/OrgTree.aspx";
            if ((reports_orgtree_aspx.@__initialized == false)) {
                // Six entries: the page file, the master page and four user controls; a change to
                // any of these files invalidates the page.
                dependencies = new string[6];
                dependencies[0] = "~/Reports/OrgTree.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                // The list is stored before the flag is set, so a thread that sets the flag has
                // already filled the field.
                reports_orgtree_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                reports_orgtree_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the context's application instance to global_asax so page code gets typed access
        /// to it; the cast throws if it is another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the crumb user control, assigns it to the Crumb field, and attaches it to this
        /// page with InitializeAsUserControl before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_crumbcontrol_ascx @__BuildControlCrumb() {
            controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new controls_crumbcontrol_ascx();
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// Excel item with value "xls", marked selected so it is the default choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control3() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = "Excel (.xls)";
            @__ctrl.ValueString = "xls";
            return @__ctrl;
        }
        
        /// <summary>
        /// PDF item with value "pdf"; it is not selected, so it applies only once the user picks
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control4() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "PDF (.pdf)";
            @__ctrl.ValueString = "pdf";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the combo's items in display order: index 0 is xls and index 1 is pdf.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(DevExpress.Web.ASPxEditors.ListEditItemCollection @__ctrl) {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// SelectedIndex 0 matches the pre-selected xls item, and ValueType string types the
        /// combo's Value as a string, for example "pdf" when the second item is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox @__BuildControlFormatCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.FormatCombo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FormatCombo";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.SelectedIndex = 0;
            @__ctrl.ValueType = typeof(string);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            // Typing filters items by substring, so typing "pdf" leaves only the PDF item.
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Client click script: it registers ExportEndRequestHandler with the ASP.NET AJAX
        /// PageRequestManager, so that function runs when the asynchronous postback ends; a
        /// function with that name must exist in the page's script or the click fails on the
        /// client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(DevExpress.Web.ASPxEditors.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e) {\r\n\tSys.WebForms.PageRequestManager.getInstance().add_endRequest(ExportEndR" +
                "equestHandler);\r\n}";
        }
        
        /// <summary>
        /// Visible export button, styled from the PlasticBlue theme files and 100 pixels wide; its
        /// client click script comes from __BuildControl__control5 and its server Command goes to
        /// ExportButton_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlExportButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.ExportButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Text = "Export";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control5(@__ctrl.ClientSideEvents);
            // Removing the handler before adding it leaves a single subscription; on this newly
            // created button the removal finds nothing to remove.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ExportButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ExportButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that is rendered but hidden in the browser (ClientVisible false).
        /// ClientInstanceName gives it the fixed script name "HiddenExportButton", and its Command
        /// goes to HiddenExportButton_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlHiddenExportButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.HiddenExportButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HiddenExportButton";
            @__ctrl.ClientVisible = false;
            @__ctrl.ClientInstanceName = "HiddenExportButton";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.HiddenExportButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.HiddenExportButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee column over FullName: read-only and shown first. Its caption "Employee" is the
        /// name the summary item's ShowInColumn refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTreeList.TreeListTextColumn @__BuildControl__control7() {
            DevExpress.Web.ASPxTreeList.TreeListTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTreeList.TreeListTextColumn();
            @__ctrl.Caption = "Employee";
            @__ctrl.FieldName = "FullName";
            @__ctrl.ReadOnly = true;
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 0;
            return @__ctrl;
        }
        
        /// <summary>
        /// Department column at position 1, with no caption set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTreeList.TreeListTextColumn @__BuildControl__control8() {
            DevExpress.Web.ASPxTreeList.TreeListTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTreeList.TreeListTextColumn();
            @__ctrl.FieldName = "Department";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 1;
            return @__ctrl;
        }
        
        /// <summary>
        /// JobTitle column at position 2, with no caption set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTreeList.TreeListTextColumn @__BuildControl__control9() {
            DevExpress.Web.ASPxTreeList.TreeListTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTreeList.TreeListTextColumn();
            @__ctrl.FieldName = "JobTitle";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three columns. VisibleIndex sets the display order, and here it matches the
        /// order in which the columns are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(DevExpress.Web.ASPxTreeList.TreeListColumnCollection @__ctrl) {
            DevExpress.Web.ASPxTreeList.TreeListTextColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl7);
            DevExpress.Web.ASPxTreeList.TreeListTextColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl8);
            DevExpress.Web.ASPxTreeList.TreeListTextColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Counts EmployeeID values and shows the count under the Employee column through the
        /// format string; a group of three nodes reads "3 report(s)".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTreeList.TreeListSummaryItem @__BuildControl__control11() {
            DevExpress.Web.ASPxTreeList.TreeListSummaryItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTreeList.TreeListSummaryItem();
            @__ctrl.DisplayFormat = "{0} report(s)";
            @__ctrl.FieldName = "EmployeeID";
            @__ctrl.ShowInColumn = "Employee";
            @__ctrl.SummaryType = DevExpress.Data.SummaryItemType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(DevExpress.Web.ASPxTreeList.TreeListSummaryCollection @__ctrl) {
            DevExpress.Web.ASPxTreeList.TreeListSummaryItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Turns on group footers, which give the count summary a place to appear under each group
        /// of child nodes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(DevExpress.Web.ASPxTreeList.TreeListSettings @__ctrl) {
            @__ctrl.ShowGroupFooter = true;
        }
        
        /// <summary>
        /// Drag-and-drop is off, so users cannot re-parent nodes in the browser, and all nodes
        /// start expanded, so the whole hierarchy shows without clicking.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(DevExpress.Web.ASPxTreeList.TreeListSettingsBehavior @__ctrl) {
            @__ctrl.AllowDragDrop = false;
            @__ctrl.AutoExpandAllNodes = true;
        }
        
        /// <summary>
        /// DefaultBoolean.True switches the alternating-node style on explicitly instead of leaving
        /// it at its default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(DevExpress.Web.ASPxTreeList.TreeListAlternatingNodeStyle @__ctrl) {
            @__ctrl.Enabled = DevExpress.Utils.DefaultBoolean.True;
        }
        
        /// <summary>
        /// Only the alternating-node style is changed; all other tree styles keep their defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(DevExpress.Web.ASPxTreeList.TreeListStyles @__ctrl) {
            this.@__BuildControl__control15(@__ctrl.AlternatingNode);
        }
        
        /// <summary>
        /// Builds the hierarchy from flat rows: EmployeeID is each node's key, and
        /// ManagerEmployeeID holds the EmployeeID of its parent. Because AutoGenerateColumns is
        /// off, only the three defined columns appear. DataSourceID must equal the
        /// ObjectDataSource's ID "EmployeeSource", which is looked up by ID when the tree list
        /// binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTreeList.ASPxTreeList @__BuildControlOrgTreeList() {
            DevExpress.Web.ASPxTreeList.ASPxTreeList @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTreeList.ASPxTreeList();
            this.OrgTreeList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OrgTreeList";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.DataSourceID = "EmployeeSource";
            @__ctrl.KeyFieldName = "EmployeeID";
            @__ctrl.ParentFieldName = "ManagerEmployeeID";
            this.@__BuildControl__control6(@__ctrl.Columns);
            this.@__BuildControl__control10(@__ctrl.Summary);
            this.@__BuildControl__control12(@__ctrl.Settings);
            this.@__BuildControl__control13(@__ctrl.SettingsBehavior);
            this.@__BuildControl__control14(@__ctrl.Styles);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rows come from calling GetDataByActive on the named table adapter type, which the data
        /// source creates by reflection. OldValuesParameterFormatString only matters for update and
        /// delete, and this source sets no methods for those.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlEmployeeSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.EmployeeSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "EmployeeSource";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByActive";
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeesDetailedTableAdapter";
            return @__ctrl;
        }
        
        /// <summary>
        /// AutoWidth fits the exported columns to the page width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(DevExpress.Web.ASPxTreeList.Export.ASPxTreeListPrintSettings @__ctrl) {
            @__ctrl.AutoWidth = true;
        }
        
        /// <summary>
        /// Finds the tree list by the string "OrgTreeList", so renaming that control's ID also
        /// means changing TreeListID here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxTreeList.Export.ASPxTreeListExporter @__BuildControlTreeListExporter() {
            DevExpress.Web.ASPxTreeList.Export.ASPxTreeListExporter @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTreeList.Export.ASPxTreeListExporter();
            this.TreeListExporter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "TreeListExporter";
            @__ctrl.TreeListID = "OrgTreeList";
            this.@__BuildControl__control16(@__ctrl.Settings);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for MasterContentHolder: literal HTML and controls are added in markup
        /// order, so the export table sits between the crumb and the tree list. The
        /// ObjectDataSource adds no visible markup of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            controls_crumbcontrol_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<table class=\"formtable\" style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t\t<td class=\"" +
                    "formlabel\" style=\"width: 40px; text-align: left;\">\r\n\t\t\t\tExport:</td>\r\n\t\t\t<td sty" +
                    "le=\"width: 160px\">\r\n\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlFormatCombo();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl14;
            @__ctrl14 = this.@__BuildControlExportButton();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl17;
            @__ctrl17 = this.@__BuildControlHiddenExportButton();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n\t<br />\r\n\t"));
            DevExpress.Web.ASPxTreeList.ASPxTreeList @__ctrl18;
            @__ctrl18 = this.@__BuildControlOrgTreeList();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl20;
            @__ctrl20 = this.@__BuildControlEmployeeSource();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            DevExpress.Web.ASPxTreeList.Export.ASPxTreeListExporter @__ctrl21;
            @__ctrl21 = this.@__BuildControlTreeListExporter();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n"));
        }
        
        /// <summary>
        /// Master page and theme are set here, during FrameworkInitialize, ahead of the page
        /// lifecycle. The content template is only registered at this point; it is instantiated
        /// into the master page's placeholder later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(reports_orgtree_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            // Culture is set up before any content controls exist, so they are built under the
            // request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlMainContent));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the control tree, attaches the shared file dependencies, and turns on request
        /// validation. After ValidateInput, the form, query string and cookie values are checked
        /// for dangerous input as they are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(reports_orgtree_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, the same for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1474420760;
        }
        
        /// <summary>
        /// Hands the request straight to the base page's processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
