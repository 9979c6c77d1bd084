/*
 * Builds an admin control that lists user activity in a grid, filtered by how many minutes back to
 * look. The construction methods nest: the tree builder adds literal HTML and four controls in
 * render order: a filter panel holding the range combo box, a refresh button, the activity grid
 * and an object data source. The grid's data source calls a table adapter select method, passing
 * the combo box's selected minute count as its only parameter. The combo box posts back on change,
 * so picking a range is what sends the new parameter value to the data source. FrameworkInitialize
 * must run the base setup first, then register the string resource, then build the tree.
 */
namespace ASP {
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_controls_useractivitycontrol_ascx : Vallanor.Admin.Controls.UserActivityControl {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain, so the string resource
        /// is read only by the first instance constructed.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource object read once in the constructor and later handed to
        /// SetStringResourcePointer on each request's instance.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_controls_useractivitycontrol_ascx() {
            this.AppRelativeVirtualPath = "~/Admin/Controls/UserActivityControl.ascx";
            // Only the first construction takes this branch; later instances reuse the cached
            // resource rather than reading it again.
            if ((global::ASP.admin_controls_useractivitycontrol_ascx.@__initialized == false)) {
                global::ASP.admin_controls_useractivitycontrol_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.admin_controls_useractivitycontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if the configured profile is another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the application instance typed as the global_asax class; a different runtime
        /// type makes the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Each range item pairs a visible label with a minute count as its value; this one is the
        /// smallest window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control3() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Last 2 minutes";
            @__ctrl.ValueString = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control4() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Last 15 minutes";
            @__ctrl.ValueString = "15";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control5() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Last hour";
            @__ctrl.ValueString = "60";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control6() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Last day";
            // One day expressed in minutes: 24 × 60 = 1440.
            @__ctrl.ValueString = "1440";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control7() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Last week";
            // One week in minutes: 7 × 1440 = 10080; the next item gives 30 × 1440 = 43200.
            @__ctrl.ValueString = "10080";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control8() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "Last 30 days";
            @__ctrl.ValueString = "43200";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem @__BuildControl__control9() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "All";
            // The "All" choice is still a bounded minute count, 10512000 minutes, which is 7300
            // days of 1440 minutes each.
            @__ctrl.ValueString = "10512000";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven range items in display order, from the shortest window up to "All".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(DevExpress.Web.ASPxEditors.ListEditItemCollection @__ctrl) {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl4 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl5 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl5);
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl6 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl6);
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl7 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox @__BuildControlRangeCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            // The field is set before any properties are applied so the base class sees the same
            // instance that ends up in the tree.
            this.RangeCombo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RangeCombo";
            // A postback on every selection change is what lets the data source read a new minute
            // count without the refresh button.
            @__ctrl.AutoPostBack = true;
            // Makes Value come back as an int, matching the Int32 conversion the data source
            // parameter performs.
            @__ctrl.ValueType = typeof(int);
            // With StartsWith filtering, typing "Last" narrows the list to six items, leaving only
            // "All" out.
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            @__ctrl.EnableIncrementalFiltering = true;
            // Items are added after the editor settings, so every entry's ValueString is read
            // under the int value type.
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlFilterPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.FilterPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilterPanel";
            // The panel's children are added in order: opening table HTML, then the combo box,
            // then closing HTML, so the combo box renders inside the second cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<table class=""formtable"" style=""width: 100%"">
		<tr>
			<td class=""formlabel"" style=""width: 50px; text-align: left"">
				Range:
			</td>
			<td>
				"));
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl1 = this.@__BuildControlRangeCombo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			</td>
		</tr>
	</table>
"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlRefreshButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.RefreshButton = @__ctrl;
            // SkinID is set before ApplyStyleSheetSkin, which is when the theme's "tmp" skin for
            // this button type gets applied.
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RefreshButton";
            @__ctrl.Text = "Refresh";
            // AutoID keeps the button's client id built by the older naming scheme instead of the
            // page's default mode.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // The {0} placeholder in these theme paths is filled in by the control library when it
            // resolves its CSS and sprite files.
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            // Removing the handler before adding it keeps RefreshButton_Command from being
            // attached twice if this method runs again on the same instance.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.RefreshButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.RefreshButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            // Each cell of the "When" column is wrapped by this format, so a value X is shown as
            // "X ago".
            @__ctrl.DisplayFormatString = "{0} ago";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control11() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.Caption = "When";
            // Binds to the TimeSpan field and is marked read-only, so it serves only for display.
            @__ctrl.FieldName = "TimeSpan";
            @__ctrl.ReadOnly = true;
            @__ctrl.ShowInCustomizationForm = true;
            // VisibleIndex values 0 to 4 across the five columns fix their left-to-right order
            // regardless of the order they are added.
            @__ctrl.VisibleIndex = 0;
            this.@__BuildControl__control12(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control13() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.Caption = "User";
            @__ctrl.FieldName = "EmployeeFullName";
            @__ctrl.ReadOnly = true;
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(DevExpress.Web.ASPxEditors.DateEditProperties @__ctrl) {
            @__ctrl.DisplayFormatString = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__BuildControl__control14() {
            DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            @__ctrl.Caption = "Last Accessed";
            @__ctrl.FieldName = "LastAccessDateTime";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control15(@__ctrl.PropertiesDateEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control16() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // With no Caption set, this column and the Url column fall back to showing their field
            // names as headers.
            @__ctrl.FieldName = "Machine";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 3;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control17() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.FieldName = "Url";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 4;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            // Twenty rows per page; for example 45 matching rows become three pages of 20, 20 and
            // 5.
            @__ctrl.PageSize = 20;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlActivityGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.ActivityGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActivityGridView";
            // Column generation is turned off, so only the five columns declared here are shown
            // even if the data has more fields.
            @__ctrl.AutoGenerateColumns = false;
            // The grid finds its data source by ID when it binds, so the data source being added
            // after the grid in the tree still resolves.
            @__ctrl.DataSourceID = "ActivitySource";
            // Rows are identified by EmployeeID, a field that none of the shown columns displays.
            @__ctrl.KeyFieldName = "EmployeeID";
            this.@__BuildControl__control10(@__ctrl.Columns);
            this.@__BuildControl__control18(@__ctrl.SettingsPager);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control20() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            // Reads the RangeCombo control's Value property and converts it to Int32 before
            // passing it to the select method as MinutesAgoMax.
            @__ctrl.ControlID = "RangeCombo";
            @__ctrl.Name = "MinutesAgoMax";
            @__ctrl.PropertyName = "Value";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlActivitySource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.ActivitySource = @__ctrl;
            @__ctrl.ID = "ActivitySource";
            // Original-value parameters would be named with an "original_" prefix; this data
            // source declares only a select method, so the setting has no visible use here.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // The data source calls GetDataByMinutesAgo on the named table adapter type, matching
            // the MinutesAgoMax parameter by name.
            @__ctrl.SelectMethod = "GetDataByMinutesAgo";
            @__ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.ViewUserActivityTableAdapter";
            this.@__BuildControl__control19(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.admin_controls_useractivitycontrol_ascx @__ctrl) {
            // Children are appended in render order: literal HTML, filter panel, more HTML,
            // refresh button, HTML, grid, HTML, data source, closing HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<table class=""formtable"">
	<tr>
		<td>
			<table cellpadding=""0"" cellspacing=""0"" style=""width: 100%"">
				<tr>
					<td>
"));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlFilterPanel();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
					<td align=""right"" width=""25px"">
						&nbsp;</td>
					<td align=""right"">
			"));
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl2 = this.@__BuildControlRefreshButton();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
		</td>
		<td align=""right"">
			&nbsp;</td>
	</tr>
	<tr>
		<td>
			"));
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl3 = this.@__BuildControlActivityGridView();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			"));
            // The data source is a non-visual child; it sits inside the same naming container as
            // RangeCombo so the control parameter can locate it by ID.
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4 = this.@__BuildControlActivitySource();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		</td>
		<td align=""right"">
			&nbsp;</td>
	</tr>
</table>
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first so the control is ready before its children are
            // added.
            base.FrameworkInitialize();
            // Registers the cached resource at offset 0 before the tree is built.
            base.SetStringResourcePointer(global::ASP.admin_controls_useractivitycontrol_ascx.@__stringResource, 0);
            // The whole child tree is built on every request's instance, since the only state
            // shared across instances is the two static fields.
            this.@__BuildControlTree(this);
        }
    }
}
