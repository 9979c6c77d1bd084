/*
 * Builds the server control trees for four user controls: a horizontal row of workflow action
 * buttons bound to a select call, a stack of notice banners, an export-format picker with its
 * buttons and a grid exporter, and a single license status banner. Each class derives from its
 * base control and sets its app-relative path in the constructor. Each overrides
 * FrameworkInitialize so that, after base setup, __BuildControlTree adds child controls and
 * literal markup in document order. The build methods create a control, store it in the inherited
 * field of the same name where one exists, apply the page's stylesheet skin, set properties and
 * attach server events to inherited handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Security;
    
    
    /// <summary>
    /// Renders one button per row returned by WorkflowManager.GetApplicable. Each button's text and
    /// command values come from that row, and clicks are routed to the inherited
    /// ActionButton_Command handler.
    /// </summary>
    public class controls_workflowbuttoncontrol_ascx : Vallanor.Controls.WorkflowButtonControl {
        
        /// <summary>
        /// Shared by all instances of this class; the first constructor call sets it to true and
        /// later calls find it already set.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_workflowbuttoncontrol_ascx() {
            // Set before any child is built so that "~/" paths and the template source directory
            // resolve against this control's markup location rather than the hosting page.
            this.AppRelativeVirtualPath = "~/Controls/WorkflowButtonControl.ascx";
            if ((global::ASP.controls_workflowbuttoncontrol_ascx.__initialized == false)) {
                global::ASP.controls_workflowbuttoncontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; this needs a current HttpContext and
        /// throws InvalidCastException if the configured profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the global_asax class; this throws if the
        /// application object is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Fills in the client-side Click script of each action button; it is called once per
        /// button from __BuildControl__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(DevExpress.Web.ASPxEditors.ButtonClientSideEvents __ctrl) {
            // Only the texts 'Delete', 'Cancel Request' and 'Undo Cancel' ask for confirmation,
            // and the match is exact and case-sensitive against the bound Action text. If the user
            // cancels, processOnServer becomes false and no postback or server Command fires. Any
            // other text, e.g. 'Approve', keeps the default postback.
            __ctrl.Click = @"function(s, e) {
	if ( s.GetText() == 'Delete' || s.GetText() == 'Cancel Request' || s.GetText() == 'Undo Cancel')
		e.processOnServer = confirm('Are you sure?');
}";
        }
        
        /// <summary>
        /// Builds a single action button. It is not kept in a field because the item template calls
        /// this once per data row, producing one button per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControl__control3() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            @__ctrl.TemplateControl = this;
            // SkinID must be assigned before ApplyStyleSheetSkin, otherwise the default skin for
            // ASPxButton would be applied instead of the "tmp" skin.
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActionButton";
            // AutoID derives client IDs from the naming container chain, so each repeated button
            // inside its DataListItem gets a distinct client ID.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
            // The confirmation script is attached before the button is returned, so it is rendered
            // with every button.
            this.__BuildControl__control4(@__ctrl.ClientSideEvents);
            // Text, CommandName and CommandArgument stay empty until DataBinding runs for the
            // containing item; a button that is never bound posts empty command values.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control3);
            // Removing the handler before adding it leaves exactly one subscription, so a single
            // click raises ActionButton_Command once.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ActionButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ActionButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs for each button as its DataListItem binds. Eval reads the current data item, and
        /// Convert.ToString turns null or DBNull into an empty string. Example: a row with
        /// WorkflowTransitionID 12, Action "Delete" and WorkflowActionID 3 yields a button labelled
        /// "Delete" with CommandName "3" and CommandArgument "12", so the Command handler receives
        /// both ids as strings and the click script asks for confirmation.
        /// </summary>
        public void __DataBinding__control3(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = ((DevExpress.Web.ASPxEditors.ASPxButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
            // Formatted with the current culture; integer ids carry no group separators, so "12"
            // stays "12".
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("WorkflowTransitionID"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(this.Eval("Action"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("WorkflowActionID"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body, instantiated into each DataListItem: the whitespace literals, then a
        /// new action button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
        }
        
        /// <summary>
        /// Separator template, placed only between adjacent items, so a list of three buttons gets
        /// two non-breaking spaces; a one-row list gets none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		&nbsp;
	"));
        }
        
        /// <summary>
        /// Creates the list and stores it in the inherited ActionList field before the templates
        /// are set, so that field refers to this same instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList __BuildControlActionList() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.ActionList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each template wraps a build method; the DataList calls that method for every item or
            // separator it creates during data binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.SeparatorTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));
            @__ctrl.ID = "ActionList";
            // The data source is found by its ID when the list binds, not here, so it still
            // resolves even though ActionSource is added to the tree after the list.
            @__ctrl.DataSourceID = "ActionSource";
            // Horizontal repeat puts all buttons on a single table row instead of one row per
            // action.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the select parameter inRecordTypeID, converted to Int32; no DefaultValue is
        /// assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "inRecordTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the select parameter inFromWorkflowStateID, converted to Int32; no DefaultValue
        /// is assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "inFromWorkflowStateID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the select parameter inEmployeeID, converted to Int32; no DefaultValue is
        /// assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "inEmployeeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// ObjectDataSource matches a GetApplicable overload by parameter names and count, so these
        /// three names must all appear on the called method. Renaming one here without changing the
        /// method breaks the select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control7();
            __ctrl.Add(__parameter);
            System.Web.UI.WebControls.Parameter __parameter1;
            __parameter1 = this.__BuildControl__control8();
            __ctrl.Add(__parameter1);
            System.Web.UI.WebControls.Parameter __parameter2;
            __parameter2 = this.__BuildControl__control9();
            __ctrl.Add(__parameter2);
        }
        
        /// <summary>
        /// Each select resolves the type named "WorkflowManager" by name, calls GetApplicable with
        /// the three Int32 parameters and hands the result to ActionList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlActionSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.ActionSource = @__ctrl;
            @__ctrl.ID = "ActionSource";
            // This format only applies to original values passed to update and delete methods, and
            // neither operation is configured on this source.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetApplicable";
            @__ctrl.TypeName = "WorkflowManager";
            this.__BuildControl__control6(@__ctrl.SelectParameters);
            // Selected fires after GetApplicable returns or throws, and passes the return value or
            // exception to ActionSource_Selected; the -= then += pair keeps a single subscription.
            @__ctrl.Selected -= new System.Web.UI.WebControls.ObjectDataSourceStatusEventHandler(this.ActionSource_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.ObjectDataSourceStatusEventHandler(this.ActionSource_Selected);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the list, a line break, the data source and another line break, in that order. The
        /// order fixes the position of each control in Controls and in the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_workflowbuttoncontrol_ascx __ctrl) {
            System.Web.UI.WebControls.DataList __ctrl1;
            __ctrl1 = this.__BuildControlActionList();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.ObjectDataSource __ctrl2;
            __ctrl2 = this.__BuildControlActionSource();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Building the tree right after base setup means every child exists before Init, so view
        /// state and postback events can reach the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
    
    /// <summary>
    /// Holds four notices: a status panel, a default-administrator warning, an unsupported-browser
    /// warning and a noscript warning.
    /// </summary>
    public class controls_appstatecontrol_ascx : Vallanor.Controls.AppStateControl {
        
        /// <summary>
        /// Set to true by the first constructor call; later instances find it already true.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_appstatecontrol_ascx() {
            // Anchors "~/" resolution for this control to its own markup path.
            this.AppRelativeVirtualPath = "~/Controls/AppStateControl.ascx";
            if ((global::ASP.controls_appstatecontrol_ascx.__initialized == false)) {
                global::ASP.controls_appstatecontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Requires a current HttpContext and a profile of type DefaultProfile, or the cast throws.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Throws if the application instance is not the global_asax class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The status label is bold and one size larger than its parent font, and it has no text of
        /// its own here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlStateLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.StateLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StateLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Larger;
            return @__ctrl;
        }
        
        /// <summary>
        /// Status panel containing the state label inside a full-width table; it is stored in
        /// AppStatePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlAppStatePanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.AppStatePanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AppStatePanel";
            // A server control with Visible false emits no markup at all, so neither the table nor
            // StateLabel is rendered until this is set to true.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<table style=""padding: 2px; width: 100%"">
				<tr>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlStateLabel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
		"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The warning text is a child literal rather than the Text property, so it renders
        /// whenever the label's parent panel is visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlSysAdminLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.SysAdminLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SysAdminLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Overline = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("You are logged in as the default System Administrator. Some features " +
                        "are disabled until you log in using your own account."));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlSysAdminPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.SysAdminPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SysAdminPanel";
            @__ctrl.Visible = false;
            // RGB 255, 255, 204 is the same pale yellow as the #FFFFCC background of the noscript
            // block, so all warnings share one look.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<table style=""padding: 2px; width: 100%"">
				<tr>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlSysAdminLabel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
		"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Browser warning label; like the administrator label, its fixed text is a child literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlBrowserLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.BrowserLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BrowserLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Overline = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("You appear to be using an unsupported web browser. This application may" +
                        " not function correctly."));
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden by default with the same pale yellow background; it renders only once Visible is
        /// set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlBrowserPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.BrowserPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BrowserPanel";
            // Starts hidden, so the browser warning never appears unless this is switched on.
            @__ctrl.Visible = false;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<table style=""padding: 2px; width: 100%"">
				<tr>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlBrowserLabel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
		"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Not hidden on the server: it is always sent inside the noscript element, and the browser
        /// only displays it when scripting is off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlJavaScriptLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.JavaScriptLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "JavaScriptLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Overline = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("JavaScript is disabled in your browser. Please enable JavaScript to u" +
                        "se this application."));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the panels in the order status, administrator, browser, then the noscript block, so
        /// visible notices stack in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_appstatecontrol_ascx __ctrl) {
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlAppStatePanel();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlSysAdminPanel();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlBrowserPanel();
            @__parser.AddParsedSubObject(__ctrl3);
            // The opening noscript and div markup is split from its closing markup so that
            // JavaScriptLabel sits between them and renders inside the noscript element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<noscript>\r\n<div style=\"background-color:#FFFFCC;width:100%\">\r\n<tabl" +
                        "e style=\"padding: 2px; width: 100%\">\r\n\t<tr>\r\n\t\t<td>\r\n\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlJavaScriptLabel();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n</div>\r\n</noscript>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
    
    /// <summary>
    /// Lets the user pick an export format and start an export. The buttons post to the inherited
    /// ExportButton_Command and HiddenExportButton_Command handlers, and the grid exporter is
    /// rendered after the table.
    /// </summary>
    public class controls_exportercontrol_ascx : Vallanor.Controls.ExporterControl {
        
        /// <summary>
        /// Set to true by the first constructor call; later instances find it already true.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_exportercontrol_ascx() {
            // Makes "~/" paths in this control resolve from its own markup location.
            this.AppRelativeVirtualPath = "~/Controls/ExporterControl.ascx";
            if ((global::ASP.controls_exportercontrol_ascx.__initialized == false)) {
                global::ASP.controls_exportercontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Needs a current HttpContext; throws if the profile is not DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Throws if the application instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Excel entry, marked Selected; its ValueString "xls" is the value the server reads when
        /// this item is picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListEditItem __BuildControl__control3() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = "Excel (.xls)";
            @__ctrl.ValueString = "xls";
            return @__ctrl;
        }
        
        /// <summary>
        /// CSV entry with value "csv".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListEditItem __BuildControl__control4() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Comma Separated (.csv)";
            @__ctrl.ValueString = "csv";
            return @__ctrl;
        }
        
        /// <summary>
        /// PDF entry with value "pdf".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListEditItem __BuildControl__control5() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "PDF (.pdf)";
            @__ctrl.ValueString = "pdf";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed-width text entry with value "txt".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ListEditItem __BuildControl__control6() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Fixed-Width (.txt)";
            @__ctrl.ValueString = "txt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adding order fixes the indexes: xls is 0, csv 1, pdf 2, txt 3. Reordering these calls
        /// changes which format index 0 selects by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.ASPxEditors.ListEditItemCollection __ctrl) {
            DevExpress.Web.ASPxEditors.ListEditItem __item;
            __item = this.__BuildControl__control3();
            __ctrl.Add(__item);
            DevExpress.Web.ASPxEditors.ListEditItem __item1;
            __item1 = this.__BuildControl__control4();
            __ctrl.Add(__item1);
            DevExpress.Web.ASPxEditors.ListEditItem __item2;
            __item2 = this.__BuildControl__control5();
            __ctrl.Add(__item2);
            DevExpress.Web.ASPxEditors.ListEditItem __item3;
            __item3 = this.__BuildControl__control6();
            __ctrl.Add(__item3);
        }
        
        /// <summary>
        /// Format picker stored in FormatCombo; its items are added last, after all other
        /// properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlFormatCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.FormatCombo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FormatCombo";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // Index 0 selects the xls item, which agrees with that item's own Selected flag.
            @__ctrl.SelectedIndex = 0;
            // With ValueType string, the combo's Value comes back as the string ValueString, e.g.
            // "pdf", rather than another type.
            @__ctrl.ValueType = typeof(string);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(140);
            // StartsWith filtering narrows the list as the user types; typing "F" leaves only
            // "Fixed-Width (.txt)".
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            @__ctrl.EnableIncrementalFiltering = true;
            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// On each Export click, the client script subscribes ExportEndRequestHandler to the
        /// partial-postback endRequest event. This needs the ASP.NET AJAX PageRequestManager and a
        /// script function with that name on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(DevExpress.Web.ASPxEditors.ButtonClientSideEvents __ctrl) {
            __ctrl.Click = @"function(s, e) {
	Sys.WebForms.PageRequestManager.getInstance().add_endRequest(ExportEndRequestHandler);
}";
        }
        
        /// <summary>
        /// Visible export button, stored in ExportButton; a click runs the client script and then
        /// posts back to ExportButton_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlExportButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.ExportButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";
            // Static mode renders the client ID exactly as "ExportButton", so two copies of this
            // control on one page would produce duplicate element IDs.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Text = "Export";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            this.__BuildControl__control7(@__ctrl.ClientSideEvents);
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ExportButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ExportButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in HiddenExportButton. ClientVisible false still renders the button but hides it
        /// in the browser, so script can trigger it while the user cannot see it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlHiddenExportButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.HiddenExportButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HiddenExportButton";
            @__ctrl.ClientVisible = false;
            // The client instance name exposes a global script object called HiddenExportButton,
            // which is independent of the rendered element ID.
            @__ctrl.ClientInstanceName = "HiddenExportButton";
            // The -= then += pair leaves one subscription, so each hidden click raises
            // HiddenExportButton_Command once.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.HiddenExportButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.HiddenExportButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid exporter stored in GridExporter; only its ID is set in this tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.Export.ASPxGridViewExporter __BuildControlGridExporter() {
            DevExpress.Web.ASPxGridView.Export.ASPxGridViewExporter @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.Export.ASPxGridViewExporter();
            this.GridExporter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridExporter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out a table with the label and the combo in the first two cells and both buttons in
        /// the third, then adds the exporter after the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_exportercontrol_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table class=""formtable"" cellpadding=""0"" cellspacing=""0"">
	<tr>
		<td class=""formlabel"" style=""width: 90px; text-align: left;"">
			Export format:
		</td>
		<td style=""width: 160px"">
			"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl1;
            __ctrl1 = this.__BuildControlFormatCombo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		</td>
		<td>
			"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl2;
            __ctrl2 = this.__BuildControlExportButton();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl3;
            __ctrl3 = this.__BuildControlHiddenExportButton();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		</td>
	</tr>
</table>
"));
            DevExpress.Web.ASPxGridView.Export.ASPxGridViewExporter __ctrl4;
            __ctrl4 = this.__BuildControlGridExporter();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Builds the children after base initialization so the combo and buttons exist before Init
        /// and can take part in postback handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
    
    /// <summary>
    /// Shows a single license status label inside a panel that starts hidden.
    /// </summary>
    public class controls_licensestatecontrol_ascx : Vallanor.Controls.LicenseStateControl {
        
        /// <summary>
        /// Set to true by the first constructor call; later instances find it already true.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_licensestatecontrol_ascx() {
            // Anchors "~/" resolution for this control to its own markup path.
            this.AppRelativeVirtualPath = "~/Controls/LicenseStateControl.ascx";
            if ((global::ASP.controls_licensestatecontrol_ascx.__initialized == false)) {
                global::ASP.controls_licensestatecontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Needs a current HttpContext; throws if the profile is not DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Throws if the application instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The status label is bold and one size larger, with no text set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlStateLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.StateLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StateLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Overline = false;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Larger;
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in LicenseStatePanel. Because Visible starts false, neither the table nor
        /// StateLabel renders until the panel is switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlLicenseStatePanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.LicenseStatePanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LicenseStatePanel";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<table style=""padding: 2px; width: 100%"">
				<tr>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlStateLabel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
		"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the panel and then a trailing line break; nothing else is rendered by this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_licensestatecontrol_ascx __ctrl) {
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlLicenseStatePanel();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// The base setup runs first, then the tree is built so the panel and label exist before
        /// Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
