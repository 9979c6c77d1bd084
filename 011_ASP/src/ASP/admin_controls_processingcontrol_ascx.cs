/*
 * Builds the user control's child controls in code: a DevExpress grid of processing-archive rows,
 * an ObjectDataSource that reads and writes those rows through a table adapter, and an exporter
 * control placed in a right-aligned table cell below the grid. The three pieces are linked only by
 * string IDs: the grid finds its source through DataSourceID "ProcessingSource", and the exporter
 * finds the grid through GridViewID "RequestGridView". Each builder also stores the control it
 * creates in a field of the base ProcessingControl class, so the inherited event handlers and
 * other inherited code can reach them. FrameworkInitialize drives the build: it calls the base,
 * points at the cached string resource, then runs __BuildControlTree, which adds the children in
 * render order.
 */
namespace ASP {
    using System;
    using ASP;
    
    
    /// <summary>
    /// The class inherits from Vallanor.Admin.Controls.ProcessingControl. Every member below only
    /// configures controls declared in that base class, and the grid event handlers wired here are
    /// inherited from it. Changing a field name, ID or handler there means changing the matching
    /// string or member reference here.
    /// </summary>
    public class admin_controls_processingcontrol_ascx : global::Vallanor.Admin.Controls.ProcessingControl {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The first
        /// constructor to run sets it, and later instances skip reading the string resource.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the resource read by the first instance. FrameworkInitialize passes it to
        /// SetStringResourcePointer for every instance, so all of them share one copy.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// DebuggerNonUserCode lets a debugger step over this constructor and the builder methods
        /// below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public admin_controls_processingcontrol_ascx() {
            // Records the markup location this control answers to, relative to the application
            // root. The path must stay in step with where the .ascx file actually lives.
            this.AppRelativeVirtualPath = "~/Admin/Controls/ProcessingControl.ascx";
            // The resource is read only while the flag is false. The flag is set after the read,
            // so a read that throws leaves it false, and the next instance tries again.
            if ((global::ASP.admin_controls_processingcontrol_ascx.__initialized == false)) {
                global::ASP.admin_controls_processingcontrol_ascx.__stringResource = this.ReadStringResource();
                global::ASP.admin_controls_processingcontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object as global_asax. Like Profile, the cast
        /// throws if the application instance is of a different class.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the first grid column, bound to EmployeeNumber. VisibleIndex 0 puts it leftmost,
        /// and ShowInCustomizationForm lets users hide or restore it from the grid's customization
        /// window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The caption is only the header text. FieldName is what has to match a column in the
            // rows returned by GetDataByArchive.
            @__ctrl.Caption = "Employee #";
            @__ctrl.FieldName = "EmployeeNumber";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 0;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control4() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The header reads Employee, while the bound field is the full-name column
            // EmployeeFullName.
            @__ctrl.Caption = "Employee";
            @__ctrl.FieldName = "EmployeeFullName";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Called by __BuildControl__control5 with that column's Settings object, so the change
        /// applies to the Department column only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {
            // DefaultBoolean.False turns off the header filter dropdown for this column outright,
            // rather than leaving the choice to the grid-wide setting (Default).
            @__ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control5() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // No Caption is set, so the header text falls back to the grid's default for the field
            // name.
            @__ctrl.FieldName = "Department";
            // Department, Calendar, Category, Location and Leave Type all use VisibleIndex 2. Sub
            // Type through Hours then run from 3 up to 8.
            @__ctrl.VisibleIndex = 2;
            // The settings object belongs to the column instance, so it is configured in place
            // instead of being replaced.
            this.@__BuildControl__control6(@__ctrl.Settings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control7() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // Like Department, Calendar has no caption, and a helper turns off its header filter.
            @__ctrl.FieldName = "Calendar";
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control8(@__ctrl.Settings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control9() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The header reads Category, while the bound field is EmployeeCategory.
            @__ctrl.Caption = "Category";
            @__ctrl.FieldName = "EmployeeCategory";
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control10(@__ctrl.Settings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control11() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The header reads Location, while the bound field is OfficeLocation.
            @__ctrl.Caption = "Location";
            @__ctrl.FieldName = "OfficeLocation";
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control12(@__ctrl.Settings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control13() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // Properties are assigned in a different order here (Caption after VisibleIndex), but
            // each is an independent setter, so the order has no effect.
            @__ctrl.FieldName = "LeaveType";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 2;
            @__ctrl.Caption = "Leave Type";
            this.@__BuildControl__control14(@__ctrl.Settings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control15() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // Sub Type sits at index 3, right after the block of columns at index 2, and its
            // header filter is also turned off.
            @__ctrl.FieldName = "LeaveTypeSubType";
            @__ctrl.Caption = "Sub Type";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 3;
            this.@__BuildControl__control16(@__ctrl.Settings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control17() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // Payroll Code keeps the grid's default header filter behavior, since no settings
            // helper is called for it.
            @__ctrl.FieldName = "PayrollCode";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 4;
            @__ctrl.Caption = "Payroll Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses GridViewDataDateColumn rather than a text column, so StartDate values are shown and
        /// edited as dates. The Insert and Update parameters for this field are typed DateTime to
        /// match.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__BuildControl__control18() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            @__ctrl.FieldName = "StartDate";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 5;
            @__ctrl.Caption = "Start Date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__BuildControl__control19() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            // EndDate mirrors StartDate at the next index, 6.
            @__ctrl.FieldName = "EndDate";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 6;
            @__ctrl.Caption = "End Date";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control20() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The header reads State, while the value comes from PreProcessWorkflowState. Its
            // header filter is turned off like most text columns here.
            @__ctrl.Caption = "State";
            @__ctrl.FieldName = "PreProcessWorkflowState";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 7;
            this.@__BuildControl__control21(@__ctrl.Settings);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            // N2 is the standard .NET numeric format with two decimals and group separators. For
            // example, 1234.5 is shown as 1,234.50 under an en-US culture, with the separators
            // depending on the current culture.
            @__ctrl.DisplayFormatString = "N2";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control22() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.Caption = "Hours";
            @__ctrl.FieldName = "ComputedHours";
            // ReadOnly keeps ComputedHours out of the grid's editors. The ObjectDataSource still
            // declares it as an Insert and Update parameter, typed Decimal.
            @__ctrl.ReadOnly = true;
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 8;
            // PropertiesTextEdit is the column's own text editor settings, so the N2 format
            // affects only this column.
            this.@__BuildControl__control23(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the thirteen columns in a fixed sequence. Display order comes from each column's
        /// VisibleIndex, not from this sequence, so columns with the same index may not appear in
        /// the order they were added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl0);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl6);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl7);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl8);
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl9);
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl10);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl11);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl12);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(global::DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            // With 15 rows per page, a result of 40 rows shows as three pages holding 15, 15 and
            // 10 rows.
            @__ctrl.PageSize = 15;
        }
        
        /// <summary>
        /// Creates the grid, publishes it through the base field RequestGridView, and configures it
        /// before __BuildControlTree adds it to the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlRequestGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            // Assigned first, so the base class sees the same instance that is configured and
            // added below.
            base.RequestGridView = @__ctrl;
            // Applies the page theme's stylesheet skin to the grid. This must happen before the
            // explicit settings that follow, so those settings are not overwritten by the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequestGridView";
            // With auto-generation off, the grid shows only the thirteen columns built in
            // __BuildControl__control2. Any other field the select method returns is not
            // displayed.
            @__ctrl.AutoGenerateColumns = false;
            // AutoID makes ASP.NET number the grid's client IDs in sequence, instead of using the
            // page-wide ClientIDMode setting.
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.AutoID;
            // Must equal the ObjectDataSource ID set in __BuildControlProcessingSource. The grid
            // looks the source up by this string when it binds, so a mismatch surfaces only at run
            // time.
            @__ctrl.DataSourceID = "ProcessingSource";
            this.@__BuildControl__control2(@__ctrl.Columns);
            this.@__BuildControl__control24(@__ctrl.SettingsPager);
            // Removing the handler before adding it keeps it attached only once. Delegates compare
            // equal by target and method, so a second pass over the same grid would not
            // double-wire it. On a new grid, the removal does nothing.
            @__ctrl.HtmlDataCellPrepared -= new global::DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler(this.RequestGridView_HtmlDataCellPrepared);
            @__ctrl.HtmlDataCellPrepared += new global::DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler(this.RequestGridView_HtmlDataCellPrepared);
            @__ctrl.HtmlRowPrepared -= new global::DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler(this.RequestGridView_HtmlRowPrepared);
            @__ctrl.HtmlRowPrepared += new global::DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler(this.RequestGridView_HtmlRowPrepared);
            // PreRender is wired the same way, so the inherited RequestGridView_PreRender runs
            // once per render of this grid.
            @__ctrl.PreRender -= new global::System.EventHandler(this.RequestGridView_PreRender);
            @__ctrl.PreRender += new global::System.EventHandler(this.RequestGridView_PreRender);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_ProcessingArchiveDataID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the DeleteParameters collection with that one Int32 key, so Delete is called with
        /// only the old row ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl0);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProcessingArchiveID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeNumber";
            // The string-typed parameters carry the grid's text fields. Their Names must match
            // both the grid FieldNames and the argument names of the table adapter's Insert and
            // Update methods.
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeFullName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Department";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Calendar";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeCategory";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OfficeLocation";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveType";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveTypeSubType";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PayrollCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "StartDate";
            // Typed DateTime so the date column's value is converted before Insert is called.
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EndDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PreProcessWorkflowState";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control41() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ComputedHours";
            // Typed Decimal, which matches the read-only ComputedHours column.
            @__ctrl.Type = System.TypeCode.Decimal;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fourteen insert parameters in column order, starting with ProcessingArchiveID
        /// and ending with ComputedHours. There is no original-key parameter here, because Insert
        /// has no existing row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl0);
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.Parameter @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.Parameter @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.Parameter @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.Parameter @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.Parameter @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl13);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProcessingArchiveID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills SelectParameters, so GetDataByArchive is called with a single Int32 archive ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl0);
        }
        
        /// <summary>
        /// The Update parameters repeat the fourteen insert parameters one for one, with the same
        /// names and types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProcessingArchiveID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control46() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeNumber";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control47() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeFullName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control48() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Department";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control49() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Calendar";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeCategory";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control51() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OfficeLocation";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control52() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveType";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control53() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveTypeSubType";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control54() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PayrollCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control55() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "StartDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control56() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EndDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control57() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PreProcessWorkflowState";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control58() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ComputedHours";
            @__ctrl.Type = System.TypeCode.Decimal;
            return @__ctrl;
        }
        
