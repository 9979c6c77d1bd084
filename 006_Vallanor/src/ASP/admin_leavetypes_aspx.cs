/*
 * Builds the whole control tree of an admin page for editing leave types, their sub types and
 * their use per calendar. At the start of each request FrameworkInitialize calls
 * __BuildControlTree, which sets the master page and theme and registers one content template.
 * That template creates a breadcrumb, a description label, a two-tab page control and three object
 * data sources. The first tab holds a master grid of leave types whose detail row nests a sub-type
 * grid with its own data source, which receives the parent key through a hidden field. The second
 * tab lists the same leave types for a calendar picked in a combo box, with Save and Clear
 * buttons. Each control is stored in its page field as it is built, and its event handlers are
 * attached by name at that point.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Drawing;
    using System.Web.UI;
    using System.Data.SqlClient;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI.WebControls;
    using System.Globalization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Serves the leave types admin page by extending Vallanor.Admin.LeaveTypes. Implementing
    /// IRequiresSessionState makes ASP.NET give each request read-write session state, and
    /// IHttpHandler lets the class handle requests itself through ProcessRequest. The constructor
    /// fills the shared dependency list once. FrameworkInitialize then builds the controls for
    /// every request, so every instance gets a fresh tree while the static fields are shared across
    /// instances.
    /// </summary>
    public class admin_leavetypes_aspx : Vallanor.Admin.LeaveTypes, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of the page. The first constructor to run sets it
        /// to true, so later instances skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor. FrameworkInitialize
        /// hands it to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_leavetypes_aspx() {
            string[] dependencies;
            // Set on every instance and before the static check, so each page object knows its own
            // path even when the dependency work is skipped.
            this.AppRelativeVirtualPath = "~/Admin/LeaveTypes.aspx";
            if ((admin_leavetypes_aspx.@__initialized == false)) {
                // Lists six files: the page itself, three user controls, the breadcrumb control
                // and the master page. ASP.NET watches these files, and a change to any of them
                // invalidates the page. If a new user control or master is referenced from the
                // markup, it belongs in this list and the array size must grow to match.
                dependencies = new string[6];
                dependencies[0] = "~/Admin/LeaveTypes.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                admin_leavetypes_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                admin_leavetypes_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the current request's profile. The cast throws
        /// InvalidCastException if Context.Profile is any other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object through the global_asax type. The cast
        /// throws InvalidCastException if the running application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new ASP.controls_crumbcontrol_ascx();
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.DescriptionLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "<strong>Click the expand button (+) next to a leave to define sub types.</strong> L" +
                "eave types can be enabled or disabled by calendar.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control7() {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 0;
            this.@__BuildControl__control8(@__ctrl.EditButton);
            this.@__BuildControl__control9(@__ctrl.DeleteButton);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            // Marks the leave type Description as required, so the grid's editor refuses to save a
            // row whose Description is blank.
            @__ctrl.IsRequired = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control13(@__ctrl.RequiredField);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            // Caps the Description editor at 50 characters, so a 60-character entry is cut off at
            // input, and then attaches the required-field rule through control12.
            @__ctrl.MaxLength = 50;
            this.@__BuildControl__control12(@__ctrl.ValidationSettings);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control10() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The Description column binds to the Description field. The grid hands its edited
            // value to LeaveTypeSource under the same name, which matches the Description insert
            // and update parameters.
            @__ctrl.FieldName = "Description";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 1;
            this.@__BuildControl__control11(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control17(@__ctrl.RequiredField);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(DevExpress.Web.ASPxEditors.ComboBoxProperties @__ctrl) {
            @__ctrl.DataSourceID = "AccrualTypeSource";
            @__ctrl.TextField = "Description";
            @__ctrl.ValueField = "AccrualTypeID";
            @__ctrl.ValueType = typeof(int);
            this.@__BuildControl__control16(@__ctrl.ValidationSettings);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__BuildControl__control14() {
            DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn();
            // Shows the AccrualTypeID field as a combo column headed "Accrual Type" at position 2,
            // after the command and Description columns.
            @__ctrl.Caption = "Accrual Type";
            @__ctrl.FieldName = "AccrualTypeID";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control15(@__ctrl.PropertiesComboBox);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__BuildControl__control18() {
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            // The header reads "Is Restricted" but the bound field is IsExtended. When tracing
            // this column to the data source, look for the IsExtended and Original_IsExtended
            // parameters.
            @__ctrl.Caption = "Is Restricted";
            @__ctrl.FieldName = "IsExtended";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 3;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__BuildControl__control19() {
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            @__ctrl.Caption = "Is Paid Leave";
            @__ctrl.FieldName = "IsPaid";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 4;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__BuildControl__control20() {
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            // No Caption is set for this column, so its header comes from the IsIllness field name
            // instead of a custom caption.
            @__ctrl.FieldName = "IsIllness";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 5;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control24(@__ctrl.RequiredField);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            // Keeps a cleared PayrollCode editor as an empty string instead of null. The
            // PayrollCode and Original_PayrollCode update parameters also keep empty strings, so a
            // blank code reaches Update as "" on both the new and the original side.
            @__ctrl.ConvertEmptyStringToNull = false;
            // Limits PayrollCode to 50 characters, and control23 and control24 then make the field
            // required.
            @__ctrl.MaxLength = 50;
            this.@__BuildControl__control23(@__ctrl.ValidationSettings);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control21() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.FieldName = "PayrollCode";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 6;
            this.@__BuildControl__control22(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl0);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl5);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(DevExpress.Web.ASPxGridView.ASPxGridViewDetailSettings @__ctrl) {
            // Shows a detail row under each leave type and lets only one master row be expanded at
            // a time. Expanding a second row collapses the first, so at most one detail template,
            // with its hidden key field, sub-type grid and sub-type data source, exists at once.
            @__ctrl.AllowOnlyOneMasterRowExpanded = true;
            @__ctrl.ShowDetailRow = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(DevExpress.Web.ASPxGridView.ASPxGridViewDetailSettings @__ctrl) {
            @__ctrl.ShowDetailRow = true;
            @__ctrl.AllowOnlyOneMasterRowExpanded = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {
            // Gives the expand and collapse button cells of the master grid a WhiteSmoke
            // background.
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(DevExpress.Web.ASPxGridView.GridViewStyles @__ctrl) {
            this.@__BuildControl__control28(@__ctrl.DetailButton);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control31() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // The hidden field carries the parent leave type's key into the detail row.
            // EnableViewState is false, so the value is not stored in view state. The DataBinding
            // handler sets it again each time the detail row binds.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "IDField";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the master row's LeaveTypeID into the hidden field. Eval reads from the data item
        /// currently being bound, which is the leave type row that owns this detail template. For
        /// example, LeaveTypeID 12 becomes "12". SubTypeSource's ControlParameter reads this Value
        /// back as an Int32 12 and calls GetDataByLeaveType with it. If Eval returns DBNull,
        /// Convert.ToString gives "", and by default the parameter turns that into null. The
        /// Container local is assigned but not read.
        /// </summary>
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            DevExpress.Web.ASPxGridView.GridViewDetailRowTemplateContainer Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((DevExpress.Web.ASPxGridView.GridViewDetailRowTemplateContainer)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("LeaveTypeID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControl__control32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Reuses the ID "DescriptionLabel" inside the detail template but is not assigned to
            // the page's DescriptionLabel field. That field always points at the top-level label
            // built by __BuildControlDescriptionLabel.
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "You can define sub types for this leave type. Employees will then need to select" +
                " the sub type when submitting a leave request.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            // Turns on the Edit button of the sub-type grid. Together with control37, every
            // sub-type row gets Edit and Delete buttons.
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control35() {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            // Builds the sub-type command column at VisibleIndex 0, so it renders before the
            // Description column.
            @__ctrl.VisibleIndex = 0;
            this.@__BuildControl__control36(@__ctrl.EditButton);
            this.@__BuildControl__control37(@__ctrl.DeleteButton);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control41(@__ctrl.RequiredField);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            // Caps the sub-type Description at 50 characters and, through control40 and control41,
            // refuses a blank value.
            @__ctrl.MaxLength = 50;
            this.@__BuildControl__control40(@__ctrl.ValidationSettings);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control38() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.FieldName = "Description";
            // VisibleIndex is 2 although the grid has only two columns. The index orders columns
            // rather than naming a slot, so Description still renders right after the command
            // column at 0.
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control39(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl0);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(DevExpress.Web.ASPxGridView.ASPxGridViewTextSettings @__ctrl) {
            // Shown in the sub-type grid when GetDataByLeaveType returns no rows for the expanded
            // leave type.
            @__ctrl.EmptyDataRow = "No sub types defined";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(DevExpress.Web.ASPxGridView.ASPxGridViewDetailSettings @__ctrl) {
            // Marks the sub-type grid as a grid nested in another grid's detail row.
            @__ctrl.IsDetailGrid = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Fills the sub-type grid's title panel with the fixed caption "Leave Sub Types". The
            // surrounding tabs and line breaks become part of the rendered text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tLeave Sub Types\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(DevExpress.Web.ASPxGridView.GridViewTemplates @__ctrl) {
            @__ctrl.TitlePanel = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control45));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControl__control33() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SubTypeGridView";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.DataSourceID = "SubTypeSource";
            @__ctrl.KeyFieldName = "LeaveTypeSubTypeID";
            this.@__BuildControl__control34(@__ctrl.Columns);
            this.@__BuildControl__control42(@__ctrl.SettingsText);
            this.@__BuildControl__control43(@__ctrl.SettingsDetail);
            this.@__BuildControl__control44(@__ctrl.Templates);
            // Each handler is removed before it is added, so exactly one subscription exists even
            // if the same handler were attached twice.
            @__ctrl.Load -= new System.EventHandler(this.SubTypeGridView_Load);
            @__ctrl.Load += new System.EventHandler(this.SubTypeGridView_Load);
            @__ctrl.RowDeleting -= new DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.SubTypeGridView_RowDeleting);
            @__ctrl.RowDeleting += new DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.SubTypeGridView_RowDeleting);
            // The sub-type grid has only a Description data column. Nothing in this markup puts
            // LeaveTypeID into the grid's insert or update values, and the RowInserting and
            // RowUpdating handlers attached here are the points where those events can be
            // intercepted.
            @__ctrl.RowInserting -= new DevExpress.Web.Data.ASPxDataInsertingEventHandler(this.SubTypeGridView_RowInserting);
            @__ctrl.RowInserting += new DevExpress.Web.Data.ASPxDataInsertingEventHandler(this.SubTypeGridView_RowInserting);
            @__ctrl.RowUpdating -= new DevExpress.Web.Data.ASPxDataUpdatingEventHandler(this.SubTypeGridView_RowUpdating);
            @__ctrl.RowUpdating += new DevExpress.Web.Data.ASPxDataUpdatingEventHandler(this.SubTypeGridView_RowUpdating);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control48() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            // With OldValuesParameterFormatString "original_{0}", the deleted row's old key value
            // is passed here, so Delete receives the sub-type's LeaveTypeSubTypeID as an Int32.
            @__ctrl.Name = "Original_LeaveTypeSubTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl0);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control50() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control51() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control53() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            // Reads the Value of the hidden field with ID "IDField" and converts it to Int32 for
            // GetDataByLeaveType. The lookup runs from the data source's own naming container, the
            // detail row template, so each expanded row's source reads its own hidden field. For
            // example, "12" becomes 12.
            @__ctrl.ControlID = "IDField";
            @__ctrl.Name = "LeaveTypeID";
            @__ctrl.PropertyName = "Value";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl0);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control55() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control56() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control57() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_LeaveTypeSubTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control54(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControl__control46() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SubTypeSource";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByLeaveType";
            @__ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.LeaveTypeSubTypesTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            this.@__BuildControl__control47(@__ctrl.DeleteParameters);
            this.@__BuildControl__control49(@__ctrl.InsertParameters);
            this.@__BuildControl__control52(@__ctrl.SelectParameters);
            this.@__BuildControl__control54(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.HiddenField @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(DevExpress.Web.ASPxGridView.GridViewTemplates @__ctrl) {
            // Registers control30 as the detail row template of the master grid. It runs once for
            // each detail row the grid shows.
            @__ctrl.DetailRow = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control30));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlLeaveTypeGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.LeaveTypeGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LeaveTypeGridView";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.DataSourceID = "LeaveTypeSource";
            @__ctrl.KeyFieldName = "LeaveTypeID";
            this.@__BuildControl__control6(@__ctrl.Columns);
            this.@__BuildControl__control25(@__ctrl.SettingsDetail);
            this.@__BuildControl__control26(@__ctrl.SettingsDetail);
            this.@__BuildControl__control27(@__ctrl.Styles);
            this.@__BuildControl__control29(@__ctrl.Templates);
            // Only RowDeleting is attached on the master grid. Inserts and updates have no grid
            // handler attached here and go to LeaveTypeSource with the grid's values.
            @__ctrl.RowDeleting -= new DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.LeaveTypeGridView_RowDeleting);
            @__ctrl.RowDeleting += new DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.LeaveTypeGridView_RowDeleting);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(DevExpress.Web.ASPxClasses.Paddings @__ctrl) {
            // Adds 14 pixels of padding on every side of the note panel's content.
            @__ctrl.Padding = new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPanel.PanelContent @__BuildControl__control60() {
            DevExpress.Web.ASPxPanel.PanelContent @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPanel.PanelContent();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Static note text in the panel. The embedded newlines and tabs become part of the
            // literal output.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t\t\tIf you do not define accrual policy rules in the Employee Cat" +
                        "egories page for accruing leave types, employees will not \r\n\t\t\t\t\t\t\t\t\t\t\t\t" +
                        "be able to select them when requesting leave.\r\n\t\t\t\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(DevExpress.Web.ASPxPanel.PanelCollection @__ctrl) {
            DevExpress.Web.ASPxPanel.PanelContent @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl0);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel @__BuildControlNotePanel() {
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel();
            this.NotePanel = @__ctrl;
            // SkinID is set before ApplyStyleSheetSkin so the theme's skin lookup uses "tmp". The
            // CSS paths, width and header set afterwards override any values that skin supplies.
            // Moving SkinID after the skin call would make the lookup use the default skin.
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NotePanel";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // The {0} placeholder in this path and in SpriteCssFilePath is left for the control to
            // fill in. The folder and CssPostfix both name the RedWine theme.
            @__ctrl.CssFilePath = "~/App_Themes/RedWine/{0}/styles.css";
            @__ctrl.CssPostfix = "RedWine";
            // Moves the group box caption up by 28 pixels. The negative offset is deliberate.
            @__ctrl.GroupBoxCaptionOffsetY = new System.Web.UI.WebControls.Unit(-28, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = "Note";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/RedWine/{0}/sprite.css";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control58(@__ctrl.ContentPaddings);
            this.@__BuildControl__control59(@__ctrl.PanelCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxClasses.ContentControl @__BuildControl__control5() {
            DevExpress.Web.ASPxClasses.ContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxClasses.ContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl0;
            @__ctrl0 = this.@__BuildControlLeaveTypeGridView();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlNotePanel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            DevExpress.Web.ASPxClasses.ContentControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl0);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTabControl.TabPage @__BuildControl__control3() {
            DevExpress.Web.ASPxTabControl.TabPage @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTabControl.TabPage();
            // Name "Main" identifies the tab, while Text is the caption users see. Code that finds
            // tabs by name depends on "Main" and "Calendar" staying the same.
            @__ctrl.Name = "Main";
            @__ctrl.Text = "Leave Type Policies";
            this.@__BuildControl__control4(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox @__BuildControlCalendarCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.CalendarCombo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarCombo";
            @__ctrl.AutoPostBack = true;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.DataSourceID = "CalendarSource";
            @__ctrl.TextField = "Description";
            @__ctrl.ValueField = "CalendarID";
            @__ctrl.ValueType = typeof(int);
            @__ctrl.EnableIncrementalFiltering = true;
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.CalendarCombo_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.CalendarCombo_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control65() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The plain Description column comes first on the calendar tab. It has no editor
            // settings, because this grid has no command column.
            @__ctrl.FieldName = "Description";
            @__ctrl.VisibleIndex = 0;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control68() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActiveCheck";
            // Each calendar-tab row gets its own ActiveCheck instance from the template, and the
            // DataBinding handler stamps it with that row's key.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the row's LeaveTypeID, converted to a string, in the checkbox's ValidationGroup.
        /// For example, 7 becomes "7", so a code that holds the checkbox can tell which leave type
        /// it stands for. Checked is not bound here, so the box's state comes from elsewhere.
        /// </summary>
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(target.BindingContainer));
            target.ValidationGroup = System.Convert.ToString(this.Eval("LeaveTypeID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CheckBox @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            @__ctrl.EnableFocusedStyle = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control66() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // This column has no FieldName. Its cells come from the data item template, which
            // renders the ActiveCheck box centered, and focused styling is turned off for its
            // editor.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control67));
            @__ctrl.Caption = "Active";
            @__ctrl.VisibleIndex = 1;
            this.@__BuildControl__control69(@__ctrl.PropertiesTextEdit);
            this.@__BuildControl__control70(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control73() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DefaultCheck";
            // AutoPostBack makes each click post back and raise CheckedChanged. Unlike
            // ActiveCheck, this checkbox has no DataBinding handler, so it carries no LeaveTypeID
            // in this markup.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged -= new System.EventHandler(this.DefaultCheck_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.DefaultCheck_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t\t"));
            System.Web.UI.WebControls.CheckBox @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            @__ctrl.EnableFocusedStyle = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control71() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // Template column headed "Default" at position 2. Like the Active column it has no
            // FieldName, its cells come from the template, and it is centered with focused styling
            // off.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control72));
            @__ctrl.Caption = "Default";
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control74(@__ctrl.PropertiesTextEdit);
            this.@__BuildControl__control75(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl0);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlCalendarGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.CalendarGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarGridView";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.DataSourceID = "LeaveTypeSource";
            @__ctrl.KeyFieldName = "LeaveTypeID";
            this.@__BuildControl__control64(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlSaveButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SaveButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.Text = "Save";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            @__ctrl.CssPostfix = "Youthful";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlClearButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.ClearButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ClearButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.Text = "Clear Changes";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ClearButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ClearButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxClasses.ContentControl @__BuildControl__control63() {
            DevExpress.Web.ASPxClasses.ContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxClasses.ContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl0;
            @__ctrl0 = this.@__BuildControlCalendarCombo();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t"));
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl1;
            @__ctrl1 = this.@__BuildControlCalendarGridView();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t<table>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlSaveButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlClearButton();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t&nbsp;"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            DevExpress.Web.ASPxClasses.ContentControl @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl0);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTabControl.TabPage @__BuildControl__control61() {
            DevExpress.Web.ASPxTabControl.TabPage @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTabControl.TabPage();
            @__ctrl.Name = "Calendar";
            @__ctrl.Text = "By Calendar";
            this.@__BuildControl__control62(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(DevExpress.Web.ASPxTabControl.TabPageCollection @__ctrl) {
            DevExpress.Web.ASPxTabControl.TabPage @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl0);
            DevExpress.Web.ASPxTabControl.TabPage @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTabControl.ASPxPageControl @__BuildControlMainPageControl() {
            DevExpress.Web.ASPxTabControl.ASPxPageControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTabControl.ASPxPageControl();
            this.MainPageControl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "MainPageControl";
            @__ctrl.ActiveTabIndex = 0;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control2(@__ctrl.TabPages);
            @__ctrl.ActiveTabChanged -= new DevExpress.Web.ASPxTabControl.TabControlEventHandler(this.MainPageControl_ActiveTabChanged);
            @__ctrl.ActiveTabChanged += new DevExpress.Web.ASPxTabControl.TabControlEventHandler(this.MainPageControl_ActiveTabChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control77() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_LeaveTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control78() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control79() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_AccrualTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control80() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsExtended";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control81() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsPaid";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control82() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsIllness";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control83() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_PayrollCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control81();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control82();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control85() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control86() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AccrualTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control87() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsExtended";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control88() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsPaid";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control89() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsIllness";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control90() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PayrollCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control84(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control85();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control86();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control87();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control88();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control89();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control90();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control92() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control93() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AccrualTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control94() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsExtended";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control95() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsPaid";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control96() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsIllness";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control97() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PayrollCode";
            @__ctrl.Type = System.TypeCode.String;
            // Keeps a blank payroll code as "" when updating, matching the editor's
            // ConvertEmptyStringToNull false setting.
            @__ctrl.ConvertEmptyStringToNull = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control98() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_LeaveTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control99() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control100() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_AccrualTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control101() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsExtended";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control102() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsPaid";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control103() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsIllness";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control104() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_PayrollCode";
            @__ctrl.Type = System.TypeCode.String;
            // Passes the row's old payroll code as "" rather than null when it was blank, so
            // Update gets the same form of value that the new-value side uses.
            @__ctrl.ConvertEmptyStringToNull = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control91(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl0;
            @__ctrl0 = this.@__BuildControl__control92();
            @__ctrl.Add(@__ctrl0);
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control93();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control94();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control95();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control96();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control97();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control98();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control99();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control100();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control102();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.Parameter @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control103();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.Parameter @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control104();
            @__ctrl.Add(@__ctrl12);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlLeaveTypeSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            // Builds the leave type data source over LeaveTypesTableAdapter and stores it in
            // LeaveTypeSource. Both the master grid and the calendar grid read from it. GetData
            // takes no parameters, so every leave type is listed.
            this.LeaveTypeSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetData";
            @__ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.LeaveTypesTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            @__ctrl.ID = "LeaveTypeSource";
            // CompareAllValues together with "original_{0}" sends each column's old value beside
            // its new one. For example, editing Description from "A" to "B" passes Description "B"
            // and original_Description "A" to the Original_Description parameter of Update.
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;
            this.@__BuildControl__control76(@__ctrl.DeleteParameters);
            this.@__BuildControl__control84(@__ctrl.InsertParameters);
            this.@__BuildControl__control91(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlAccrualTypeSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.AccrualTypeSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetData";
            @__ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.AccrualTypesTableAdapter";
            @__ctrl.ID = "AccrualTypeSource";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlCalendarSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.CalendarSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "CalendarSource";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByEditable";
            @__ctrl.TypeName = "Vallanor.Data.OrgDataTableAdapters.CalendarsTableAdapter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            ASP.controls_crumbcontrol_ascx @__ctrl0;
            @__ctrl0 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlDescriptionLabel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t"));
            DevExpress.Web.ASPxTabControl.ASPxPageControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlMainPageControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControlLeaveTypeSource();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlAccrualTypeSource();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl5;
            @__ctrl5 = this.@__BuildControlCalendarSource();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.admin_leavetypes_aspx @__ctrl) {
            // The title, master page and theme are set while the control tree is built, which is
            // early enough for ASP.NET, because a theme and master page must be fixed no later
            // than PreInit.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            // Runs before any content is created, so the culture it sets applies to everything
            // built and bound afterwards.
            this.InitializeCulture();
            // Registers the MainContent builder for the master page's "MasterContentHolder"
            // placeholder. ASP.NET throws if the master page has no placeholder with that ID.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlMainContent)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Order matters here. The base setup runs first, then the control tree is built, then
            // the shared file dependencies are attached. Finally ValidateInput makes the form,
            // query string and cookie collections be checked when read, raising
            // HttpRequestValidationException for input that looks like markup.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(admin_leavetypes_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value shared by every instance of this page type. ASP.NET folds it
            // into view state checks that tie posted state to this page type.
            return -1936031848;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to Page.ProcessRequest, which runs the full page life
            // cycle.
            base.ProcessRequest(context);
        }
    }
}
