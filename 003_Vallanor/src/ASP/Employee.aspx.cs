/*
 * Builds the employee page: a breadcrumb above an employee view user control. Both are placed in
 * the master page's MasterContentHolder placeholder and stored in fields of the Vallanor.Employee
 * base class. FrameworkInitialize sets the master page and theme, registers the content template,
 * adds the fifteen shared file dependencies and turns on request validation. The first instance
 * builds the dependency list and stores it in static fields, and later instances reuse it.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Vallanor;
    using Vallanor.Controls;
    using Vallanor.Data;
    using Vallanor.Data.EeDataTableAdapters;
    using DevExpress.Utils;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Data;
    using DevExpress.XtraPrinting;
    
    
    /// <summary>
    /// Derives from Vallanor.Employee, which declares the Crumb and EmployeeView fields assigned
    /// below. IRequiresSessionState gives the page read/write session state on each request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
    public class employee_aspx : global::Vallanor.Employee, System.Web.SessionState.IRequiresSessionState {
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Guards the one-time build of __fileDependencies, so the fifteen paths are wrapped only
        /// by the first instance.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// The array size must equal the number of paths assigned. A sixteenth path needs new
        /// string[16], or the assignment throws IndexOutOfRangeException.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public employee_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Employee.aspx";
            if ((global::ASP.employee_aspx.@__initialized == false)) {
                dependencies = new string[15];
                dependencies[0] = "~/Controls/AppStateControl.ascx";
                dependencies[1] = "~/Controls/ScheduleValidationControl.ascx";
                dependencies[2] = "~/Controls/CrumbControl.ascx";
                dependencies[3] = "~/Controls/EmployeeViewControl.ascx";
                dependencies[4] = "~/Controls/ScheduleChangeControl.ascx";
                dependencies[5] = "~/Employee.aspx";
                dependencies[6] = "~/Controls/HelpControl.ascx";
                dependencies[7] = "~/Controls/TimeBalanceControl.ascx";
                dependencies[8] = "~/Controls/CopyDeleteScheduleControl.ascx";
                dependencies[9] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[10] = "~/Controls/LicenseStateControl.ascx";
                dependencies[11] = "~/Controls/DayInfoCalendarControl.ascx";
                dependencies[12] = "~/Controls/WorkflowButtonControl.ascx";
                dependencies[13] = "~/Controls/DataLogControl.ascx";
                dependencies[14] = "~/MasterPage.master";
                global::ASP.employee_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.employee_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the breadcrumb and stores it in the base Crumb field before initializing it, so
        /// base-class code uses the same instance that appears on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_crumbcontrol_ascx();
            base.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the employee view user control and stores it in the base EmployeeView field
        /// before initializing it against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_employeeviewcontrol_ascx @__BuildControlEmployeeView() {
            global::ASP.controls_employeeviewcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_employeeviewcontrol_ascx();
            base.EmployeeView = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "EmployeeView";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content area with the breadcrumb, a line break and the employee view, in that
        /// order; the literal strings supply the whitespace and the break between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));

            global::ASP.controls_crumbcontrol_ascx @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));

            global::ASP.controls_employeeviewcontrol_ascx @__ctrl2 = this.@__BuildControlEmployeeView();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Assigns MasterPageFile and Theme inside FrameworkInitialize, before PreInit, where the
        /// page framework still accepts them. It then registers __BuildControlMainContent as the
        /// MasterContentHolder template, which runs only when the master page instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.employee_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1 "..\..\Employee.aspx"
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 2 "..\..\Employee.aspx"
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            
            #line default
            #line hidden
            
            #line 3 "..\..\Employee.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden

            @__ctrl.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "..\..\Employee.aspx"
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlMainContent)));
            
            #line default
            #line hidden

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs once per instance: base setup, then the control tree, then the shared file
        /// dependencies, and finally request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.employee_aspx.@__fileDependencies);
            // Request validation makes reads of form, query string or cookie values that contain
            // markup-like input raise HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2051484187;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