        /// <summary>
        /// The fifteenth Update parameter is the original row key, named the same as the one Delete
        /// uses, so Update can identify which existing row to change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control59() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_ProcessingArchiveDataID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Update parameters in order: the fourteen new values first, then the original
        /// key last.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl0);
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.Parameter @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.Parameter @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.Parameter @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.Parameter @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.Parameter @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.Parameter @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl14);
        }
        
        /// <summary>
        /// Creates the data source, publishes it through the base field ProcessingSource, and
        /// points it at the table adapter, with a named method for each of Select, Insert, Update
        /// and Delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlProcessingSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            base.ProcessingSource = @__ctrl;
            // This ID is the string the grid's DataSourceID refers to. Renaming one without the
            // other breaks binding.
            @__ctrl.ID = "ProcessingSource";
            // Old values passed to Update and Delete get their names from this format. For
            // example, the key ProcessingArchiveDataID becomes original_ProcessingArchiveDataID.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByArchive";
            // The type name is resolved by reflection when a data operation runs. A wrong
            // namespace or class name compiles, then fails at that point.
            @__ctrl.TypeName = "Vallanor.Data.CorDataTableAdapters.ProcessingArchiveDataTableAdapter";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            @__ctrl.UpdateMethod = "Update";
            // Each parameter collection is filled in place on the data source, and the collections
            // do not depend on one another, so the order of these four calls has no effect.
            this.@__BuildControl__control25(@__ctrl.DeleteParameters);
            this.@__BuildControl__control27(@__ctrl.InsertParameters);
            this.@__BuildControl__control42(@__ctrl.SelectParameters);
            this.@__BuildControl__control44(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the exporter user control, publishes it through the base field Exporter, and
        /// configures it before __BuildControlTree places it in the right-aligned table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_exportercontrol_ascx @__BuildControlExporter() {
            global::ASP.controls_exportercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_exportercontrol_ascx();
            base.Exporter = @__ctrl;
            // Initializes the nested user control against this page, so its own child controls are
            // built before its properties are set below.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Exporter";
            // Names the grid to export by ID, which must equal the grid ID set in
            // __BuildControlRequestGridView.
            @__ctrl.GridViewID = "RequestGridView";
            @__ctrl.HidePdf = true;
            @__ctrl.ShowFixed = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the children in render order: the grid, a whitespace literal, the data source, the
        /// opening table markup, the exporter, and the closing markup. The ObjectDataSource
        /// produces no HTML, so the page shows the grid followed by a table holding the exporter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.admin_controls_processingcontrol_ascx @__ctrl) {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl1;
            @__ctrl1 = this.@__BuildControlRequestGridView();
            // AddParsedSubObject on a control adds the object to its Controls collection, so every
            // child below ends up under this control.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The literal text keeps the markup's line breaks and tabs between the controls. It
            // affects only the whitespace in the HTML output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlProcessingSource();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens a full-width table whose first row holds only a non-breaking space as a
            // spacer, then opens a right-aligned cell in the second row for the exporter.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t<table style=\"width: 100%\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t" +
                        "<tr>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t&nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t" +
                        "\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t<td align=\"right" +
                        "\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t"));
            global::ASP.controls_exportercontrol_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlExporter();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the cell, row and table opened before the exporter, so the two literals must
            // stay paired if the layout changes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t</tr>\r\n</table>\r\n\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs when the control is initialized. The base call comes first, then the string
        /// resource pointer is set, then the tree is built, so the base-class fields
        /// RequestGridView, ProcessingSource and Exporter are filled before any later lifecycle
        /// code uses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Uses the shared static resource read once in the constructor, starting at offset 0.
            this.SetStringResourcePointer(global::ASP.admin_controls_processingcontrol_ascx.__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
