/*
 * Builds the departments administration page: a breadcrumb control, a description label, a
 * DevExpress grid of departments and an ObjectDataSource that the grid finds by its ID.
 * FrameworkInitialize calls __BuildControlTree, which sets the master page and theme and registers
 * __BuildControlMainContent as the content for the master's MasterContentHolder.
 * __BuildControlMainContent then calls one builder per top-level control in markup order. Each
 * nested builder fills a collection or settings object that its caller passes in, such as the
 * grid's columns, pager and editing settings, or the data source's delete, insert and update
 * parameters. Static fields filled by the first constructor call are shared by every later
 * instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    
    
    /// <summary>
    /// The departments page adds its control tree to the Vallanor.Admin.Departments base class. It needs
    /// session state, and it serves requests through IHttpHandler.
    /// </summary>
    public class admin_departments_aspx : Vallanor.Admin.Departments, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static one-time guard for the constructor. It is set only after __stringResource and
        /// __fileDependencies are both assigned, so later instances skip that setup and reuse the
        /// stored values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds what ReadStringResource returned on first construction. FrameworkInitialize hands
        /// it to SetStringResourcePointer for every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the virtual paths this page is built from. FrameworkInitialize attaches
        /// it to each instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_departments_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/Departments.aspx";
            if ((global::ASP.admin_departments_aspx.@__initialized == false)) {
                global::ASP.admin_departments_aspx.@__stringResource = this.ReadStringResource();
                // The array size must match the highest index plus one. Adding another user
                // control or master reference means growing it and adding the path here.
                dependencies = new string [6];
                dependencies[0] = "~/Admin/Departments.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                global::ASP.admin_departments_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_departments_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so a profile object of another non-null type raises InvalidCastException
        /// rather than returning null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object typed as global_asax through a direct cast, with
        /// the same InvalidCastException behaviour as Profile.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private controls_crumbcontrol_ascx @__BuildControlCrumb() {
            controls_crumbcontrol_ascx @__ctrl;

#line 7 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
#line default
#line hidden
            @__ctrl = new controls_crumbcontrol_ascx();

#line 7 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // The member is assigned before initialization, so base-class code that reads Crumb
            // sees the same instance that goes into the tree.
            this.Crumb = @__ctrl;

#line default
#line hidden

#line 7 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);

#line default
#line hidden

#line 7 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // The ID is set last and is the name the control is found by among its siblings.
            @__ctrl.ID = "Crumb";

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            System.Web.UI.WebControls.Label @__ctrl;

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
#line default
#line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.DescriptionLabel = @__ctrl;

#line default
#line hidden

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.ID = "DescriptionLabel";

#line default
#line hidden

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Text = "Departments can be used to organize employees. Employee data can then be viewed by " +
                "department.";

#line default
#line hidden

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // 70 percent of the containing element's width, not a fixed pixel size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Percentage);

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {

#line 31 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Visible = true;

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {

#line 34 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Visible = true;

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control3() {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;

#line 29 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
#line default
#line hidden
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();

#line 29 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).VisibleIndex = 0;

#line default
#line hidden

#line 29 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control4(@__ctrl.EditButton);

#line default
#line hidden

#line 29 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control5(@__ctrl.DeleteButton);

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__BuildControl__control6() {
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl;

#line 37 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
#line default
#line hidden
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();

#line 37 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(@__ctrl)).FieldName = "Active";

#line default
#line hidden

#line 37 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).VisibleIndex = 1;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {

#line 41 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.IsRequired = true;

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {

#line 41 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control10(@__ctrl.RequiredField);

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {

#line 40 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((DevExpress.Web.ASPxEditors.TextBoxPropertiesBase)(@__ctrl)).MaxLength = 50;

#line default
#line hidden

#line 40 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control9(((DevExpress.Web.ASPxEditors.EditProperties)(@__ctrl)).ValidationSettings);

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control7() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;

#line 39 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
#line default
#line hidden
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

#line 39 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((DevExpress.Web.ASPxGridView.GridViewDataColumn)(@__ctrl)).FieldName = "Description";

#line default
#line hidden

#line 39 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((DevExpress.Web.ASPxEditors.WebColumnBase)(@__ctrl)).VisibleIndex = 2;

#line default
#line hidden

#line 39 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control8(@__ctrl.PropertiesTextEdit);

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl1;

#line 29 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl1 = this.@__BuildControl__control3();

#line default
#line hidden

#line 29 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl1);

#line default
#line hidden
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl2;

#line 37 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl2 = this.@__BuildControl__control6();

#line default
#line hidden

#line 37 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl2);

#line default
#line hidden
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl3;

#line 39 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl3 = this.@__BuildControl__control7();

#line default
#line hidden

#line 39 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl3);

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(DevExpress.Web.ASPxGridView.ASPxGridViewBehaviorSettings @__ctrl) {

#line 23 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.AllowDragDrop = false;

#line default
#line hidden

#line 24 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.AllowGroup = false;

#line default
#line hidden

#line 25 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.AllowSort = false;

#line default
#line hidden

#line 26 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.ConfirmDelete = true;

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {

#line 46 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Mode = DevExpress.Web.ASPxGridView.GridViewPagerMode.ShowAllRecords;

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(DevExpress.Web.ASPxGridView.ASPxGridViewEditingSettings @__ctrl) {

#line 42 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Mode = DevExpress.Web.ASPxGridView.GridViewEditingMode.Inline;

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(DevExpress.Web.ASPxGridView.ASPxGridViewSettings @__ctrl) {

#line 27 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.ShowHeaderFilterBlankItems = false;

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlDeptGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
#line default
#line hidden
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.DeptGridView = @__ctrl;

#line default
#line hidden

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

#line default
#line hidden

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.ID = "DeptGridView";

#line default
#line hidden

#line 22 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.AutoGenerateColumns = false;

#line default
#line hidden

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // Must equal the data source ID set in __BuildControlDeptSource ("DeptSource"). The
            // grid resolves it by name at data-binding time, so renaming one side alone breaks
            // loading and editing.
            @__ctrl.DataSourceID = "DeptSource";

#line default
#line hidden

#line 29 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control2(@__ctrl.Columns);

#line default
#line hidden

#line 22 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // Rows are identified by DepartmentID for edit and delete. The data source's
            // Original_DepartmentID parameters receive this key's old value.
            @__ctrl.KeyFieldName = "DepartmentID";

#line default
#line hidden

#line 23 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control11(@__ctrl.SettingsBehavior);

#line default
#line hidden

#line 46 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control12(@__ctrl.SettingsPager);

#line default
#line hidden

#line 42 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control13(@__ctrl.SettingsEditing);

#line default
#line hidden

#line 27 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control14(@__ctrl.Settings);

#line default
#line hidden

#line 22 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // Name under which client-side script can reach the grid object.
            @__ctrl.ClientInstanceName = "DeptGridView";

#line default
#line hidden

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ClientIDMode = System.Web.UI.ClientIDMode.AutoID;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 51 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 51 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Original_DepartmentID";

#line default
#line hidden

#line 51 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.Int32;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 52 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 52 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Original_Active";

#line default
#line hidden

#line 52 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.Boolean;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 53 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 53 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Original_Description";

#line default
#line hidden

#line 53 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.String;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;

#line 51 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl1 = this.@__BuildControl__control16();

#line default
#line hidden

#line 51 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl1);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter @__ctrl2;

#line 52 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl2 = this.@__BuildControl__control17();

#line default
#line hidden

#line 52 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl2);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter @__ctrl3;

#line 53 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl3 = this.@__BuildControl__control18();

#line default
#line hidden

#line 53 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl3);

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 56 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 56 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Active";

#line default
#line hidden

#line 56 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.Boolean;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 57 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 57 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Description";

#line default
#line hidden

#line 57 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.String;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;

#line 56 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl1 = this.@__BuildControl__control20();

#line default
#line hidden

#line 56 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl1);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter @__ctrl2;

#line 57 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl2 = this.@__BuildControl__control21();

#line default
#line hidden

#line 57 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl2);

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 60 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 60 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Active";

#line default
#line hidden

#line 60 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.Boolean;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 61 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 61 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Description";

#line default
#line hidden

#line 61 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.String;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 62 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 62 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Original_DepartmentID";

#line default
#line hidden

#line 62 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.Int32;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 63 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 63 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Original_Active";

#line default
#line hidden

#line 63 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.Boolean;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;

#line 64 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.Parameter();

#line 64 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Name = "Original_Description";

#line default
#line hidden

#line 64 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Type = System.TypeCode.String;

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;

#line 60 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl1 = this.@__BuildControl__control23();

#line default
#line hidden

#line 60 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl1);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter @__ctrl2;

#line 61 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl2 = this.@__BuildControl__control24();

#line default
#line hidden

#line 61 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl2);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter @__ctrl3;

#line 62 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl3 = this.@__BuildControl__control25();

#line default
#line hidden

#line 62 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl3);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter @__ctrl4;

#line 63 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl4 = this.@__BuildControl__control26();

#line default
#line hidden

#line 63 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl4);

#line default
#line hidden
            System.Web.UI.WebControls.Parameter @__ctrl5;

#line 64 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl5 = this.@__BuildControl__control27();

#line default
#line hidden

#line 64 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.Add(@__ctrl5);

#line default
#line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlDeptSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.DeptSource = @__ctrl;

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.TemplateControl = this;

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.ID = "DeptSource";

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.DeleteMethod = "Delete";

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.InsertMethod = "Insert";

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // Old values are sent under names formed from this pattern. For example, field
            // "Active" becomes original_Active, alongside the new value sent as Active.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.SelectMethod = "GetDataByEditable";

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.TypeName = "Vallanor.Data.OrgDataTableAdapters.DepartmentsTableAdapter";

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl.UpdateMethod = "Update";

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // CompareAllValues makes the data source send the old value of every field, not just
            // the key, on update and delete. That is why the parameter lists carry Original_
            // entries for all three fields.
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;

#line default
#line hidden

#line 51 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control15(@__ctrl.DeleteParameters);

#line default
#line hidden

#line 56 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control19(@__ctrl.InsertParameters);

#line default
#line hidden

#line 60 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.@__BuildControl__control22(@__ctrl.UpdateParameters);

#line default
#line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 5 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // Literal text between server controls is added as LiteralControl entries, so the
            // markup's line breaks are kept in the output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            
            #line default
            #line hidden
            controls_crumbcontrol_ascx @__ctrl1;

#line 7 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl1 = this.@__BuildControlCrumb();

#line default
#line hidden

#line 7 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden
            
            #line 7 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.Label @__ctrl2;

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl2 = this.@__BuildControlDescriptionLabel();

#line default
#line hidden

#line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
            
            #line 17 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t"));
            
            #line default
            #line hidden
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl3;

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl3 = this.@__BuildControlDeptGridView();

#line default
#line hidden

#line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

#line default
#line hidden
            
            #line 20 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__ctrl4 = this.@__BuildControlDeptSource();

#line default
#line hidden

#line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden
            
            #line 50 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(admin_departments_aspx @__ctrl) {
            this.Title = "";

#line 2 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // The master page and theme are assigned here, inside FrameworkInitialize, before any
            // later page event runs.
            this.MasterPageFile = "~/MasterPage.master";

#line default
#line hidden

#line 2 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            this.Theme = "Aqua";

#line default
#line hidden
            this.InitializeCulture();

#line 5 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // "MasterContentHolder" must match a content placeholder ID in MasterPage.master, or
            // the content has no place to go.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlMainContent));

#line default
#line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 162 "C:\code\ObtaVel\EmployeeVu\Admin\Departments.aspx"
            // A trailing newline literal is added directly to the page, outside the content
            // template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_departments_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_departments_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1359270877;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
