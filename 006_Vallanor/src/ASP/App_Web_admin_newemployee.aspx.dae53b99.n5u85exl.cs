/*
 * Builds the control tree for the new-employee admin page at ~/Admin/NewEmployee.aspx, inside the
 * content area of ~/MasterPage.master. FrameworkInitialize is the entry point: it calls
 * __BuildControlTree, which sets the master page and theme and registers __BuildControlMainContent
 * as the template for the "MasterContentHolder" placeholder. When the master page instantiates
 * that template, the page gets a breadcrumb, two detail user controls, a grouping panel, Save and
 * Cancel buttons and a popup. The panel holds four lookup combo boxes, each bound by ID to an
 * ObjectDataSource over a table-adapter type. Each builder stores its control in the matching
 * inherited field, so the base class sees the controls once the template has run.
 */
namespace ASP {
    using System;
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
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxPanel;
    using DevExpress.Web.ASPxPopupControl;
    using DevExpress.Web.ASPxEditors;
    
    
    /// <summary>
    /// Page class for the new-employee form. It builds the control tree of ~/Admin/NewEmployee.aspx
    /// on top of Vallanor.Admin.NewEmployee, and the fields it assigns (Crumb, CalendarCombo, SaveButton
    /// and the rest) are the ones that base class works with.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_newemployee_aspx : Vallanor.Admin.NewEmployee, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first constructor run has filled the two static fields below.
        /// Later instances skip that work and reuse the shared values.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once and shared by all instances.
        /// FrameworkInitialize passes it to SetStringResourcePointer on every request.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Holds the wrapped list of the nine files this page depends on, built once and added to
        /// each instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path on every instance. Only the first instance fills the
        /// shared string resource and dependency list. The check and the assignments are not
        /// locked, so two first requests at once can both run the block; each one writes the same
        /// kind of values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_newemployee_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/NewEmployee.aspx";
            if ((admin_newemployee_aspx.__initialized == false)) {
                admin_newemployee_aspx.__stringResource = this.ReadStringResource();
                // The array holds nine entries: the page itself, its master page, and the seven
                // user controls it refers to, including some that are not built in this class.
                // These are the files whose change affects this page.
                dependencies = new string[9];
                dependencies[0] = "~/Controls/AppStateControl.ascx";
                dependencies[1] = "~/Admin/Controls/BasicDetailsControl.ascx";
                dependencies[2] = "~/Controls/CrumbControl.ascx";
                dependencies[3] = "~/Admin/Controls/OrganizationControl.ascx";
                dependencies[4] = "~/Admin/NewEmployee.aspx";
                dependencies[5] = "~/Controls/EmployeePickerControl.ascx";
                dependencies[6] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[7] = "~/Controls/LicenseStateControl.ascx";
                dependencies[8] = "~/MasterPage.master";
                // The wrapped form is what AddWrappedFileDependencies accepts later. The flag is
                // set only after both statics are assigned, so a later instance never sees the
                // flag without the data.
                admin_newemployee_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_newemployee_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the request's profile cast to DefaultProfile. If the configured profile is a
        /// different type, the cast throws InvalidCastException when this property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returns the running HttpApplication cast to the global_asax type. The cast fails if the
        /// application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the breadcrumb by constructing controls_crumbcontrol_ascx directly. It assigns
        /// the inherited Crumb field before anything else, so the base class can reach the control
        /// once the content template has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_crumbcontrol_ascx __BuildControlCrumb() {
            controls_crumbcontrol_ascx __ctrl;
            __ctrl = new controls_crumbcontrol_ascx();
            this.Crumb = __ctrl;
            // InitializeAsUserControl ties the user control to this page and runs its own
            // initialisation before the ID is set. Without it, the user control's child controls
            // would not be set up for this page.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Crumb";
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the basic-details user control from its .ascx path at run time rather than
        /// constructing a class directly. The result is stored in the inherited BasicDetails field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Vallanor.Admin.Controls.BasicDetailsControl __BuildControlBasicDetails() {
            global::Vallanor.Admin.Controls.BasicDetailsControl __ctrl;
            // The BuildManager compiles or reuses the .ascx at this path and returns an instance.
            // The cast to BasicDetailsControl throws if the control at that path does not derive
            // from that type. The same pattern builds the Organization control below.
            __ctrl = ((global::Vallanor.Admin.Controls.BasicDetailsControl)(global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Controls/BasicDetailsControl.ascx", typeof(global::Vallanor.Admin.Controls.BasicDetailsControl))));
            this.BasicDetails = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "BasicDetails";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Vallanor.Admin.Controls.OrganizationControl __BuildControlOrganization() {
            global::Vallanor.Admin.Controls.OrganizationControl __ctrl;
            __ctrl = ((global::Vallanor.Admin.Controls.OrganizationControl)(global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Controls/OrganizationControl.ascx", typeof(global::Vallanor.Admin.Controls.OrganizationControl))));
            this.Organization = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Organization";
            return __ctrl;
        }
        
        /// <summary>
        /// Label1, Label2 and Label3 are identical "*" labels with the "star" CSS class. They sit
        /// in front of the Calendar, Category and Schedule Policy captions; the Telework Policy row
        /// has none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            // ApplyStyleSheetSkin runs before the ID and properties are set, so the values
            // assigned next override anything the theme's stylesheet skin supplies.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label1";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the calendar combo box, whose items come from CalendarSource. Each item shows the
        /// Description column and carries CalendarID as its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlCalendarCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.CalendarCombo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CalendarCombo";
            // DataSourceID is a plain string. At binding time the data source is found by this ID
            // among the controls in the same naming container, so it must equal the ID set in
            // __BuildControlCalendarSource.
            __ctrl.DataSourceID = "CalendarSource";
            // With StartsWith filtering turned on, typing narrows the list to descriptions that
            // begin with the typed text. For example, typing "St" keeps "Standard" but drops
            // "First Shift".
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            __ctrl.TextField = "Description";
            __ctrl.ValueField = "CalendarID";
            // ValueType int makes the combo return its selected Value as an int, not as a string.
            // Code reading CalendarCombo.Value can cast it directly, and it gets null when nothing
            // is selected.
            __ctrl.ValueType = typeof(int);
            __ctrl.EnableIncrementalFiltering = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates one typed parameter for a data-source method call. All the small builders below
        /// follow this pattern: a fresh Parameter with a name and a TypeCode, and no value source.
        /// The value is filled in by the ObjectDataSource, or is absent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control3() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_CalendarID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control4() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control5() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills CalendarSource's delete parameters in a fixed order: Original_CalendarID,
        /// Original_Active and Original_Description. Each Add call appends, so calling this twice
        /// on one collection would add the three names again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter1;
            System.Web.UI.WebControls.Parameter __parameter2;
            System.Web.UI.WebControls.Parameter __parameter3;
            __parameter1 = this.__BuildControl__control3();
            __ctrl.Add(__parameter1);
            __parameter2 = this.__BuildControl__control4();
            __ctrl.Add(__parameter2);
            __parameter3 = this.__BuildControl__control5();
            __ctrl.Add(__parameter3);
        }
        
        /// <summary>
        /// Insert parameters hold only new values, so the names carry no "Original_" prefix. Active
        /// is typed Boolean, so a supplied value is converted to bool before the Insert call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills CalendarSource's insert parameters with Active and Description. CalendarID is not
        /// included, so the Insert call receives no key value from this collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter4;
            System.Web.UI.WebControls.Parameter __parameter5;
            __parameter4 = this.__BuildControl__control7();
            __ctrl.Add(__parameter4);
            __parameter5 = this.__BuildControl__control8();
            __ctrl.Add(__parameter5);
        }
        
        /// <summary>
        /// These new-value parameters start CalendarSource's update list. They come before the
        /// original-value parameters, which follow in __BuildControl__control9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_CalendarID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills CalendarSource's update parameters in order: the new Active and Description, then
        /// Original_CalendarID, Original_Active and Original_Description, five in all. The original
        /// values let the Update method match the row as it was read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter6;
            System.Web.UI.WebControls.Parameter __parameter7;
            System.Web.UI.WebControls.Parameter __parameter8;
            System.Web.UI.WebControls.Parameter __parameter9;
            System.Web.UI.WebControls.Parameter __parameter10;
            __parameter6 = this.__BuildControl__control10();
            __ctrl.Add(__parameter6);
            __parameter7 = this.__BuildControl__control11();
            __ctrl.Add(__parameter7);
            __parameter8 = this.__BuildControl__control12();
            __ctrl.Add(__parameter8);
            __parameter9 = this.__BuildControl__control13();
            __ctrl.Add(__parameter9);
            __parameter10 = this.__BuildControl__control14();
            __ctrl.Add(__parameter10);
        }
        
        /// <summary>
        /// Builds the data source behind CalendarCombo and stores it in the inherited
        /// CalendarSource field. Its ID must stay "CalendarSource" for the combo's DataSourceID to
        /// resolve.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlCalendarSource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.CalendarSource = __ctrl;
            __ctrl.ID = "CalendarSource";
            __ctrl.DeleteMethod = "Delete";
            __ctrl.InsertMethod = "Insert";
            // The format turns a field name into its old-value parameter name, so CalendarID
            // becomes original_CalendarID. That differs from the declared Original_CalendarID only
            // in letter case.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // GetDataByActive is called with no select parameters, because this source defines
            // none. Only the method name changes between the four sources' Select calls.
            __ctrl.SelectMethod = "GetDataByActive";
            // The adapter type is named by a string and resolved by reflection when the source
            // first runs. Renaming or moving that class breaks this page only at run time.
            __ctrl.TypeName = "Vallanor.Data.OrgDataTableAdapters.CalendarsTableAdapter";
            __ctrl.UpdateMethod = "Update";
            // Parameter lists are attached to the delete, insert and update collections. No select
            // list is attached, which is why the Select call above takes no arguments from this
            // page.
            this.__BuildControl__control2(__ctrl.DeleteParameters);
            this.__BuildControl__control6(__ctrl.InsertParameters);
            this.__BuildControl__control9(__ctrl.UpdateParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Second required-field marker, placed before the Category caption. It is the same as
        /// Label1 apart from the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label2";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the employee-category combo. It follows the calendar combo's pattern, but draws
        /// its items from CategorySource and uses EmployeeCategoryID as the int value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlCategoryCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.CategoryCombo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CategoryCombo";
            __ctrl.DataSourceID = "CategorySource";
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            __ctrl.TextField = "Description";
            // EmployeeCategoryID is also the name of CategorySource's only select parameter, so a
            // stored value and the lookup use the same key.
            __ctrl.ValueField = "EmployeeCategoryID";
            __ctrl.ValueType = typeof(int);
            __ctrl.EnableIncrementalFiltering = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Start of CategorySource's delete list. It adds Original_IsOnPayroll, so category rows
        /// carry four columns here, against three for calendars.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmployeeCategoryID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_IsOnPayroll";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }

        /// <summary>
        /// Fills the delete parameters with Original_EmployeeCategoryID, Original_Active,
        /// Original_Description and Original_IsOnPayroll, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter11;
            System.Web.UI.WebControls.Parameter __parameter12;
            System.Web.UI.WebControls.Parameter __parameter13;
            System.Web.UI.WebControls.Parameter __parameter14;
            __parameter11 = this.__BuildControl__control16();
            __ctrl.Add(__parameter11);
            __parameter12 = this.__BuildControl__control17();
            __ctrl.Add(__parameter12);
            __parameter13 = this.__BuildControl__control18();
            __ctrl.Add(__parameter13);
            __parameter14 = this.__BuildControl__control19();
            __ctrl.Add(__parameter14);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control22() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control23() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "IsOnPayroll";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the insert parameters with Active, Description and IsOnPayroll, which are the
        /// category columns without the key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter15;
            System.Web.UI.WebControls.Parameter __parameter16;
            System.Web.UI.WebControls.Parameter __parameter17;
            __parameter15 = this.__BuildControl__control21();
            __ctrl.Add(__parameter15);
            __parameter16 = this.__BuildControl__control22();
            __ctrl.Add(__parameter16);
            __parameter17 = this.__BuildControl__control23();
            __ctrl.Add(__parameter17);
        }
        
        /// <summary>
        /// The only select parameter on this page. With no value source and a DefaultValue of "-1",
        /// the Select call receives the integer -1 unless code changes this parameter's
        /// DefaultValue before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control25() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.DefaultValue = "-1";
            __ctrl.Name = "EmployeeCategoryID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the single EmployeeCategoryID parameter into CategorySource's select collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter18;
            __parameter18 = this.__BuildControl__control25();
            __ctrl.Add(__parameter18);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control27() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control28() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "IsOnPayroll";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control30() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_EmployeeCategoryID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control32() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control33() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_IsOnPayroll";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the update parameters with the three new values and then the four Original_
        /// values, seven in all. The key appears only as Original_EmployeeCategoryID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter19;
            System.Web.UI.WebControls.Parameter __parameter20;
            System.Web.UI.WebControls.Parameter __parameter21;
            System.Web.UI.WebControls.Parameter __parameter22;
            System.Web.UI.WebControls.Parameter __parameter23;
            System.Web.UI.WebControls.Parameter __parameter24;
            System.Web.UI.WebControls.Parameter __parameter25;
            __parameter19 = this.__BuildControl__control27();
            __ctrl.Add(__parameter19);
            __parameter20 = this.__BuildControl__control28();
            __ctrl.Add(__parameter20);
            __parameter21 = this.__BuildControl__control29();
            __ctrl.Add(__parameter21);
            __parameter22 = this.__BuildControl__control30();
            __ctrl.Add(__parameter22);
            __parameter23 = this.__BuildControl__control31();
            __ctrl.Add(__parameter23);
            __parameter24 = this.__BuildControl__control32();
            __ctrl.Add(__parameter24);
            __parameter25 = this.__BuildControl__control33();
            __ctrl.Add(__parameter25);
        }
        
        /// <summary>
        /// Builds the category data source and stores it in the inherited CategorySource field. It
        /// is the only one of the four sources that has select parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlCategorySource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.CategorySource = __ctrl;
            __ctrl.ID = "CategorySource";
            __ctrl.DeleteMethod = "Delete";
            __ctrl.InsertMethod = "Insert";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // GetDataByActiveOrID takes the EmployeeCategoryID parameter. Passing -1 by default
            // lets the same method serve a new record, and a changed value can bring one specific
            // category into the list.
            __ctrl.SelectMethod = "GetDataByActiveOrID";
            __ctrl.TypeName = "Vallanor.Data.OrgDataTableAdapters.EmployeeCategoriesTableAdapter";
            __ctrl.UpdateMethod = "Update";
            this.__BuildControl__control15(__ctrl.DeleteParameters);
            this.__BuildControl__control20(__ctrl.InsertParameters);
            // Unlike the other three sources, this one fills all four parameter collections:
            // delete, insert, select and update.
            this.__BuildControl__control24(__ctrl.SelectParameters);
            this.__BuildControl__control26(__ctrl.UpdateParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Third required-field marker, placed before the Schedule Policy caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label3";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the schedule-policy combo. Its items come from ScheduleSource, with Description
        /// as the text and WorkSchedulePolicyID as the int value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlScheduleCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.ScheduleCombo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ScheduleCombo";
            __ctrl.DataSourceID = "ScheduleSource";
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            __ctrl.TextField = "Description";
            __ctrl.ValueField = "WorkSchedulePolicyID";
            __ctrl.ValueType = typeof(int);
            __ctrl.EnableIncrementalFiltering = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control35() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_WorkSchedulePolicyID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control36() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control37() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control38() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control39() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_OfficeClosureMinutes";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control40() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// RateFactor is typed Decimal, unlike the Int32 and Boolean columns around it. A supplied
        /// value is converted to decimal before the call, and text that does not parse fails at
        /// that conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control41() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_RateFactor";
            __ctrl.Type = System.TypeCode.Decimal;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control42() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_DefaultPolicyRuleID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills ScheduleSource's delete list with eight Original_ parameters: the key, Active,
        /// Description, WorkSchedulePeriodID, OfficeClosureMinutes, ApprovalRequired, RateFactor
        /// and DefaultPolicyRuleID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter26;
            System.Web.UI.WebControls.Parameter __parameter27;
            System.Web.UI.WebControls.Parameter __parameter28;
            System.Web.UI.WebControls.Parameter __parameter29;
            System.Web.UI.WebControls.Parameter __parameter30;
            System.Web.UI.WebControls.Parameter __parameter31;
            System.Web.UI.WebControls.Parameter __parameter32;
            System.Web.UI.WebControls.Parameter __parameter33;
            __parameter26 = this.__BuildControl__control35();
            __ctrl.Add(__parameter26);
            __parameter27 = this.__BuildControl__control36();
            __ctrl.Add(__parameter27);
            __parameter28 = this.__BuildControl__control37();
            __ctrl.Add(__parameter28);
            __parameter29 = this.__BuildControl__control38();
            __ctrl.Add(__parameter29);
            __parameter30 = this.__BuildControl__control39();
            __ctrl.Add(__parameter30);
            __parameter31 = this.__BuildControl__control40();
            __ctrl.Add(__parameter31);
            __parameter32 = this.__BuildControl__control41();
            __ctrl.Add(__parameter32);
            __parameter33 = this.__BuildControl__control42();
            __ctrl.Add(__parameter33);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control44() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control45() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control46() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control47() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OfficeClosureMinutes";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control48() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control49() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RateFactor";
            __ctrl.Type = System.TypeCode.Decimal;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control50() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "DefaultPolicyRuleID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the insert list with the seven policy columns other than the key, in the same
        /// order as their Original_ partners in the delete list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter34;
            System.Web.UI.WebControls.Parameter __parameter35;
            System.Web.UI.WebControls.Parameter __parameter36;
            System.Web.UI.WebControls.Parameter __parameter37;
            System.Web.UI.WebControls.Parameter __parameter38;
            System.Web.UI.WebControls.Parameter __parameter39;
            System.Web.UI.WebControls.Parameter __parameter40;
            __parameter34 = this.__BuildControl__control44();
            __ctrl.Add(__parameter34);
            __parameter35 = this.__BuildControl__control45();
            __ctrl.Add(__parameter35);
            __parameter36 = this.__BuildControl__control46();
            __ctrl.Add(__parameter36);
            __parameter37 = this.__BuildControl__control47();
            __ctrl.Add(__parameter37);
            __parameter38 = this.__BuildControl__control48();
            __ctrl.Add(__parameter38);
            __parameter39 = this.__BuildControl__control49();
            __ctrl.Add(__parameter39);
            __parameter40 = this.__BuildControl__control50();
            __ctrl.Add(__parameter40);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control52() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control53() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control54() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control55() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OfficeClosureMinutes";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control56() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control57() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RateFactor";
            __ctrl.Type = System.TypeCode.Decimal;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control58() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "DefaultPolicyRuleID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control59() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_WorkSchedulePolicyID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control60() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control61() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control62() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control63() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_OfficeClosureMinutes";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control64() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control65() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_RateFactor";
            __ctrl.Type = System.TypeCode.Decimal;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control66() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_DefaultPolicyRuleID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the update list with fifteen parameters: the seven new values, then the eight
        /// Original_ values, key included. Adding a column to the adapter's Update means adding it
        /// in both halves, or the named method lookup no longer matches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter41;
            System.Web.UI.WebControls.Parameter __parameter42;
            System.Web.UI.WebControls.Parameter __parameter43;
            System.Web.UI.WebControls.Parameter __parameter44;
            System.Web.UI.WebControls.Parameter __parameter45;
            System.Web.UI.WebControls.Parameter __parameter46;
            System.Web.UI.WebControls.Parameter __parameter47;
            System.Web.UI.WebControls.Parameter __parameter48;
            System.Web.UI.WebControls.Parameter __parameter49;
            System.Web.UI.WebControls.Parameter __parameter50;
            System.Web.UI.WebControls.Parameter __parameter51;
            System.Web.UI.WebControls.Parameter __parameter52;
            System.Web.UI.WebControls.Parameter __parameter53;
            System.Web.UI.WebControls.Parameter __parameter54;
            System.Web.UI.WebControls.Parameter __parameter55;
            __parameter41 = this.__BuildControl__control52();
            __ctrl.Add(__parameter41);
            __parameter42 = this.__BuildControl__control53();
            __ctrl.Add(__parameter42);
            __parameter43 = this.__BuildControl__control54();
            __ctrl.Add(__parameter43);
            __parameter44 = this.__BuildControl__control55();
            __ctrl.Add(__parameter44);
            __parameter45 = this.__BuildControl__control56();
            __ctrl.Add(__parameter45);
            __parameter46 = this.__BuildControl__control57();
            __ctrl.Add(__parameter46);
            __parameter47 = this.__BuildControl__control58();
            __ctrl.Add(__parameter47);
            __parameter48 = this.__BuildControl__control59();
            __ctrl.Add(__parameter48);
            __parameter49 = this.__BuildControl__control60();
            __ctrl.Add(__parameter49);
            __parameter50 = this.__BuildControl__control61();
            __ctrl.Add(__parameter50);
            __parameter51 = this.__BuildControl__control62();
            __ctrl.Add(__parameter51);
            __parameter52 = this.__BuildControl__control63();
            __ctrl.Add(__parameter52);
            __parameter53 = this.__BuildControl__control64();
            __ctrl.Add(__parameter53);
            __parameter54 = this.__BuildControl__control65();
            __ctrl.Add(__parameter54);
            __parameter55 = this.__BuildControl__control66();
            __ctrl.Add(__parameter55);
        }
        
        /// <summary>
        /// Builds the schedule-policy data source and stores it in the inherited ScheduleSource
        /// field. Like the calendar source, it selects with GetDataByActive and no parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlScheduleSource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.ScheduleSource = __ctrl;
            __ctrl.ID = "ScheduleSource";
            __ctrl.DeleteMethod = "Delete";
            __ctrl.InsertMethod = "Insert";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            __ctrl.SelectMethod = "GetDataByActive";
            // This adapter lives in the PcyDataTableAdapters namespace, while the calendar and
            // category adapters come from OrgDataTableAdapters.
            __ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.WorkSchedulePoliciesTableAdapter";
            __ctrl.UpdateMethod = "Update";
            this.__BuildControl__control34(__ctrl.DeleteParameters);
            this.__BuildControl__control43(__ctrl.InsertParameters);
            this.__BuildControl__control51(__ctrl.UpdateParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the telework-policy combo. Its items come from TeleworkSource, with
        /// TeleworkPolicyID as the int value. No required marker precedes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlTeleworkCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.TeleworkCombo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TeleworkCombo";
            __ctrl.DataSourceID = "TeleworkSource";
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            __ctrl.TextField = "Description";
            __ctrl.ValueField = "TeleworkPolicyID";
            __ctrl.ValueType = typeof(int);
            __ctrl.EnableIncrementalFiltering = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control68() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_TeleworkPolicyID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control69() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control70() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control71() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// MaxDays is an Int32 column found only on the telework source. It appears as
        /// Original_MaxDays here and as MaxDays in the insert and update lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control72() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MaxDays";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control73() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills TeleworkSource's delete list with six Original_ parameters: the key, Active,
        /// Description, WorkSchedulePeriodID, MaxDays and ApprovalRequired.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter56;
            System.Web.UI.WebControls.Parameter __parameter57;
            System.Web.UI.WebControls.Parameter __parameter58;
            System.Web.UI.WebControls.Parameter __parameter59;
            System.Web.UI.WebControls.Parameter __parameter60;
            System.Web.UI.WebControls.Parameter __parameter61;
            __parameter56 = this.__BuildControl__control68();
            __ctrl.Add(__parameter56);
            __parameter57 = this.__BuildControl__control69();
            __ctrl.Add(__parameter57);
            __parameter58 = this.__BuildControl__control70();
            __ctrl.Add(__parameter58);
            __parameter59 = this.__BuildControl__control71();
            __ctrl.Add(__parameter59);
            __parameter60 = this.__BuildControl__control72();
            __ctrl.Add(__parameter60);
            __parameter61 = this.__BuildControl__control73();
            __ctrl.Add(__parameter61);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control75() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control76() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control77() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control78() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MaxDays";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control79() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the insert list with five new-value parameters, which are the telework columns
        /// without TeleworkPolicyID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter62;
            System.Web.UI.WebControls.Parameter __parameter63;
            System.Web.UI.WebControls.Parameter __parameter64;
            System.Web.UI.WebControls.Parameter __parameter65;
            System.Web.UI.WebControls.Parameter __parameter66;
            __parameter62 = this.__BuildControl__control75();
            __ctrl.Add(__parameter62);
            __parameter63 = this.__BuildControl__control76();
            __ctrl.Add(__parameter63);
            __parameter64 = this.__BuildControl__control77();
            __ctrl.Add(__parameter64);
            __parameter65 = this.__BuildControl__control78();
            __ctrl.Add(__parameter65);
            __parameter66 = this.__BuildControl__control79();
            __ctrl.Add(__parameter66);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control81() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control82() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control83() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control84() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "MaxDays";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control85() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control86() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_TeleworkPolicyID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control87() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Active";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control88() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control89() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_WorkSchedulePeriodID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control90() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_MaxDays";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control91() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_ApprovalRequired";
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the update list with eleven parameters: the five new values, then the six
        /// Original_ values, in the same column order as the delete list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter67;
            System.Web.UI.WebControls.Parameter __parameter68;
            System.Web.UI.WebControls.Parameter __parameter69;
            System.Web.UI.WebControls.Parameter __parameter70;
            System.Web.UI.WebControls.Parameter __parameter71;
            System.Web.UI.WebControls.Parameter __parameter72;
            System.Web.UI.WebControls.Parameter __parameter73;
            System.Web.UI.WebControls.Parameter __parameter74;
            System.Web.UI.WebControls.Parameter __parameter75;
            System.Web.UI.WebControls.Parameter __parameter76;
            System.Web.UI.WebControls.Parameter __parameter77;
            __parameter67 = this.__BuildControl__control81();
            __ctrl.Add(__parameter67);
            __parameter68 = this.__BuildControl__control82();
            __ctrl.Add(__parameter68);
            __parameter69 = this.__BuildControl__control83();
            __ctrl.Add(__parameter69);
            __parameter70 = this.__BuildControl__control84();
            __ctrl.Add(__parameter70);
            __parameter71 = this.__BuildControl__control85();
            __ctrl.Add(__parameter71);
            __parameter72 = this.__BuildControl__control86();
            __ctrl.Add(__parameter72);
            __parameter73 = this.__BuildControl__control87();
            __ctrl.Add(__parameter73);
            __parameter74 = this.__BuildControl__control88();
            __ctrl.Add(__parameter74);
            __parameter75 = this.__BuildControl__control89();
            __ctrl.Add(__parameter75);
            __parameter76 = this.__BuildControl__control90();
            __ctrl.Add(__parameter76);
            __parameter77 = this.__BuildControl__control91();
            __ctrl.Add(__parameter77);
        }
        
        /// <summary>
        /// Builds the telework data source and stores it in the inherited TeleworkSource field. Its
        /// ID must match TeleworkCombo's DataSourceID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlTeleworkSource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.TeleworkSource = __ctrl;
            __ctrl.ID = "TeleworkSource";
            __ctrl.DeleteMethod = "Delete";
            __ctrl.InsertMethod = "Insert";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            __ctrl.SelectMethod = "GetDataByActive";
            __ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.TeleworkPoliciesTableAdapter";
            __ctrl.UpdateMethod = "Update";
            this.__BuildControl__control67(__ctrl.DeleteParameters);
            this.__BuildControl__control74(__ctrl.InsertParameters);
            this.__BuildControl__control80(__ctrl.UpdateParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the grouping panel that lays out the four combo rows as an HTML table. Each combo
        /// is followed directly by its data source, so both share the panel's naming container and
        /// the ID lookup succeeds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlTimeBasedOnPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.TimeBasedOnPanel = __ctrl;
            // Setting TemplateControl to the page makes relative paths and resources inside the
            // panel resolve against this page.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TimeBasedOnPanel";
            // GroupingText makes the panel render as a fieldset, with this text as its legend. The
            // ampersand is HTML-encoded when rendered.
            __ctrl.GroupingText = "Calendar & Policies";
            // Children are added through IParserAccessor in the order they should render. Literal
            // HTML fragments and server controls alternate, so moving a call moves that control
            // within the table markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Each literal holds raw table markup. A row's opening tags end in one literal and
            // close in a later one, so a tag is split across calls and every literal has to stay
            // in sequence.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t" +
                        "\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 100px\">\r\n\t\t\t\t\t" +
                        "\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\tCalendar:\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"for" +
                        "mvalue\">\r\n\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl2;
            __ctrl2 = this.__BuildControlCalendarCombo();
            __parser.AddParsedSubObject(__ctrl2);
            // The whitespace literal keeps the data source next to its combo. An ObjectDataSource
            // renders no markup of its own, so only the whitespace reaches the output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.ObjectDataSource __ctrl3;
            __ctrl3 = this.__BuildControlCalendarSource();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\tCategory:\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td class=\"form" +
                        "value\">\r\n\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl5;
            __ctrl5 = this.__BuildControlCategoryCombo();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.ObjectDataSource __ctrl6;
            __ctrl6 = this.__BuildControlCategorySource();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td c" +
                        "lass=\"formlabel\">\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\tSchedule Policy:\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td clas" +
                        "s=\"formvalue\">\r\n\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl8;
            __ctrl8 = this.__BuildControlScheduleCombo();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.ObjectDataSource __ctrl9;
            __ctrl9 = this.__BuildControlScheduleSource();
            __parser.AddParsedSubObject(__ctrl9);
            // The Telework Policy row has no star label, so its opening markup and caption fit in
            // one literal, with no control between them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t<td " +
                        "class=\"formlabel\">\r\n\t\t\t\t\t\t\t\tTelework Policy:\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t<td cl" +
                        "ass=\"formvalue\">\r\n\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl10;
            __ctrl10 = this.__BuildControlTeleworkCombo();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.ObjectDataSource __ctrl11;
            __ctrl11 = this.__BuildControlTeleworkSource();
            __parser.AddParsedSubObject(__ctrl11);
            // Closes the last row and the table after the telework source. The panel is returned
            // with twenty-three children added.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t</table>\r\n\t\t\t\t"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Save button and stores it in the inherited SaveButton field. Its Command
        /// event is wired to SaveButton_Command, which the base class provides.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSaveButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = __ctrl;
            __ctrl.TemplateControl = this;
            // SkinID is set before ApplyStyleSheetSkin because that call uses SkinID to choose the
            // skin entry. Setting it afterwards would leave the default skin applied.
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SaveButton";
            __ctrl.Text = "Save";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            // AutoID gives the button the older framework-assigned client ID rather than one
            // derived from the page's ClientIDMode setting.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // In CssFilePath, the {0} placeholder is filled in by the button. CssPostfix chooses
            // the matching class suffix, so both values must name the same theme folder.
            __ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            __ctrl.CssPostfix = "Youthful";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            // Removing the handler before adding it ensures exactly one subscription, even if this
            // method runs twice on the same button.
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button the same way as Save. It uses the PlasticBlue theme files and
        /// wires Command to CancelButton_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelButton = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CancelButton";
            __ctrl.Text = "Cancel";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            // CausesValidation false lets Cancel post back without running page validators, so a
            // form with empty required fields can still be left.
            __ctrl.CausesValidation = false;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            __ctrl.CssPostfix = "PlasticBlue";
            __ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the popup's single content control, which holds only a whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControl__control93() {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __ctrl;
            __ctrl = new DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds that one content control to the popup's content collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control92(DevExpress.Web.ASPxClasses.ContentControlCollection __ctrl) {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __control1;
            __control1 = this.__BuildControl__control93();
            __ctrl.Add(__control1);
        }
        
        /// <summary>
        /// Builds a 400-pixel popup and stores it in the inherited InfoPopup field. Its content
        /// holds only whitespace here, so anything it shows must be set through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlInfoPopup() {
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl;
            __ctrl = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.InfoPopup = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "InfoPopup";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            this.__BuildControl__control92(__ctrl.ContentCollection);
            return __ctrl;
        }
        
