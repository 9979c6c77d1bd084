/*
 * Builds the staff directory page: a breadcrumb and an export control above a paged, filterable
 * grid of twelve columns, with rows supplied by an object data source. FrameworkInitialize drives
 * the build. It sets the master page and theme, then registers a content template whose builder
 * later creates the crumb, exporter, grid and source, storing each one in a field of the
 * Vallanor.Directory base class. The grid and the exporter refer to their partners only through
 * the ID strings "DirectorySource" and "DirectoryGridView", so renaming an ID means changing every
 * string that holds it. Static fields keep the string resource and the file dependency list; the
 * first instance fills them and later instances share them.
 */
namespace ASP {
    using System;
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
    /// Derives from Vallanor.Directory, which declares the Crumb, Exporter, DirectoryGridView and
    /// DirectorySource fields and the DataBound handler that this class assigns and wires up.
    /// Implementing IRequiresSessionState makes the runtime give the page read/write session state
    /// on each request.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web", "4.0.0.0")]
    public class directory_aspx : global::Vallanor.Directory, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Casts the current context's profile to DefaultProfile. If the configured profile is of
        /// another type, the cast throws InvalidCastException when the property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Uses the same cast pattern for the application object, typed as global_asax so page code
        /// can reach its members without casting again.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Becomes true once the first constructor has filled the two static fields below. Later
        /// instances skip that work and reuse the shared values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource that ReadStringResource returns on the first construction.
        /// FrameworkInitialize passes it to every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the seven dependency paths, shared by all instances and
        /// registered on each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Every instance sets its own app-relative path. The resource read and the dependency list
        /// are built only while __initialized is false, so their cost is paid once per application
        /// domain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public directory_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Directory.aspx";
            if ((global::ASP.directory_aspx.@__initialized == false)) {
                global::ASP.directory_aspx.@__stringResource = this.ReadStringResource();
                // The array size must equal the number of paths assigned below. Adding an eighth
                // path needs new string[8], or the assignment throws IndexOutOfRangeException.
                dependencies = new string[7];
                dependencies[0] = "~/Directory.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                dependencies[6] = "~/Controls/ExporterControl.ascx";
                global::ASP.directory_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, so the flag becomes true only after both static fields hold their
                // values.
                global::ASP.directory_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the breadcrumb user control and stores it in the base class's Crumb field before
        /// initializing it against this page. Base-class code can then use the same instance
        /// through the field, without a FindControl lookup.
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
        /// Creates the exporter user control, stores it in the base Exporter field, and sets three
        /// properties on it. GridViewID holds the same string as the ID given to the grid in
        /// __BuildControlDirectoryGridView, so the two must change together: renaming the grid to
        /// StaffGrid means changing this string as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_exportercontrol_ascx @__BuildControlExporter() {
            global::ASP.controls_exportercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_exportercontrol_ascx();
            base.Exporter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Exporter";

            #line 6 "..\..\Directory.aspx"
            @__ctrl.GridViewID = "DirectoryGridView";
            
            #line default
            #line hidden
            
            #line 7 "..\..\Directory.aspx"
            @__ctrl.Landscape = true;
            
            #line default
            #line hidden
            
            #line 7 "..\..\Directory.aspx"
            @__ctrl.FileName = "Directory";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns on the command column's clear-filter button, which lets users empty every
        /// filter-row condition at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            #line 94 "..\..\Directory.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the leftmost column (VisibleIndex 0), a command column with a single-space
        /// caption so its header shows as blank. It hosts the clear-filter button that
        /// __BuildControl__control4 makes visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control3() {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();

            #line 92 "..\..\Directory.aspx"
            @__ctrl.Caption = " ";
            
            #line default
            #line hidden

            #line 92 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden

            #line 93 "..\..\Directory.aspx"
            this.@__BuildControl__control4(@__ctrl.ClearFilterButton);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the filter-row match for the Employee # column to Contains. Typing "12" keeps rows
        /// whose value includes "12" anywhere, such as "3120", not only values that start with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 127 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Employee # column, bound to EmployeeNumber at position 1.
        /// ShowInCustomizationForm lets it appear in the grid's customization window when it is
        /// hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control5() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 124 "..\..\Directory.aspx"
            @__ctrl.Caption = "Employee #";
            
            #line default
            #line hidden

            #line 125 "..\..\Directory.aspx"
            @__ctrl.FieldName = "EmployeeNumber";
            
            #line default
            #line hidden

            #line 126 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 1;
            
            #line default
            #line hidden

            #line 126 "..\..\Directory.aspx"
            // Only this column sets ShowInCustomizationForm explicitly; the others keep the grid's
            // default.
            @__ctrl.ShowInCustomizationForm = true;
            
            #line default
            #line hidden

            #line 127 "..\..\Directory.aspx"
            this.@__BuildControl__control6(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the FullName column the same substring match in the filter row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 134 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Turns off wrapping in FullName cells, so a long name stays on one line and widens the
        /// column instead of adding row height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {

            #line 135 "..\..\Directory.aspx"
            @__ctrl.Wrap = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the FullName column at position 2. It is read-only, filters with Contains and
        /// keeps its cells on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control7() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 132 "..\..\Directory.aspx"
            @__ctrl.FieldName = "FullName";
            
            #line default
            #line hidden

            #line 133 "..\..\Directory.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden

            #line 133 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 2;
            
            #line default
            #line hidden

            #line 134 "..\..\Directory.aspx"
            this.@__BuildControl__control8(@__ctrl.Settings);
            
            #line default
            #line hidden

            #line 135 "..\..\Directory.aspx"
            this.@__BuildControl__control9(@__ctrl.CellStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the substring match for the OfficePhone filter, so a partial number or extension
        /// finds the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 142 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the OfficePhone column at position 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control10() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 140 "..\..\Directory.aspx"
            @__ctrl.FieldName = "OfficePhone";
            
            #line default
            #line hidden

            #line 141 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 3;
            
            #line default
            #line hidden

            #line 142 "..\..\Directory.aspx"
            this.@__BuildControl__control11(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the substring match for the Login filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 149 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Login column at position 4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control12() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 147 "..\..\Directory.aspx"
            @__ctrl.FieldName = "Login";
            
            #line default
            #line hidden

            #line 148 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 4;
            
            #line default
            #line hidden

            #line 149 "..\..\Directory.aspx"
            this.@__BuildControl__control13(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the substring match for the Email filter, so typing only a domain part matches
        /// every address that contains it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 156 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Email column at position 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control14() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 154 "..\..\Directory.aspx"
            @__ctrl.FieldName = "Email";
            
            #line default
            #line hidden

            #line 155 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 5;
            
            #line default
            #line hidden

            #line 156 "..\..\Directory.aspx"
            this.@__BuildControl__control15(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns on the header filter for Department alongside the Contains filter row. Users can
        /// either type text or pick one of the column's values from a list in the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 163 "..\..\Directory.aspx"
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            
            #line default
            #line hidden

            #line 164 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Department column at position 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control16() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 161 "..\..\Directory.aspx"
            @__ctrl.FieldName = "Department";
            
            #line default
            #line hidden

            #line 162 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 6;
            
            #line default
            #line hidden

            #line 163 "..\..\Directory.aspx"
            this.@__BuildControl__control17(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the Manager column both the header-filter list and substring matching in the
        /// filter row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 170 "..\..\Directory.aspx"
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            
            #line default
            #line hidden

            #line 171 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Keeps manager names on one line, as in the FullName column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {

            #line 172 "..\..\Directory.aspx"
            @__ctrl.Wrap = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the column bound to ManagerFullName, captioned "Manager", at position 7. It is
        /// read-only, like FullName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control18() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 168 "..\..\Directory.aspx"
            @__ctrl.Caption = "Manager";
            
            #line default
            #line hidden

            #line 169 "..\..\Directory.aspx"
            @__ctrl.FieldName = "ManagerFullName";
            
            #line default
            #line hidden

            #line 169 "..\..\Directory.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden

            #line 170 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 7;
            
            #line default
            #line hidden

            #line 171 "..\..\Directory.aspx"
            this.@__BuildControl__control19(@__ctrl.Settings);
            
            #line default
            #line hidden

            #line 172 "..\..\Directory.aspx"
            this.@__BuildControl__control20(@__ctrl.CellStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives JobTitle both the header-filter list and substring matching.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 179 "..\..\Directory.aspx"
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            
            #line default
            #line hidden

            #line 180 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the JobTitle column at position 8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control21() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 177 "..\..\Directory.aspx"
            @__ctrl.FieldName = "JobTitle";
            
            #line default
            #line hidden

            #line 178 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 8;
            
            #line default
            #line hidden

            #line 179 "..\..\Directory.aspx"
            this.@__BuildControl__control22(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the Office column the header-filter list and substring matching.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 186 "..\..\Directory.aspx"
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            
            #line default
            #line hidden

            #line 187 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the column bound to OfficeLocation, captioned "Office", at position 9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control23() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 184 "..\..\Directory.aspx"
            @__ctrl.Caption = "Office";
            
            #line default
            #line hidden

            #line 185 "..\..\Directory.aspx"
            @__ctrl.FieldName = "OfficeLocation";
            
            #line default
            #line hidden

            #line 185 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 9;
            
            #line default
            #line hidden

            #line 186 "..\..\Directory.aspx"
            this.@__BuildControl__control24(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the substring match for DeskLocation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 193 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the DeskLocation column at position 10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control25() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 191 "..\..\Directory.aspx"
            @__ctrl.FieldName = "DeskLocation";
            
            #line default
            #line hidden

            #line 192 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 10;
            
            #line default
            #line hidden

            #line 193 "..\..\Directory.aspx"
            this.@__BuildControl__control26(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the substring match for MobilePhone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {

            #line 200 "..\..\Directory.aspx"
            @__ctrl.AutoFilterCondition = DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the MobilePhone column at position 11, the rightmost of the twelve.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control27() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

            #line 198 "..\..\Directory.aspx"
            @__ctrl.FieldName = "MobilePhone";
            
            #line default
            #line hidden

            #line 199 "..\..\Directory.aspx"
            @__ctrl.VisibleIndex = 11;
            
            #line default
            #line hidden

            #line 200 "..\..\Directory.aspx"
            this.@__BuildControl__control28(@__ctrl.Settings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the twelve columns in the same order as their VisibleIndex values, 0 through 11.
        /// The grid displays columns by VisibleIndex, so if the call order and the indexes ever
        /// differ, the indexes decide what users see.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control3());
            @__ctrl.Add(this.@__BuildControl__control5());
            @__ctrl.Add(this.@__BuildControl__control7());
            @__ctrl.Add(this.@__BuildControl__control10());
            @__ctrl.Add(this.@__BuildControl__control12());
            @__ctrl.Add(this.@__BuildControl__control14());
            @__ctrl.Add(this.@__BuildControl__control16());
            @__ctrl.Add(this.@__BuildControl__control18());
            @__ctrl.Add(this.@__BuildControl__control21());
            @__ctrl.Add(this.@__BuildControl__control23());
            @__ctrl.Add(this.@__BuildControl__control25());
            @__ctrl.Add(this.@__BuildControl__control27());
        }
        
        /// <summary>
        /// Shows ten rows per page. With 25 directory rows, the pager offers pages of 10, 10 and 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {

            #line 87 "..\..\Directory.aspx"
            @__ctrl.PageSize = 10;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Shows the filter row under the column headers; the per-column Contains conditions apply
        /// there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(DevExpress.Web.ASPxGridView.ASPxGridViewSettings @__ctrl) {

            #line 88 "..\..\Directory.aspx"
            @__ctrl.ShowFilterRow = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the grid, stores it in DirectoryGridView and applies the page's style-sheet skin
        /// before setting any properties, so the values set afterwards take precedence over the
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlDirectoryGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            base.DirectoryGridView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DirectoryGridView";

            #line 85 "..\..\Directory.aspx"
            // Limits the grid to the twelve columns built below instead of one column per field of
            // the bound data.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden

            #line 86 "..\..\Directory.aspx"
            // Links the grid to its data by ID. The string must equal the ID set in
            // __BuildControlDirectorySource, or binding cannot find the source.
            @__ctrl.DataSourceID = "DirectorySource";
            
            #line default
            #line hidden
            // With AutoID, the grid's client-side ID is built by joining the IDs of its naming
            // containers, rather than following the page-wide setting.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;

            #line 86 "..\..\Directory.aspx"
            this.@__BuildControl__control2(@__ctrl.Columns);
            
            #line default
            #line hidden

            #line 87 "..\..\Directory.aspx"
            this.@__BuildControl__control29(@__ctrl.SettingsPager);
            
            #line default
            #line hidden

            #line 88 "..\..\Directory.aspx"
            this.@__BuildControl__control30(@__ctrl.Settings);
            
            #line default
            #line hidden

            #line 89 "..\..\Directory.aspx"
            // Removing the DataBound handler before adding it leaves exactly one subscription,
            // even if the handler was already attached. Removing a handler that is not subscribed
            // does nothing.
            @__ctrl.DataBound -= new System.EventHandler(base.DirectoryGridView_DataBound);
            
            #line default
            #line hidden

            #line 89 "..\..\Directory.aspx"
            @__ctrl.DataBound += new System.EventHandler(base.DirectoryGridView_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the object data source and stores it in DirectorySource. When the grid binds,
        /// the source creates an instance of the type named in TypeName and calls its GetData
        /// method; the rows that come back fill the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlDirectorySource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            base.DirectorySource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "DirectorySource";

            #line 226 "..\..\Directory.aspx"
            // Sets how old-value parameters are named for updates and deletes: a field Email
            // becomes a parameter called original_Email.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden

            #line 226 "..\..\Directory.aspx"
            @__ctrl.SelectMethod = "GetData";
            
            #line default
            #line hidden

            #line 227 "..\..\Directory.aspx"
            // The adapter type is named by a string and resolved when data is first selected.
            // Renaming or moving that class therefore fails only at that point, not when the page
            // is built.
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeeDirectoryTableAdapter";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the master page's content area: a one-row table with the breadcrumb and the
        /// exporter in two cells, a line break, then the grid and its data source. The literal HTML
        /// strings open and close the table around the two controls, so these calls must stay in
        /// order; moving one literal would split a tag pair.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\" class=\"formtable\">\r\n\t\t<tr>\r\n\t\t\t<td>\r\n\t\t\t\t"));

            global::ASP.controls_crumbcontrol_ascx @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t"));

            global::ASP.controls_exportercontrol_ascx @__ctrl2 = this.@__BuildControlExporter();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n\t<br />\r\n\t"));

            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl3 = this.@__BuildControlDirectoryGridView();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));

            System.Web.UI.WebControls.ObjectDataSource @__ctrl4 = this.@__BuildControlDirectorySource();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the page-level options and registers the content template. MasterPageFile and Theme
        /// are assigned here, inside FrameworkInitialize, which runs before PreInit; the page
        /// framework rejects a MasterPageFile change after PreInit. InitializeCulture runs before
        /// the template is registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.directory_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            #line 1 "..\..\Directory.aspx"
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 2 "..\..\Directory.aspx"
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            
            #line default
            #line hidden
            
            #line 3 "..\..\Directory.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden

            @__ctrl.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 1 "..\..\Directory.aspx"
            // Stores the builder delegate without running it. __BuildControlMainContent runs
            // later, when the master page instantiates the template into its MasterContentHolder
            // placeholder.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlMainContent)));
            
            #line default
            #line hidden

            // Adds a trailing line break as a literal child of the page itself, outside the
            // content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs once per instance, before the page lifecycle starts. The order is: base setup, the
        /// shared string resource at offset 0, the control tree, the file dependencies, and finally
        /// request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.directory_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.directory_aspx.@__fileDependencies);
            // Turns on request validation for this request. Reading form, query string or cookie
            // values that contain markup-like input then raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same hash
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1687103200;
        }
        
        /// <summary>
        /// Passes the request to the base page's processing and adds no steps of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
