/*
 * Builds the Preferences.aspx page: a delegation form made of a check box, two date editors and an
 * employee picker, with Save and Cancel buttons. It sits on top of Vallanor.Preferences. The
 * constructor shares the string resource and dependency list across instances through static
 * fields. FrameworkInitialize builds the tree, and __BuildControlTree registers
 * __BuildControlMainContent as the template for the master's MasterContentHolder. That template
 * creates each control through its own builder, stores it in a base-class field, and places it in
 * a two-column HTML table. The two buttons send their Command events to SaveButton_Command and
 * CancelButton_Command on the base class.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Data.Linq;
    
    
    /// <summary>
    /// Request handler for Preferences.aspx with read-write session access through
    /// IRequiresSessionState.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    public class preferences_aspx : global::Vallanor.Preferences, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public preferences_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Preferences.aspx";
            // One-time setup for the type; the flag is set only after both static fields have been
            // assigned.
            if ((global::ASP.preferences_aspx.@__initialized == false)) {
                global::ASP.preferences_aspx.@__stringResource = this.ReadStringResource();
                // Seven paths: the page, the master page and five user controls. Adding a control
                // path means growing this array to match.
                dependencies = new string[7];
                dependencies[0] = "~/Preferences.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/EmployeePickerControl.ascx";
                dependencies[6] = "~/Controls/CrumbControl.ascx";
                global::ASP.preferences_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.preferences_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Stores the breadcrumb in Crumb before InitializeAsUserControl, so base-class code sees
        /// the same instance that is added to the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_crumbcontrol_ascx @__BuildControlCrumb() {
            controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new controls_crumbcontrol_ascx();
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// The skin is applied before Text and Width, so these two values win over any Aqua skin
        /// settings. The width is 70% of the container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.DescriptionLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "You can specify preferences such as delegation of approvals while away.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70d, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Only ID and Text are set after skinning; the checked state is left to the base class and
        /// to posted values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxCheckBox @__BuildControlDelegationEnabledCheck() {
            global::DevExpress.Web.ASPxEditors.ASPxCheckBox @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxCheckBox();
            this.DelegationEnabledCheck = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DelegationEnabledCheck";
            // The caption is fixed text shown beside the box.
            @__ctrl.Text = "Enabled (for managers and approvers only)";
            return @__ctrl;
        }
        
        /// <summary>
        /// A date editor with only an ID; its range and value come from skin defaults or base-class
        /// code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxDateEdit @__BuildControlDelegationStartDateEdit() {
            global::DevExpress.Web.ASPxEditors.ASPxDateEdit @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxDateEdit();
            this.DelegationStartDateEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DelegationStartDateEdit";
            return @__ctrl;
        }
        
        /// <summary>
        /// Built the same way as the start date editor, and stored in DelegationEndDateEdit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxDateEdit @__BuildControlDelegationEndDateEdit() {
            global::DevExpress.Web.ASPxEditors.ASPxDateEdit @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxDateEdit();
            this.DelegationEndDateEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DelegationEndDateEdit";
            return @__ctrl;
        }

        /// <summary>
        /// All five options are set after InitializeAsUserControl, so they replace the values the
        /// control held once it was initialized.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_employeepickercontrol_ascx @__BuildControlDelegatePicker() {
            controls_employeepickercontrol_ascx @__ctrl;
            @__ctrl = new controls_employeepickercontrol_ascx();
            this.DelegatePicker = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DelegatePicker";
            @__ctrl.AddNA = true;
            @__ctrl.ShowListCaption = false;
            @__ctrl.ShowMe = false;
            @__ctrl.ShowPublicOptions = true;
            @__ctrl.DisableEmployeePostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// SkinID is set before ApplyStyleSheetSkin, because the skin lookup uses it. Text, Width
        /// and the CSS paths are set afterwards, so they override that skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlSaveButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SaveButton";
            @__ctrl.Text = "Save";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100d, System.Web.UI.WebControls.UnitType.Pixel);
            // With AutoID, the client ID is built from the naming-container chain, as in the
            // legacy scheme, not from the ID alone.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // The button points at the Youthful theme files, not at the page's Aqua theme. Each
            // path keeps a {0} slot that the control fills in when it formats the path.
            @__ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            @__ctrl.CssPostfix = "Youthful";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            // Removing the handler before adding it means SaveButton_Command is attached exactly
            // once; on a new control the removal does nothing.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors the Save button, with two differences: the PlasticBlue theme files and no
        /// validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlCancelButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            @__ctrl.Text = "Cancel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100d, System.Web.UI.WebControls.UnitType.Pixel);
            // With CausesValidation false, clicking Cancel skips page validation before
            // CancelButton_Command runs, so invalid field values do not block it.
            @__ctrl.CausesValidation = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            // Same remove-then-add pattern, so CancelButton_Command is attached once.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a popup with a fixed width of 400 pixels; no content is added to it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__BuildControlInfoPopup() {
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.InfoPopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "InfoPopup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400d, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form in render order: breadcrumb, description, then a table with one labelled
        /// row each for the check box, start date, end date and delegate picker. The buttons and
        /// the popup follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            global::ASP.controls_crumbcontrol_ascx @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlDescriptionLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t\t<br />\r\n<table class=\"formtable" +
                    "\" style=\"width: 100%\">\r\n\t<tr>\r\n\t\t<td class=\"formlabel\" style=\"width: 120px\">" +
                    "\r\n\t\t\tDelegation:</td>\r\n\t\t<td>\r\n\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxCheckBox @__ctrl3 = this.@__BuildControlDelegationEnabledCheck();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n\t<tr>\r\n\t\t<td class=\"formlabel\">\r\n\t\t\tDelegatio" +
                    "n Start:</td>\r\n\t\t<td>\r\n\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxDateEdit @__ctrl4 = this.@__BuildControlDelegationStartDateEdit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n\t<tr>\r\n\t\t<td class=\"formlabel\">\r\n\t\t\tDelegatio" +
                    "n End:</td>\r\n\t\t<td>\r\n\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxDateEdit @__ctrl5 = this.@__BuildControlDelegationEndDateEdit();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n\t<tr>\r\n\t\t<td class=\"formlabel\">\r\n\t\t\tDelegate To:</t" +
                    "d>\r\n\t\t<td>\r\n\t\t\t"));
            global::ASP.controls_employeepickercontrol_ascx @__ctrl6 = this.@__BuildControlDelegatePicker();
            @__parser.AddParsedSubObject(@__ctrl6);
            // This literal opens the button table. Its __designer:mapid attributes are plain text,
            // so they are sent to the browser as written.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n\t\t\t<table style=\"width: 100%\" __designer:mapid=\"c1" +
                    "\">\r\n\t\t\t\t<tr __designer:mapid=\"c2\">\r\n\t\t\t\t\t<td align=\"right\" __designer:mapid=" +
                    "\"c3\">\r\n\t\t\t\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl7 = this.@__BuildControlSaveButton();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td align=\"right\" style=\"width: 1px\" __designer:mapid=\"" +
                    "c5\">\r\n\t\t\t\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl8 = this.@__BuildControlCancelButton();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The last cell is a fixed 100-pixel spacer holding only &nbsp;, to the right of the
            // two right-aligned buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td align=\"right\" style=\"width: 100px\" __designer:mapid=\"" +
                    "c5\">\r\n\t\t\t\t\t\t&nbsp;</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t"));
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl9 = this.@__BuildControlInfoPopup();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
        }
        
        /// <summary>
        /// Sets the title, master page and theme before InitializeCulture. The template is only
        /// registered here and runs when the master builds MasterContentHolder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.preferences_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            this.InitializeCulture();
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlMainContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs base setup, string resource, control tree and dependencies in that order.
        /// ValidateInput comes last, so later reads of form, query string and cookie values throw
        /// on markup-like input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.preferences_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.preferences_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed value shared by every instance of this page type, used by the framework in view
        /// state checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1636569966;
        }
        
        /// <summary>
        /// IHttpHandler entry point that forwards to the standard page life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