        /// <summary>
        /// Template method for the "MasterContentHolder" placeholder. It runs when the master page
        /// instantiates the content template, which happens after PreInit. Until then, every
        /// inherited control field it assigns is still null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlMainContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            controls_crumbcontrol_ascx __ctrl1;
            // Render order is breadcrumb, basic details, organization, the policy panel table, the
            // button table and the popup, and it follows the order of these calls.
            __ctrl1 = this.__BuildControlCrumb();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            global::Vallanor.Admin.Controls.BasicDetailsControl __ctrl2;
            __ctrl2 = this.__BuildControlBasicDetails();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            global::Vallanor.Admin.Controls.OrganizationControl __ctrl3;
            __ctrl3 = this.__BuildControlOrganization();
            __parser.AddParsedSubObject(__ctrl3);
            // The panel occupies the left half of a two-cell table. The right cell holds only a
            // non-breaking space.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<table class=\"formtable\" style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t\t<td st" +
                        "yle=\"width: 50%\">\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlTimeBasedOnPanel();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t&nbsp;\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</ta" +
                        "ble>\r\n\t<table style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t\t<td align=\"right\">\r\n\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl5;
            __ctrl5 = this.__BuildControlSaveButton();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 1px\">\r\n\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl6;
            __ctrl6 = this.__BuildControlCancelButton();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n\t<br />\r\n\t"));
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl7;
            __ctrl7 = this.__BuildControlInfoPopup();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets page-level directives and registers the content template. It does not create the
        /// controls in the content itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(admin_newemployee_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.Title = "";
            // MasterPageFile and Theme are set here, during FrameworkInitialize, so they are in
            // place before PreInit, when the framework applies them. The empty Title lets the
            // master page's head supply the visible title.
            __ctrl.MasterPageFile = "~/MasterPage.master";
            __ctrl.Theme = "Aqua";
            // InitializeCulture runs while the tree is being built, before any control reads
            // culture-sensitive values.
            this.InitializeCulture();
            // Wraps __BuildControlMainContent in a delegate-based template keyed by the
            // placeholder name. The master page must have a ContentPlaceHolder with ID
            // "MasterContentHolder", or applying the master page fails.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent)));
            // The only direct child of the page is a newline literal. All visible content comes
            // through the master page and the registered template.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs once per page instance. The order matters: base setup first, then the string
        /// resource pointer, so that string literals can be resolved, then the control tree, then
        /// the file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points the page at the shared string resource read in the constructor, starting at
            // offset 0.
            base.SetStringResourcePointer(admin_newemployee_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Adds the nine files listed in the constructor as dependencies of this instance.
            this.AddWrappedFileDependencies(admin_newemployee_aspx.__fileDependencies);
            // ValidateInput marks the request so that Form, QueryString and Cookies are checked
            // for potentially dangerous input when first read. A post containing markup-like text
            // then throws at that read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance of this page class. The page
        /// framework reads it as this class's type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1049286701;
        }
        
        /// <summary>
        /// Delegates to Page.ProcessRequest, which runs the full page lifecycle. The override only
        /// exposes the call on this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
