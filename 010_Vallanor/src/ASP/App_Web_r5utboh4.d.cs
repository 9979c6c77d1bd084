/*
 * Serves the admin employees page at ~/Admin/Employees.aspx and extends Vallanor.Admin.Employees.
 * The first instance builds the list of page, master page and user-control files the page depends
 * on, and later instances reuse that list through static fields. On initialization the page sets
 * its master page and theme. It then registers a template for the "MasterContentHolder" region,
 * which builds a breadcrumb and an employee list in admin mode, separated by literal markup.
 * Finally it attaches the stored dependencies and turns on request input validation.
 */
namespace ASP {
    /// <summary>
    ///Employees class.
    ///</summary>
    /// <remarks>
    ///Auto-generated class.
    ///</remarks>
    public class admin_employees_aspx : Vallanor.Admin.Employees, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag, so the dependency list is built only by the first constructed instance;
        /// every later instance skips the block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency set shared by all instances and read in FrameworkInitialize to attach
        /// the dependencies to each page.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_employees_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, so each page knows its own
            // virtual path.
            base.AppRelativeVirtualPath = "~/Admin/Employees.aspx";
            if ((global::ASP.admin_employees_aspx.@__initialized == false)) {
                // Nine entries: the page itself, the master page and seven user controls. The
                // array size has to match the highest index assigned below.
                dependencies = new string[9];
                dependencies[0] = "~/Controls/AppStateControl.ascx";
                dependencies[1] = "~/Controls/CrumbControl.ascx";
                dependencies[2] = "~/Controls/EmployeeListControl.ascx";
                dependencies[3] = "~/Admin/Employees.aspx";
                dependencies[4] = "~/Controls/EmployeePickerControl.ascx";
                dependencies[5] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[6] = "~/Controls/LicenseStateControl.ascx";
                dependencies[7] = "~/Controls/ExporterControl.ascx";
                dependencies[8] = "~/MasterPage.master";
                global::ASP.admin_employees_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_employees_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context profile to DefaultProfile, so callers get that type without
                // casting it themselves.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlCrumb()+CrumbControl
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_crumbcontrol_ascx();
            // The field is assigned before initialization, so code in the base class can reach the
            // breadcrumb through Crumb.
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlEmployeeList()+EmployeeListControl
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Vallanor.Controls.EmployeeListControl @__BuildControlEmployeeList() {
            global::Vallanor.Controls.EmployeeListControl @__ctrl;
            // Unlike Crumb, this control is created from its virtual path through BuildManager and
            // cast to its base type, so the type is resolved at run time.
            @__ctrl = ((global::Vallanor.Controls.EmployeeListControl)(global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Controls/EmployeeListControl.ascx", typeof(global::Vallanor.Controls.EmployeeListControl))));
            this.EmployeeList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "EmployeeList";
            // The only property set here besides the ID, so this page's list runs with AdminMode
            // on.
            @__ctrl.AdminMode = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlMainContent()
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of these AddParsedSubObject calls is the render order: whitespace,
            // breadcrumb, a line break, then the employee list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            global::ASP.controls_crumbcontrol_ascx @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            global::Vallanor.Controls.EmployeeListControl @__ctrl2 = this.@__BuildControlEmployeeList();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///BuildControlTree()
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.admin_employees_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            // Called after the master page and theme are set and before the content template is
            // registered.
            this.InitializeCulture();
            // The builder is deferred, so __BuildControlMainContent runs only when the master page
            // instantiates this template into its placeholder.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlMainContent));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize()
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the control tree, then the dependencies.
            // ValidateInput comes last, so request collections are checked when they are read.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_employees_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///GetTypeHashCode()
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -342884242;
        }
        
        /// <summary>
        ///ProcessRequest(HttpContext context)
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page handler unchanged.
            base.ProcessRequest(context);
        }
    }
}
