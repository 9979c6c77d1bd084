/*
 * Builds the complete child-control tree of a leave-request list user control when the control
 * initializes, on top of the LeaveRequestListControl base class. FrameworkInitialize calls
 * __BuildControlTree, which adds a layout table holding an employee picker and an exporter, then a
 * DevExpress ASPxGridView, then an ObjectDataSource, in that rendering order. Each builder stores
 * the control it creates in the base class's matching field (EmployeePicker, Exporter,
 * RequestGridView, RequestSource), so base-class code can reach them. The grid is tied to the data
 * source by the ID "RequestSource", and its rows are keyed by LeaveRequestID. The grid's template
 * columns build fresh labels, an image and a link for every row, and each fills itself from that
 * row's data item during data binding.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Globalization;
    
    
    /// <summary>
    /// Concrete user control type for ~/Controls/LeaveRequestListControl.ascx; it adds the
    /// markup-defined layout, while the event handlers it wires (RequestGridView_DataBound,
    /// RequestGridView_ClientLayout) come from the base class.
    /// </summary>
    public class controls_leaverequestlistcontrol_ascx : Vallanor.Controls.LeaveRequestListControl {
        
        /// <summary>
        /// Static, so one flag is shared by every instance in the application domain; the
        /// constructor sets it on the first construction and never clears it.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_leaverequestlistcontrol_ascx() {
            // Recording the control's own virtual path lets "~/..." and relative URLs used by its
            // children resolve against the .ascx location rather than the hosting page's.
            this.AppRelativeVirtualPath = "~/Controls/LeaveRequestListControl.ascx";
            if ((controls_leaverequestlistcontrol_ascx.__initialized == false)) {
                controls_leaverequestlistcontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the context
        /// carries a profile object of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running HttpApplication as the site's global_asax class; as with
        /// Profile, a different application type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the nested employee picker, stores it in the base-class EmployeePicker field and
        /// sets its ShowEmployeeList property to false before returning it for insertion into the
        /// tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_employeepickercontrol_ascx __BuildControlEmployeePicker() {
            controls_employeepickercontrol_ascx __ctrl = new controls_employeepickercontrol_ascx();
            this.EmployeePicker = __ctrl;
            // Because the picker is created in code instead of being loaded from markup, this call
            // makes it build its own child tree now, attached to the hosting page.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "EmployeePicker";
            ((Vallanor.Controls.EmployeePickerControl)(__ctrl)).ShowEmployeeList = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the nested exporter and stores it in the base-class Exporter field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_exportercontrol_ascx __BuildControlExporter() {
            controls_exportercontrol_ascx __ctrl = new controls_exportercontrol_ascx();
            this.Exporter = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            // The exporter's GridViewID is set to "RequestGridView", the same ID given to the grid
            // in __BuildControlRequestGridView, and its FileName to "LeaveRequests"; keep the two
            // IDs in step if either is renamed.
            __ctrl.ID = "Exporter";
            ((Vallanor.Controls.ExporterControl)(__ctrl)).GridViewID = "RequestGridView";
            ((Vallanor.Controls.ExporterControl)(__ctrl)).FileName = "LeaveRequests";
            return __ctrl;
        }
        
        /// <summary>
        /// Configures the clear-filter button of the command column so it is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton __ctrl) {
            __ctrl.Visible = true;
        }
        
        /// <summary>
        /// Leftmost grid column (VisibleIndex 0), holding no data, only the clear-filter button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewCommandColumn __BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            // A single space keeps the header cell present but visually blank.
            __ctrl.Caption = " ";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.VisibleIndex = 0;
            // Applies the settings above to the column's built-in ClearFilterButton object rather
            // than to a new button.
            this.__BuildControl__control4(__ctrl.ClearFilterButton);
            return __ctrl;
        }
        
        /// <summary>
        /// Filter settings for the Employee column: a filter-row editor plus a header filter list
        /// of distinct values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.True;
            // With Contains, typing "son" in the filter row keeps every row whose EmployeeFullName
            // has "son" anywhere in it, not only at the start.
            __ctrl.AutoFilterCondition = global::DevExpress.Web.ASPxGridView.AutoFilterCondition.Contains;
            __ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        /// <summary>
        /// Employee name column bound to EmployeeFullName; it is marked ReadOnly, so grid editing
        /// would not change it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control5() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.Caption = "Employee";
            __ctrl.FieldName = "EmployeeFullName";
            __ctrl.ReadOnly = true;
            __ctrl.VisibleIndex = 1;
            this.__BuildControl__control6(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Employee number column filter settings: only the filter-row editor, with the grid's
        /// default match condition.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control7() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.Caption = "Employee #";
            __ctrl.FieldName = "EmployeeNumber";
            __ctrl.VisibleIndex = 2;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control8(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Start date filter: besides the filter-row editor, ShowFilterRowMenu adds a menu for
        /// choosing the comparison operator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.True;
            __ctrl.ShowFilterRowMenu = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __BuildControl__control9() {
            // No Caption is set, so the header text comes from the grid's default for the field
            // name StartDate.
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            __ctrl.FieldName = "StartDate";
            __ctrl.VisibleIndex = 3;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control10(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Same filter settings as the start date column, applied to EndDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.True;
            __ctrl.ShowFilterRowMenu = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __BuildControl__control11() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            __ctrl.FieldName = "EndDate";
            __ctrl.VisibleIndex = 4;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control12(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// LeaveType gets no filter-row editor; users filter it only through the header's list of
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.False;
            __ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control13() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "LeaveType";
            __ctrl.VisibleIndex = 5;
            this.__BuildControl__control14(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Sub type uses the same header-only filtering as LeaveType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.False;
            __ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control15() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "LeaveTypeSubType";
            __ctrl.VisibleIndex = 6;
            __ctrl.Caption = "Sub Type";
            this.__BuildControl__control16(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Display format for the visible Duration column: a TotalHours of 7.5 shows as "7.50
        /// hour(s)", using the current culture's number format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            __ctrl.DisplayFormatString = "{0:N2} hour(s)";
        }
        
        /// <summary>
        /// Only the operator menu is switched on here; the filter-row editor keeps the grid's
        /// default setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.ShowFilterRowMenu = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        /// <summary>
        /// Visible Duration column at VisibleIndex 7, showing TotalHours as plain formatted text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control17() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.Caption = "Duration";
            __ctrl.FieldName = "TotalHours";
            __ctrl.VisibleIndex = 7;
            this.__BuildControl__control18(__ctrl.PropertiesTextEdit);
            this.__BuildControl__control19(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Per-row label showing the day part of a duration; EnableViewState is off, so its text
        /// and visibility come only from each data binding and are not saved across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control22() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DayCountLabel";
            __ctrl.EnableViewState = false;
            // The handler runs when the grid binds the row, after the label has been placed inside
            // the row's template container.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control22);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the day label for one row: DayCount 2 gives "2 day(s)" and the label is shown;
        /// DayCount 0 gives "0 day(s)" but the label is hidden.
        /// </summary>
        public void __DataBinding__control22(object sender, System.EventArgs e) {
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            // BindingContainer is the grid's item-template container for the row; the cast throws
            // if the label is ever placed outside such a template.
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));
            // Eval reads DayCount from the current row's data item and applies the format string,
            // producing the text in one step.
            target.Text = System.Convert.ToString(this.Eval("DayCount", "{0} day(s)"), global::System.Globalization.CultureInfo.CurrentCulture);
            // A null value converts to 0, so a row without a day count hides the label.
            target.Visible = System.Convert.ToInt32(this.Eval("DayCount")) > 0;
        }
        
        /// <summary>
        /// Separator label between the day and hour parts; Label text is written to the HTML as is,
        /// so "&amp;" is rendered raw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control23() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SepLabel";
            __ctrl.EnableViewState = false;
            __ctrl.Text = "&";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the separator only when both parts are shown, so a row never starts or ends with a
        /// dangling "&amp;".
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));
            // Example: DayCount 2 and HourCount 3.5 show "2 day(s) & 3.50 hour(s)"; DayCount 0 and
            // HourCount 4 show only "4.00 hour(s)"; DayCount 1 and HourCount 0 show only "1
            // day(s)".
            target.Visible = ((System.Convert.ToInt32(this.Eval("DayCount")) > 0) 
                        && (System.Convert.ToDecimal(this.Eval("HourCount")) > decimal.Zero));
        }
        
        /// <summary>
        /// Per-row label for the hour part of a duration, with the same view-state setting as the
        /// day label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control24() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HourCountLabel";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the hour label: HourCount 3.5 gives "3.50 hour(s)" in the current culture; a value
        /// of zero hides it.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("HourCount", "{0:N2} hour(s)"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The comparison is done in decimal, so a value such as 0.25 hours counts as greater
            // than zero and stays visible.
            target.Visible = System.Convert.ToDecimal(this.Eval("HourCount")) > decimal.Zero;
        }
        
        /// <summary>
        /// Template body for the hidden Duration column: day label, separator, then hour label,
        /// separated by whitespace literals; it runs once per row and creates new controls each
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.False;
        }
        
        /// <summary>
        /// Second Duration column built from the three labels above; it starts hidden, and
        /// ShowInCustomizationForm lists it in the grid's column customization window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control20() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // CompiledTemplateBuilder wraps __BuildControl__control21, so the grid calls that
            // method to build the cell for every row it renders.
            __ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control21));
            __ctrl.Caption = "Duration";
            __ctrl.FieldName = "TotalHours";
            __ctrl.ShowInCustomizationForm = true;
            __ctrl.Visible = false;
            // It shares VisibleIndex 7 with the visible text Duration column; while this one stays
            // hidden it takes no position in the row.
            __ctrl.VisibleIndex = 7;
            // The cell holds templated labels rather than an editable value, and this setting
            // gives the column no filter-row editor.
            this.__BuildControl__control25(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Per-row state icon, aligned to the middle of the text line it sits beside.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control28() {
            global::System.Web.UI.WebControls.Image __ctrl = new global::System.Web.UI.WebControls.Image();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StateImage";
            __ctrl.EnableViewState = false;
            __ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsMiddle;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the icon URL from the row's image file name.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            System.Web.UI.WebControls.Image target;
            target = ((System.Web.UI.WebControls.Image)(sender));
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));
            // A WorkflowStateImageFile of "a.png" becomes "~/Images/a.png", which the Image
            // control resolves against the application root when it renders.
            target.ImageUrl = System.Convert.ToString(this.Eval("WorkflowStateImageFile", "~/Images/{0}"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control29() {
            global::System.Web.UI.WebControls.Label __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StateLabel";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the row's WorkflowState value as the text beside the icon.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("WorkflowState"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Template body for the State column: icon first, then the state text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Image __ctrl1 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            __ctrl.AllowAutoFilter = global::DevExpress.Utils.DefaultBoolean.False;
            __ctrl.AllowHeaderFilter = global::DevExpress.Utils.DefaultBoolean.True;
        }
        
        /// <summary>
        /// State column at VisibleIndex 8; its cells come from the template, while FieldName still
        /// binds it to WorkflowState for the header filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control26() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27));
            __ctrl.Caption = "State";
            __ctrl.FieldName = "WorkflowState";
            __ctrl.VisibleIndex = 8;
            // Like the leave type columns, State is filtered through header values only, with no
            // filter-row editor.
            this.__BuildControl__control30(__ctrl.Settings);
            return __ctrl;
        }
        
        /// <summary>
        /// Per-row link with the fixed text "Details..."; its target is set during data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control33() {
            global::System.Web.UI.WebControls.HyperLink __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DetailLink";
            __ctrl.EnableViewState = false;
            global::System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Details..."));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the link's target from the row's key.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            System.Web.UI.WebControls.HyperLink target;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));
            // A LeaveRequestID of 42 becomes "~/LeaveRequestDetails.aspx?id=42", resolved against
            // the application root when rendered.
            target.NavigateUrl = System.Convert.ToString(this.Eval("LeaveRequestID", "~/LeaveRequestDetails.aspx?id={0}"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        /// <summary>
        /// Last column (VisibleIndex 9) with no Caption or FieldName; its cells consist only of the
        /// details link template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control31() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32));
            __ctrl.VisibleIndex = 9;
            return __ctrl;
        }
        
        /// <summary>
        /// Adds all eleven columns in a fixed order; the on-screen order is given by each column's
        /// VisibleIndex rather than by the order of insertion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection __ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl2 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl2);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl3 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl3);
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __ctrl4 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl4);
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __ctrl5 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl5);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl6 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl6);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl7 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl7);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl8 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl8);
            // The templated Duration column is added after the text one, even though both are set
            // to VisibleIndex 7.
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl9 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl9);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl10 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl10);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl11 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl11);
        }
        
        /// <summary>
        /// Makes the pager's "All" button visible, so a user can show every row on a single page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(global::DevExpress.Web.ASPxPager.AllButtonProperties __ctrl) {
            __ctrl.Visible = true;
        }
        
        /// <summary>
        /// Paging settings: 15 rows per page, so 40 matching requests span 3 pages until "All" is
        /// used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(global::DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings __ctrl) {
            __ctrl.PageSize = 15;
            this.__BuildControl__control35(__ctrl.AllButton);
        }
        
        /// <summary>
        /// Shows the filter row beneath the headers; only columns that allow auto filtering get an
        /// editor in it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(global::DevExpress.Web.ASPxGridView.ASPxGridViewSettings __ctrl) {
            __ctrl.ShowFilterRow = true;
        }
        
        /// <summary>
        /// Creates the grid, stores it in the base-class RequestGridView field and configures
        /// columns, pager, settings and events before it joins the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlRequestGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView __ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            this.RequestGridView = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequestGridView";
            // Columns are not generated from the data, so only the eleven columns defined above
            // appear.
            __ctrl.AutoGenerateColumns = false;
            // The data source is looked up by this ID when the grid binds, not now, so the
            // ObjectDataSource being added to the tree after the grid does not matter.
            __ctrl.DataSourceID = "RequestSource";
            // LeaveRequestID identifies each row, for example when the grid keeps track of rows
            // across callbacks.
            __ctrl.KeyFieldName = "LeaveRequestID";
            // AutoID gives the grid and its children client IDs built from the naming-container
            // chain.
            __ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.AutoID;
            this.__BuildControl__control2(__ctrl.Columns);
            this.__BuildControl__control34(__ctrl.SettingsPager);
            this.__BuildControl__control36(__ctrl.Settings);
            // Removing each handler before adding it means a second run of this builder on the
            // same grid leaves the handler attached once, not twice.
            __ctrl.DataBound -= new System.EventHandler(this.RequestGridView_DataBound);
            __ctrl.DataBound += new System.EventHandler(this.RequestGridView_DataBound);
            __ctrl.ClientLayout -= new global::DevExpress.Web.ASPxClasses.ASPxClientLayoutHandler(this.RequestGridView_ClientLayout);
            __ctrl.ClientLayout += new global::DevExpress.Web.ASPxClasses.ASPxClientLayoutHandler(this.RequestGridView_ClientLayout);
            return __ctrl;
        }
        
        /// <summary>
        /// PublicOnly is always passed as a Boolean, false unless something changes the parameter's
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control38() {
            global::System.Web.UI.WebControls.Parameter __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "PublicOnly";
            __ctrl.Type = global::System.TypeCode.Boolean;
            __ctrl.DefaultValue = "false";
            return __ctrl;
        }
        
        /// <summary>
        /// ScopeID has an empty default; with ConvertEmptyStringToNull on by default, it reaches
        /// the select method as null unless a value is supplied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control39() {
            global::System.Web.UI.WebControls.Parameter __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ScopeID";
            __ctrl.Type = global::System.TypeCode.Int32;
            __ctrl.DefaultValue = "";
            return __ctrl;
        }
        
        /// <summary>
        /// EmployeeID has no default, so as built here it is passed as null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control40() {
            global::System.Web.UI.WebControls.Parameter __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "EmployeeID";
            __ctrl.Type = global::System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// RecordID is treated like ScopeID: empty default, passed as null unless a value is
        /// supplied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control41() {
            global::System.Web.UI.WebControls.Parameter __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RecordID";
            __ctrl.Type = global::System.TypeCode.Int32;
            __ctrl.DefaultValue = "";
            return __ctrl;
        }
        
        /// <summary>
        /// ActiveOnly also defaults to empty, so it passes a null Boolean rather than false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control42() {
            global::System.Web.UI.WebControls.Parameter __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ActiveOnly";
            __ctrl.Type = global::System.TypeCode.Boolean;
            __ctrl.DefaultValue = "";
            return __ctrl;
        }
        
        /// <summary>
        /// IncludeMeWithReports has no default and passes null as built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control43() {
            global::System.Web.UI.WebControls.Parameter __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "IncludeMeWithReports";
            __ctrl.Type = global::System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// ReportingGroupMembersOnly has no default and passes null as built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control44() {
            global::System.Web.UI.WebControls.Parameter __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ReportingGroupMembersOnly";
            __ctrl.Type = global::System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// The ObjectDataSource matches these parameters to GetDataByScope by name and count, so
        /// renaming or removing one changes which overload is chosen or makes the select fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl6);
            global::System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Creates the data source the grid reads from and stores it in the base-class
        /// RequestSource field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlRequestSource() {
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.RequestSource = __ctrl;
            __ctrl.ID = "RequestSource";
            // This format string names old-value parameters for update and delete calls; only a
            // select method is set on this source.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            __ctrl.SelectMethod = "GetDataByScope";
            // The type is resolved by name when the grid selects; each select creates an instance
            // and calls GetDataByScope with the seven parameters.
            __ctrl.TypeName = "Vallanor.Data.CorDataTableAdapters.ViewLeaveRequestsTableAdapter";
            this.__BuildControl__control37(__ctrl.SelectParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the control's whole tree in render order: a one-row layout table with the picker,
        /// a spacer cell and the exporter, then a line break, the grid and the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_leaverequestlistcontrol_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The picker's cell is 1px wide and the spacer cell 100px wide with no wrapping, which
            // keeps the picker and exporter on one line at the top of the control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table cellpadding=\"0\" cellspacing=\"0\" class=\"formtable\" style=\"width: 100%\">" +
                    "\r\n\t<tr>\r\n\t\t<td style=\"width: 1px\">\r\n"));
            controls_employeepickercontrol_ascx __ctrl1 = this.__BuildControlEmployeePicker();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t\t<td style=\"width: 100px; white-space: nowrap;\">\r\n\t\t\t&nbsp;</td>\r\n\t\t<t" +
                    "d>\r\n\t\t\t"));
            controls_exportercontrol_ascx __ctrl2 = this.__BuildControlExporter();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n<br />\r\n"));
            // The grid is added before its data source, but it binds through the source's ID, so
            // this order affects only rendering.
            global::DevExpress.Web.ASPxGridView.ASPxGridView __ctrl3 = this.__BuildControlRequestGridView();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl4 = this.__BuildControlRequestSource();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the tree, so every child control and
        /// base-class field exists before the Init phase reaches them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
