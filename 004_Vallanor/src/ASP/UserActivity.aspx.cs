/*
 * Builds the server-side page for ~/Admin/Sys/UserActivity.aspx on top of its Vallanor code-behind
 * class. The first construction records the page's file dependencies in static fields, and every
 * later instance reuses them. FrameworkInitialize sets the master page and theme, registers a
 * content template for the "MasterContentHolder" placeholder, and attaches those dependencies.
 * When the template runs, it creates a breadcrumb control, a description label and a user-activity
 * panel, and stores each in its code-behind field.
 */
namespace ASP {
    /// <summary>
    /// Page class for ~/Admin/Sys/UserActivity.aspx; it derives from Vallanor.Admin.Sys.UserActivity,
    /// and IRequiresSessionState gives each request read-write access to session state.
    /// </summary>
    public class admin_sys_useractivity_aspx : global::Vallanor.Admin.Sys.UserActivity, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode]
        public admin_sys_useractivity_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/Sys/UserActivity.aspx";
            // Only the first instance builds the dependency list; later constructions skip this
            // block and reuse the stored static value.
            if ((global::ASP.admin_sys_useractivity_aspx.@__initialized == false)) {
                dependencies = new string[] {
                        "~/Admin/Sys/UserActivity.aspx",
                        "~/Admin/Controls/DemographicsControl.ascx",
                        "~/Controls/AppStateControl.ascx",
                        "~/Controls/LicenseStateControl.ascx",
                        "~/MasterPage.master",
                        "~/Admin/Controls/UserActivityControl.ascx",
                        "~/Controls/CrumbControl.ascx"};
                // The wrapped value kept here is what FrameworkInitialize later passes to
                // AddWrappedFileDependencies for every request.
                global::ASP.admin_sys_useractivity_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_sys_useractivity_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This is an explicit cast, so it throws InvalidCastException if the context's profile is
        /// not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The control is assigned to the Crumb field before it is initialized, so the code-behind
        /// can reach it through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_crumbcontrol_ascx();
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin applies any matching skin from the page theme, which the control
        /// tree sets to "Aqua". The label is then given a fixed text and 70 percent width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.DescriptionLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "This page allows you to see current or recent user activity.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// HideFilters is set to false, so the panel's filter option is turned off and its filters
        /// are not hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.admin_controls_useractivitycontrol_ascx @__BuildControlUserActivityPanel() {
            global::ASP.admin_controls_useractivitycontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.admin_controls_useractivitycontrol_ascx();
            this.UserActivityPanel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserActivityPanel";
            @__ctrl.HideFilters = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Child controls are added in markup order: whitespace, crumb, a line break, label, two
        /// line breaks, then the activity panel. Reordering these calls changes the rendered
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControlMainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            global::ASP.controls_crumbcontrol_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlDescriptionLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t"));
            global::ASP.admin_controls_useractivitycontrol_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlUserActivityPanel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The master page file and theme are set here, during FrameworkInitialize. The page body
        /// is not built directly. It is registered as a template that fills the master's
        /// "MasterContentHolder" placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void @__BuildControlTree(global::ASP.admin_sys_useractivity_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            this.InitializeCulture();
            this.AddContentTemplate("MasterContentHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlMainContent));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base initialization runs first, then the control tree is built and dependencies are
        /// attached. ValidateInput comes last, so request values are checked for dangerous input
        /// when the code reads them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_sys_useractivity_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -992920588;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// These static fields are shared by all instances. The constructor sets them once.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
    }
}
