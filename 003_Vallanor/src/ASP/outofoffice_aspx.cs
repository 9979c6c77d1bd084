/*
 * Builds the OutOfOffice.aspx page on top of Vallanor.OutOfOffice. Its constructor fills static
 * fields once per type, and FrameworkInitialize then builds the control tree. __BuildControlTree
 * registers two templates with the master page: one adds a style block to MasterHeaderContent, the
 * other adds a breadcrumb and a Gantt calendar to MasterContentHolder. Each built control is
 * stored in a base-class field before it is returned.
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
    /// Request handler for OutOfOffice.aspx with read-write session access through
    /// IRequiresSessionState.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    public class outofoffice_aspx : global::Vallanor.OutOfOffice, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public outofoffice_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/OutOfOffice.aspx";
            // Runs only for the first instance; later instances reuse the shared resource and
            // dependency list.
            if ((global::ASP.outofoffice_aspx.@__initialized == false)) {
                global::ASP.outofoffice_aspx.@__stringResource = this.ReadStringResource();
                // Eight paths: the page, the master page and six user controls. The array size
                // must match the number of entries assigned below.
                dependencies = new string[8];
                dependencies[0] = "~/OutOfOffice.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                dependencies[6] = "~/Controls/EmployeePickerControl.ascx";
                dependencies[7] = "~/Controls/GanttCalendarControl.ascx";
                global::ASP.outofoffice_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.outofoffice_aspx.@__initialized = true;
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
        /// Adds a CSS rule that sets display:none on every element with class dxMonthGrid, so any
        /// such grid rendered on this page stays hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<style type=\"text/css\">\r\n\t\t.dxMonthGrid\r\n\t\t{\r\n\t\t\tdisplay:none;\r\n\t\t}\r\n\t</st" +
                    "yle>\r\n"));
        }
        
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
        /// GanttCalendar is assigned before initialization, and ShowPublic is set after
        /// InitializeAsUserControl. The true value therefore replaces whatever the control held
        /// once it was initialized.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_ganttcalendarcontrol_ascx @__BuildControlGanttCalendar() {
            controls_ganttcalendarcontrol_ascx @__ctrl;
            @__ctrl = new controls_ganttcalendarcontrol_ascx();
            this.GanttCalendar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "GanttCalendar";
            @__ctrl.ShowPublic = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the breadcrumb, a line break and the calendar, in the order they are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            global::ASP.controls_crumbcontrol_ascx @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            global::ASP.controls_ganttcalendarcontrol_ascx @__ctrl2 = this.@__BuildControlGanttCalendar();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Two templates are registered here, one for each master placeholder. The header template
        /// only adds markup, so it needs no controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.outofoffice_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            this.InitializeCulture();
            this.AddContentTemplate("MasterHeaderContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlHeaderContent));
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlMainContent));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These are the two whitespace literals that sit around the two content regions; only
            // whitespace is allowed outside them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Same order as on the other pages: base setup, string resource, control tree,
        /// dependencies, then request validation of later form, query string and cookie reads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.outofoffice_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.outofoffice_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value shared by all instances of this page type, which the framework
        /// uses for view state checks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -624568200;
        }
        
        /// <summary>
        /// Forwards to Page.ProcessRequest, which runs the page life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
