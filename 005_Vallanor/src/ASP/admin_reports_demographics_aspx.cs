/*
 * Builds the demographics export page's control tree on each request. The constructor fills static
 * fields on first construction: the page's string resource and a wrapped list of eight file
 * dependencies. FrameworkInitialize sets the master page and theme and registers
 * __BuildControlMainContent as the template for "MasterContentHolder". When that template runs, it
 * creates six controls in render order between literal HTML: the breadcrumb, description label,
 * employee picker, exporter, a hidden grid and an object data source. The pieces are tied together
 * only by ID strings: the exporter names the grid, and the grid names the data source.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Page class for the demographics export report. It derives from
    /// Vallanor.Admin.Reports.Demographics, whose fields Crumb, DescriptionLabel, EmployeePicker,
    /// Exporter, DemoGridView and DemoSource are assigned by the builder methods below, so each ID
    /// set here must keep matching the control ID the other controls refer to.
    /// </summary>
    public class admin_reports_demographics_aspx : Vallanor.Admin.Reports.Demographics, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of the page type. The first constructor run reads
        /// the resource and builds the dependency list, then sets it. Later instances skip that
        /// block and reuse the static fields below.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// String resource read once in the constructor and handed to SetStringResourcePointer at
        /// offset 0 on every request in FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the eight dependency paths, built once and passed to
        /// AddWrappedFileDependencies in FrameworkInitialize on each request.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_reports_demographics_aspx() {
            string[] dependencies;
            // Must stay equal to the page's real location and to entry 0 of the dependency list
            // below.
            base.AppRelativeVirtualPath = "~/Admin/Reports/Demographics.aspx";
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                // The array length must equal the number of entries filled in. Adding a dependency
                // means growing the array and adding an index, or the new assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[8];
                dependencies[0] = "~/Admin/Reports/Demographics.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                dependencies[6] = "~/Controls/EmployeePickerControl.ascx";
                dependencies[7] = "~/Controls/ExporterControl.ascx";
                // Wrapped once here so each request can pass the same object rather than
                // rebuilding it from the path strings.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile holds another profile type, and yields null if it is null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the application object; the cast fails the same way if the running
        /// application instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_crumbcontrol_ascx __BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx __ctrl;
            __ctrl = new global::ASP.controls_crumbcontrol_ascx();
            this.Crumb = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Crumb";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlDescriptionLabel() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.DescriptionLabel = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DescriptionLabel";
            __ctrl.Text = "You can export all current employee demographic data using the options below.";
            // 70 percent of the containing element's width, not a pixel size.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_employeepickercontrol_ascx __BuildControlEmployeePicker() {
            global::ASP.controls_employeepickercontrol_ascx __ctrl;
            __ctrl = new global::ASP.controls_employeepickercontrol_ascx();
            this.EmployeePicker = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "EmployeePicker";
            __ctrl.ShowEmployeeList = false;
            __ctrl.ShowMe = false;
            __ctrl.ShowPublicOptions = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_exportercontrol_ascx __BuildControlExporter() {
            global::ASP.controls_exportercontrol_ascx __ctrl;
            __ctrl = new global::ASP.controls_exportercontrol_ascx();
            this.Exporter = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Exporter";
            __ctrl.GridViewID = "DemoGridView";
            __ctrl.Landscape = true;
            // Base name for the exported file; Landscape sets page orientation for formats that
            // have pages.
            __ctrl.FileName = "Demographics";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmployeeNumber";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 0;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control4() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "FullName";
            // FullName is the only column marked ReadOnly; all others leave ReadOnly at its
            // default.
            __ctrl.ReadOnly = true;
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 1;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __BuildControl__control5() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __ctrl;
            // A date column rather than a text column, so Effective is shown and exported as a
            // date value.
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            __ctrl.FieldName = "Effective";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 2;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control6() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "HomePhone";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 3;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control7() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MobilePhone";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 4;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control8() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "HomeEmail";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 5;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control9() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalStreet";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 6;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control10() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalCity";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 7;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control11() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalState";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 8;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control12() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalCountry";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 9;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control13() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "PhysicalZip";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 10;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn __BuildControl__control14() {
            global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn __ctrl;
            // A check column, so MailingIsSame is shown as a checkbox and must hold a boolean in
            // the source rows.
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            __ctrl.FieldName = "MailingIsSame";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 11;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control15() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingStreet";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 12;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control16() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingCity";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 13;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control17() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingState";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 14;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control18() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingCountry";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 15;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control19() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "MailingZip";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 16;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control20() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyName";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 17;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control21() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyRelationship";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 18;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control22() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyMobilePhone";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 19;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control23() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyWorkPhone";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 20;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control24() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "EmergencyHomePhone";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 21;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.ASPxGridView.GridViewColumnCollection __ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control3 = this.__BuildControl__control3();
            __ctrl.Add(@__control3);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control4 = this.__BuildControl__control4();
            __ctrl.Add(@__control4);
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__control5 = this.__BuildControl__control5();
            __ctrl.Add(@__control5);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control6 = this.__BuildControl__control6();
            __ctrl.Add(@__control6);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control7 = this.__BuildControl__control7();
            __ctrl.Add(@__control7);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control8 = this.__BuildControl__control8();
            __ctrl.Add(@__control8);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control9 = this.__BuildControl__control9();
            __ctrl.Add(@__control9);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control10 = this.__BuildControl__control10();
            __ctrl.Add(@__control10);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control11 = this.__BuildControl__control11();
            __ctrl.Add(@__control11);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control12 = this.__BuildControl__control12();
            __ctrl.Add(@__control12);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control13 = this.__BuildControl__control13();
            __ctrl.Add(@__control13);
            global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__control14 = this.__BuildControl__control14();
            __ctrl.Add(@__control14);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control15 = this.__BuildControl__control15();
            __ctrl.Add(@__control15);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control16 = this.__BuildControl__control16();
            __ctrl.Add(@__control16);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control17 = this.__BuildControl__control17();
            __ctrl.Add(@__control17);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control18 = this.__BuildControl__control18();
            __ctrl.Add(@__control18);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control19 = this.__BuildControl__control19();
            __ctrl.Add(@__control19);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control20 = this.__BuildControl__control20();
            __ctrl.Add(@__control20);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control21 = this.__BuildControl__control21();
            __ctrl.Add(@__control21);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control22 = this.__BuildControl__control22();
            __ctrl.Add(@__control22);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control23 = this.__BuildControl__control23();
            __ctrl.Add(@__control23);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__control24 = this.__BuildControl__control24();
            __ctrl.Add(@__control24);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(global::DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings __ctrl) {
            // Fifteen rows per grid page. For example, 40 employees give three pages of 15, 15 and
            // 10 rows.
            __ctrl.PageSize = 15;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlDemoGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView __ctrl;
            __ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            this.DemoGridView = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DemoGridView";
            // With auto generation off, only the 22 columns added in __BuildControl__control2
            // appear, even if the adapter returns more fields.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // Binds to the data source by ID. This must match the ID set in
            // __BuildControlDemoSource.
            __ctrl.DataSourceID = "DemoSource";
            // The grid is not rendered on the page; it is still created, bound by ID and named by
            // the exporter.
            __ctrl.Visible = false;
            this.__BuildControl__control2(__ctrl.Columns);
            this.__BuildControl__control25(__ctrl.SettingsPager);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ScopeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmployeeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RecordID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ActiveOnly";
            // The three Boolean parameters are converted to bool before the select call; the first
            // three are converted to int.
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "IncludeMeWithReports";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ReportingGroupMembersOnly";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter @__control27 = this.__BuildControl__control27();
            __ctrl.Add(@__control27);
            global::System.Web.UI.WebControls.Parameter @__control28 = this.__BuildControl__control28();
            __ctrl.Add(@__control28);
            global::System.Web.UI.WebControls.Parameter @__control29 = this.__BuildControl__control29();
            __ctrl.Add(@__control29);
            global::System.Web.UI.WebControls.Parameter @__control30 = this.__BuildControl__control30();
            __ctrl.Add(@__control30);
            global::System.Web.UI.WebControls.Parameter @__control31 = this.__BuildControl__control31();
            __ctrl.Add(@__control31);
            global::System.Web.UI.WebControls.Parameter @__control32 = this.__BuildControl__control32();
            __ctrl.Add(@__control32);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlDemoSource() {
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.DemoSource = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "DemoSource";
            // The "original_" prefix is used only for old-value parameters on update and delete
            // calls, and no such method is set here.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            __ctrl.SelectMethod = "GetDataByScope";
            // Resolved by name at run time, so renaming or moving the adapter class is not caught
            // when compiling this page.
            __ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeeDemographicsTableAdapter";
            this.__BuildControl__control26(__ctrl.SelectParameters);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlMainContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal whitespace and HTML between controls are added as LiteralControl children,
            // so changing the layout means editing these strings.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            global::ASP.controls_crumbcontrol_ascx @__control1 = this.__BuildControlCrumb();
            __parser.AddParsedSubObject(@__control1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<br />
	"));
            global::System.Web.UI.WebControls.Label @__control2 = this.__BuildControlDescriptionLabel();
            __parser.AddParsedSubObject(@__control2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<br />
<br />
	<br />
	<table style=""width: 100%"" class=""formtable"">
		<tr>
			<td style=""width: 1px"">
				"));
            // The picker is built just before it is added, so its settings from
            // __BuildControlEmployeePicker are in place when it joins the tree.
            global::ASP.controls_employeepickercontrol_ascx @__control3 = this.__BuildControlEmployeePicker();
            __parser.AddParsedSubObject(@__control3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			</td>
			<td width=""100px"">
				&nbsp;</td>
			<td>
	"));
            global::ASP.controls_exportercontrol_ascx @__control4 = this.__BuildControlExporter();
            __parser.AddParsedSubObject(@__control4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			</td>
		</tr>
	</table>
	<br />
	"));
            // The grid is added before the data source. Binding resolves DemoSource by ID within
            // the same naming container when the data is fetched, so this order does not prevent
            // the lookup.
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__control5 = this.__BuildControlDemoGridView();
            __parser.AddParsedSubObject(@__control5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            global::System.Web.UI.WebControls.ObjectDataSource @__control6 = this.__BuildControlDemoSource();
            __parser.AddParsedSubObject(@__control6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<br />
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(admin_reports_demographics_aspx __ctrl) {
            // An empty Title leaves the title to whatever the master page or base class sets.
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/MasterPage.master";
            __ctrl.Theme = "Aqua";
            // Culture is initialised before the content template is registered, so controls built
            // later see the request's culture.
            this.InitializeCulture();
            // Registers a delegate rather than building controls now. The content is created only
            // when the master page asks for "MasterContentHolder".
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlMainContent));
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The page's only direct child is a newline literal; visible content comes through the
            // content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation. Form, query string and cookie values are then checked
            // when first read, and a read of dangerous-looking input throws
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1090757609;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
