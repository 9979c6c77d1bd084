/*
 * Builds the Demographics.aspx page and a factory that creates page instances by type or by
 * virtual path. demographics_aspx adds the control tree from the page markup on top of
 * Vallanor.Demographics. The first instance constructed fills three static fields with the string
 * resource and the wrapped file dependency list, and every later instance reuses them. The
 * framework calls FrameworkInitialize, which runs __BuildControlTree to set the master page and
 * theme and to register __BuildControlMainContent for the master's MasterContentHolder
 * placeholder. That template creates the breadcrumb, the description label, the demographics panel
 * and the popup, and stores each one in a base-class field.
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
    /// Request handler for Demographics.aspx; implementing IRequiresSessionState gives the page
    /// read-write access to session state.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    public class demographics_aspx : global::Vallanor.Demographics, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type; it is set only after both static fields
        /// below hold values, so later constructors skip the setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read once from this page type's assembly and attached to each instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built by the first constructor and added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public demographics_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Demographics.aspx";
            // Only the first instance does this work; the flag is set last, after both static
            // fields have been assigned.
            if ((global::ASP.demographics_aspx.@__initialized == false)) {
                global::ASP.demographics_aspx.@__stringResource = this.ReadStringResource();
                // Six paths: the page itself, the master page and four user controls. The array
                // size must match the number of entries assigned below.
                dependencies = new string[6];
                dependencies[0] = "~/Demographics.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                global::ASP.demographics_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.demographics_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws if the application
        /// instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The new control is stored in the base-class Crumb field before InitializeAsUserControl
        /// runs, so code in Vallanor.Demographics can reach it through that field.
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
        /// ApplyStyleSheetSkin runs before Text and Width are set, so these explicit values
        /// override any stylesheet skin from the Aqua theme. A Unit of 70 with Percentage renders
        /// as 70% of the container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.DescriptionLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "You can update your demographic data here. Modify the effective date if moving.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70d, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the user control from ~/Admin/Controls and exposes it through DemographicsPanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.admin_controls_demographicscontrol_ascx @__BuildControlDemographicsPanel() {
            global::ASP.admin_controls_demographicscontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.admin_controls_demographicscontrol_ascx();
            this.DemographicsPanel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DemographicsPanel";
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
        /// The order of the AddParsedSubObject calls is the render order. The literal markup
        /// strings, such as the br line breaks, sit between the four controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            global::ASP.controls_crumbcontrol_ascx @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n\t\t\t"));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlDescriptionLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n<br />\r\n\t"));
            global::ASP.admin_controls_demographicscontrol_ascx @__ctrl3 = this.@__BuildControlDemographicsPanel();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl4 = this.@__BuildControlInfoPopup();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Title, master page and theme are assigned before InitializeCulture and before the
        /// template is registered. The template is not run here; the master calls
        /// __BuildControlMainContent when it builds its MasterContentHolder placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.demographics_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            this.InitializeCulture();
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlMainContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace is added outside the content region, because a content page may hold
            // no other top-level markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The steps run in this order: base setup, the shared string resource, the control tree,
        /// the dependency list, and last ValidateInput. After ValidateInput, later reads of form,
        /// query string and cookie values are checked, and markup-like input throws
        /// HttpRequestValidationException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.demographics_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.demographics_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance of this page type; the framework uses it
        /// when checking view state posted back to this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1329899470;
        }
        
        /// <summary>
        /// IHttpHandler entry point; it forwards to Page.ProcessRequest, which runs the full page
        /// life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds one static creation method per page; the private constructor blocks instantiation.
    /// Some pages are built with new. The others go through
    /// BuildManager.CreateInstanceFromVirtualPath, which resolves the page by its virtual path and
    /// checks the result against Page.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    internal class FastObjectFactory_app_web_0m5dib2w {
        
        private FastObjectFactory_app_web_0m5dib2w() {
        }
        
        /// <summary>
        /// Resolved by path; the call throws if ~/LeaveRequests.aspx does not build to a type
        /// derived from Page.
        /// </summary>
        private static object Create_ASP_leaverequests_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/LeaveRequests.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_employee_aspx() {
            return new global::ASP.employee_aspx();
        }
        
        private static object Create_ASP_sessionredirect_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/SessionRedirect.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_default_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Default.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_myemployees_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/MyEmployees.aspx", typeof(global::System.Web.UI.Page));
        }
        
        /// <summary>
        /// Creating the page this way still runs its constructor, so the first call does the
        /// one-time static setup.
        /// </summary>
        private static object Create_ASP_demographics_aspx() {
            return new global::ASP.demographics_aspx();
        }
        
        private static object Create_ASP_eula_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Eula.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_groups_aspx() {
            return new global::ASP.groups_aspx();
        }
        
        private static object Create_ASP_preferences_aspx() {
            return new global::ASP.preferences_aspx();
        }
        
        private static object Create_ASP_leaverequestdetails_aspx() {
            return new global::ASP.leaverequestdetails_aspx();
        }
        
        private static object Create_ASP_closures_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Closures.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_contact_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Contact.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_workschedule_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/WorkSchedule.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_directory_aspx() {
            return new global::ASP.directory_aspx();
        }
        
        private static object Create_ASP_outofoffice_aspx() {
            return new global::ASP.outofoffice_aspx();
        }
        
        /// <summary>
        /// Like the other entries that go by path, this one depends on ~/About.aspx being present
        /// and compilable when it is called.
        /// </summary>
        private static object Create_ASP_about_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/About.aspx", typeof(global::System.Web.UI.Page));
        }
    }
}
