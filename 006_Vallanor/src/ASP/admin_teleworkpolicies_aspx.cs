/*
 * Builds the admin page that lists, edits, adds and deletes telework policies through a grid bound
 * to a table-adapter data source. The constructor stores a shared list of file dependencies the
 * first time any instance is built. FrameworkInitialize then sets the master page, theme and
 * culture, registers a content template, records those dependencies and turns on request
 * validation. The content template creates a breadcrumb, an explanatory label, the policy grid
 * with six columns, and two ObjectDataSource controls that the grid and its combo-box column find
 * by ID. The grid's edits reach the adapter's Update, Insert and Delete methods through parameter
 * lists that carry new values, original values, or both.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Page handler for the telework policy screen, deriving from Vallanor.Admin.TeleworkPolicies,
    /// which supplies the fields assigned here (Crumb, Label1, PolicyGridView, PolicySource,
    /// PeriodSource) and the PolicyGridView_InitNewRow handler. IRequiresSessionState gives each
    /// request read-write session access, and IHttpHandler lets the runtime hand requests straight
    /// to ProcessRequest.
    /// </summary>
    public class admin_teleworkpolicies_aspx : Vallanor.Admin.TeleworkPolicies, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the dependency list below has been stored, so every later instance skips
        /// building it. Being static, the flag is shared by all instances in the application domain
        /// rather than reset per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Dependency object built from the six virtual paths in the constructor and passed to
        /// AddWrappedFileDependencies on every request. It stays null until the first instance has
        /// been constructed.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_teleworkpolicies_aspx() {
            // Tells the page framework which markup file this instance represents, so app-relative
            // resolution for this page works from the ~/Admin/ folder.
            this.AppRelativeVirtualPath = "~/Admin/TeleworkPolicies.aspx";
            // Only the first instance ever enters this block; every later instance reuses the
            // stored dependency object.
            if ((global::ASP.admin_teleworkpolicies_aspx.@__initialized == false)) {
                // Six files this page depends on: its own markup, four .ascx user controls and the
                // master page. The array size must match the number of entries written below it.
                string[] fileList = new string[6];
                fileList[0] = "~/Admin/TeleworkPolicies.aspx";
                fileList[1] = "~/Admin/Controls/DemographicsControl.ascx";
                fileList[2] = "~/Controls/AppStateControl.ascx";
                fileList[3] = "~/Controls/LicenseStateControl.ascx";
                fileList[4] = "~/MasterPage.master";
                fileList[5] = "~/Controls/CrumbControl.ascx";
                // Converts the path list into the form AddWrappedFileDependencies takes and keeps
                // it statically. The flag is set only after this call returns, so if it throws,
                // the next instance tries again.
                global::ASP.admin_teleworkpolicies_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileList);
                global::ASP.admin_teleworkpolicies_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException when the
        /// configured profile is not a DefaultProfile, and yields null when Context.Profile is
        /// null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)Context.Profile);
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast throws unless
        /// Context.ApplicationInstance is a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)Context.ApplicationInstance);
            }
        }
        
        /// <summary>
        /// Creates the breadcrumb user control and returns it to __BuildControlMainContent, which
        /// places it first in the content area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_crumbcontrol_ascx();
            
            #line 12 "Admin\TeleworkPolicies.aspx"
            // Assigning the page field before anything else means the base class's Crumb points at
            // this instance from its creation on.
            this.Crumb = @__ctrl;
            
            #line default
            #line hidden
            // Attaches the user control to this page and runs its own initialization, which it
            // needs before it joins the content's control tree.
            @__ctrl.InitializeAsUserControl(Page);
            
            #line 12 "Admin\TeleworkPolicies.aspx"
            // The ID is what the breadcrumb is found by within the content's naming container.
            @__ctrl.ID = "Crumb";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the explanatory label above the grid. TemplateControl is set to this page so the
        /// label resolves against it, and ApplyStyleSheetSkin applies the Aqua theme's stylesheet
        /// skin before the ID and text are set, so values given here win over skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            this.Label1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            @__ctrl.ApplyStyleSheetSkin(Page);
            
            #line default
            #line hidden
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            // The two literals form one sentence; the break falls inside the word "specific", so
            // editing either half must keep "s" and "pecific" adjacent.
            @__ctrl.Text = "A telework policy defines how many telework days an employee can work over a s" +
                "pecific period of time.";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the per-row Edit button; the button object belongs to the command column, so this
        /// only changes its visibility.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            #line 25 "Admin\TeleworkPolicies.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Shows the per-row Delete button the same way, which lets a row be removed through
        /// PolicySource's Delete method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            #line 26 "Admin\TeleworkPolicies.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the first grid column, holding the per-row command buttons. Only the Edit and
        /// Delete buttons are configured here, through the two helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control3() {
            
            #line 24 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            
            #line 24 "Admin\TeleworkPolicies.aspx"
            // Position 0 puts the commands at the left edge of every row.
            @__ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden
            
            #line 24 "Admin\TeleworkPolicies.aspx"
            // EditButton is an object the column owns, so the helper configures it in place and
            // returns nothing.
            this.__BuildControl__control4(@__ctrl.EditButton);
            
            #line default
            #line hidden
            
            #line 24 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control5(@__ctrl.DeleteButton);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Check-box column bound to the Active field; its value feeds the Boolean Active and
        /// Original_Active parameters on insert, update and delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__BuildControl__control6() {
            
            #line 28 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            
            #line 28 "Admin\TeleworkPolicies.aspx"
            // Must match a field returned by GetDataByEditable, or the column has nothing to show.
            @__ctrl.FieldName = "Active";
            
            #line default
            #line hidden
            
            #line 28 "Admin\TeleworkPolicies.aspx"
            @__ctrl.VisibleIndex = 1;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes Description required, so an empty value fails validation before the row is sent to
        /// the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            
            #line 31 "Admin\TeleworkPolicies.aspx"
            @__ctrl.IsRequired = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hooks the required rule into the Description editor's validation settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            
            #line 31 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control10(@__ctrl.RequiredField);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Editor rules for Description: at most 50 characters can be typed, and an empty entry is
        /// rejected by the required rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            
            #line 30 "Admin\TeleworkPolicies.aspx"
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            
            #line 31 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control9(@__ctrl.ValidationSettings);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Text column for Description at position 2, taking its editor settings from the helpers
        /// above through PropertiesTextEdit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control7() {
            
            #line 29 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line 29 "Admin\TeleworkPolicies.aspx"
            @__ctrl.FieldName = "Description";
            
            #line default
            #line hidden
            
            #line 29 "Admin\TeleworkPolicies.aspx"
            @__ctrl.VisibleIndex = 2;
            
            #line default
            #line hidden
            
            #line 30 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control8(@__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the schedule period a required choice, so a new or edited row cannot leave
        /// WorkSchedulePeriodID empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            
            #line 40 "Admin\TeleworkPolicies.aspx"
            @__ctrl.IsRequired = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hooks the required rule into the combo box's validation settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            
            #line 40 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control14(@__ctrl.RequiredField);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills the combo box from PeriodSource, showing each period's Description while storing
        /// its WorkSchedulePeriodID as the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(global::DevExpress.Web.ASPxEditors.ComboBoxProperties @__ctrl) {
            
            #line 35 "Admin\TeleworkPolicies.aspx"
            // Matched by ID, so it must equal the ID given to the period data source created later
            // in the content.
            @__ctrl.DataSourceID = "PeriodSource";
            
            #line default
            #line hidden
            
            #line 36 "Admin\TeleworkPolicies.aspx"
            @__ctrl.TextField = "Description";
            
            #line default
            #line hidden
            
            #line 37 "Admin\TeleworkPolicies.aspx"
            @__ctrl.ValueField = "WorkSchedulePeriodID";
            
            #line default
            #line hidden
            
            #line 38 "Admin\TeleworkPolicies.aspx"
            // ValueType int keeps the chosen value an integer, matching the Int32
            // WorkSchedulePeriodID parameters on insert and update.
            @__ctrl.ValueType = typeof(int);
            
            #line default
            #line hidden
            
            #line 39 "Admin\TeleworkPolicies.aspx"
            @__ctrl.EnableIncrementalFiltering = true;
            
            #line default
            #line hidden
            
            #line 39 "Admin\TeleworkPolicies.aspx"
            // With StartsWith, typing "Mo" narrows the list to descriptions that begin with "Mo",
            // not those that merely contain it.
            @__ctrl.IncrementalFilteringMode = global::DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            
            #line default
            #line hidden
            
            #line 40 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control13(@__ctrl.ValidationSettings);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Combo column for the schedule period. Each cell shows the period Description matching
        /// the row's WorkSchedulePeriodID rather than the raw number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__BuildControl__control11() {
            
            #line 33 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn();
            
            #line 33 "Admin\TeleworkPolicies.aspx"
            // Explicit caption, since the field name alone would show as the header.
            @__ctrl.Caption = "Schedule Period";
            
            #line default
            #line hidden
            
            #line 34 "Admin\TeleworkPolicies.aspx"
            @__ctrl.FieldName = "WorkSchedulePeriodID";
            
            #line default
            #line hidden
            
            #line 34 "Admin\TeleworkPolicies.aspx"
            // Position 3, between Description and MaxDays.
            @__ctrl.VisibleIndex = 3;
            
            #line default
            #line hidden
            
            #line 35 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control12(@__ctrl.PropertiesComboBox);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes MaxDays required, so a row cannot be saved without a day count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            
            #line 51 "Admin\TeleworkPolicies.aspx"
            @__ctrl.IsRequired = true;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hooks the required rule into the spin editor's validation settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            
            #line 51 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control18(@__ctrl.RequiredField);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The MaxDays editor takes whole numbers only and displays them with the general "g"
        /// format, so 5 shows as "5" with no decimals. No lower bound is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::DevExpress.Web.ASPxEditors.SpinEditProperties @__ctrl) {
            
            #line 48 "Admin\TeleworkPolicies.aspx"
            @__ctrl.DisplayFormatString = "g";
            
            #line default
            #line hidden
            
            #line 48 "Admin\TeleworkPolicies.aspx"
            @__ctrl.NumberType = global::DevExpress.Web.ASPxEditors.SpinEditNumberType.Integer;
            
            #line default
            #line hidden
            
            #line 49 "Admin\TeleworkPolicies.aspx"
            // Decimal from its four-int form: low word 99, other words and sign/scale zero, so the
            // upper bound is exactly 99.
            @__ctrl.MaxValue = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            
            #line default
            #line hidden
            
            #line 51 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control17(@__ctrl.ValidationSettings);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Spin column for MaxDays at position 4, using the integer editor configured by the
        /// helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__BuildControl__control15() {
            
            #line 46 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn();
            
            #line 46 "Admin\TeleworkPolicies.aspx"
            @__ctrl.FieldName = "MaxDays";
            
            #line default
            #line hidden
            
            #line 47 "Admin\TeleworkPolicies.aspx"
            @__ctrl.VisibleIndex = 4;
            
            #line default
            #line hidden
            
            #line 48 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control16(@__ctrl.PropertiesSpinEdit);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Turns each cell into a link whose {0} is replaced by the row's TeleworkPolicyID, so a
        /// row with ID 17 links to BulkAssign.aspx?type=2600&amp;id=17. The link text stays "Bulk
        /// Assign" for every row rather than showing the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(global::DevExpress.Web.ASPxEditors.HyperLinkProperties @__ctrl) {
            
            #line 58 "Admin\TeleworkPolicies.aspx"
            @__ctrl.NavigateUrlFormatString = @"BulkAssign.aspx?type=2600&id={0}";
            
            #line default
            #line hidden
            
            #line 59 "Admin\TeleworkPolicies.aspx"
            @__ctrl.Text = "Bulk Assign";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Hides this column from the edit form, so editing a row shows no editor for
        /// TeleworkPolicyID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(global::DevExpress.Web.ASPxGridView.GridColumnEditFormSettings @__ctrl) {
            
            #line 61 "Admin\TeleworkPolicies.aspx"
            @__ctrl.Visible = global::DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Left-aligns the link inside each cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {
            
            #line 62 "Admin\TeleworkPolicies.aspx"
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Link column bound to TeleworkPolicyID, placed last at position 5. It is assembled from
        /// the link, edit-form and cell-style helpers above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn @__BuildControl__control19() {
            
            #line 55 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn();
            
            #line 55 "Admin\TeleworkPolicies.aspx"
            // A single-space caption leaves the header visibly blank instead of showing the field
            // name.
            @__ctrl.Caption = " ";
            
            #line default
            #line hidden
            
            #line 56 "Admin\TeleworkPolicies.aspx"
            @__ctrl.FieldName = "TeleworkPolicyID";
            
            #line default
            #line hidden
            
            #line 56 "Admin\TeleworkPolicies.aspx"
            @__ctrl.VisibleIndex = 5;
            
            #line default
            #line hidden
            
            #line 58 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control20(@__ctrl.PropertiesHyperLinkEdit);
            
            #line default
            #line hidden
            
            #line 61 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control21(@__ctrl.EditFormSettings);
            
            #line default
            #line hidden
            
            #line 62 "Admin\TeleworkPolicies.aspx"
            this.__BuildControl__control22(@__ctrl.CellStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six columns to the grid: commands, Active, Description, Schedule Period,
        /// MaxDays and the Bulk Assign link. Display position comes from each column's
        /// VisibleIndex, and the values 0 to 5 set in the builders match the order they are added
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            
            #line 24 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__tmp___Ctrl;
            
            #line default
            #line hidden
            @__tmp___Ctrl = this.__BuildControl__control3();
            
            #line default
            #line hidden
            // Each column is fully configured by its builder before it is added, so the collection
            // never holds a half-built column.
            @__ctrl.Add(@__tmp___Ctrl);
            
            #line 28 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__tmp___Ctrl_0;
            
            #line default
            #line hidden
            @__tmp___Ctrl_0 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            @__ctrl.Add(@__tmp___Ctrl_0);
            
            #line 29 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__tmp___Ctrl_1;
            
            #line default
            #line hidden
            @__tmp___Ctrl_1 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            @__ctrl.Add(@__tmp___Ctrl_1);
            
            #line 33 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__tmp___Ctrl_2;
            
            #line default
            #line hidden
            @__tmp___Ctrl_2 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            @__ctrl.Add(@__tmp___Ctrl_2);
            
            #line 46 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__tmp___Ctrl_3;
            
            #line default
            #line hidden
            @__tmp___Ctrl_3 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            @__ctrl.Add(@__tmp___Ctrl_3);
            
            #line 55 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn @__tmp___Ctrl_4;
            
            #line default
            #line hidden
            @__tmp___Ctrl_4 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            @__ctrl.Add(@__tmp___Ctrl_4);
        }
        
        /// <summary>
        /// Creates the policy grid, which the content places after the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlPolicyGridView() {
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            // Assigning the base-class field first lets its handlers, such as
            // PolicyGridView_InitNewRow, reach this instance.
            this.PolicyGridView = @__ctrl;
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            // Applies the theme's stylesheet skin before the settings below, so those settings
            // override the skin.
            @__ctrl.ApplyStyleSheetSkin(Page);
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            @__ctrl.ID = "PolicyGridView";
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            // Off, so only the six columns added below appear, whatever other fields the select
            // method returns.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            // Links the grid to PolicySource by ID; a mismatch with the data source's ID leaves
            // the grid without data.
            @__ctrl.DataSourceID = "PolicySource";
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            // The row key the grid uses to find a row for edit and delete and to supply the
            // original key value.
            @__ctrl.KeyFieldName = "TeleworkPolicyID";
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            // AutoID makes the grid's rendered client IDs follow the concatenated naming of its
            // parent containers rather than the site-wide setting.
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.AutoID;
            
            #line default
            #line hidden
            global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl1 = @__ctrl.Columns;
            // The null check only guards the column build; when the collection is null the grid
            // gets no columns here.
            if ((@__ctrl1 != null)) {
                
                #line 24 "Admin\TeleworkPolicies.aspx"
                this.__BuildControl__control2(@__ctrl1);
                
                #line default
                #line hidden
            }
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            // Removing before adding keeps PolicyGridView_InitNewRow attached exactly once;
            // removing a handler that is not attached does nothing.
            @__ctrl.InitNewRow -= new DevExpress.Web.Data.ASPxDataInitNewRowEventHandler(this.PolicyGridView_InitNewRow);
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            @__ctrl.InitNewRow += new DevExpress.Web.Data.ASPxDataInitNewRowEventHandler(this.PolicyGridView_InitNewRow);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete parameter for the row's original key. Its Int32 type makes the data source
        /// convert the value to int before calling Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__parser1;
            @__parser1 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 66 "Admin\TeleworkPolicies.aspx"
            @__parser1.Name = "Original_TeleworkPolicyID";
            
            #line default
            #line hidden
            
            #line 66 "Admin\TeleworkPolicies.aspx"
            @__parser1.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser1;
        }
        
        /// <summary>
        /// Original Active value for Delete, converted to bool.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__parser2;
            @__parser2 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 67 "Admin\TeleworkPolicies.aspx"
            @__parser2.Name = "Original_Active";
            
            #line default
            #line hidden
            
            #line 67 "Admin\TeleworkPolicies.aspx"
            @__parser2.Type = System.TypeCode.Boolean;
            
            #line default
            #line hidden
            return @__parser2;
        }
        
        /// <summary>
        /// Original Description for Delete, passed as a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__parser3;
            @__parser3 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 68 "Admin\TeleworkPolicies.aspx"
            @__parser3.Name = "Original_Description";
            
            #line default
            #line hidden
            
            #line 68 "Admin\TeleworkPolicies.aspx"
            @__parser3.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            return @__parser3;
        }
        
        /// <summary>
        /// Original schedule period ID for Delete, converted to int.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__parser4;
            @__parser4 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 69 "Admin\TeleworkPolicies.aspx"
            @__parser4.Name = "Original_WorkSchedulePeriodID";
            
            #line default
            #line hidden
            
            #line 69 "Admin\TeleworkPolicies.aspx"
            @__parser4.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser4;
        }
        
        /// <summary>
        /// Original MaxDays for Delete, converted to int.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter @__parser5;
            @__parser5 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 70 "Admin\TeleworkPolicies.aspx"
            @__parser5.Name = "Original_MaxDays";
            
            #line default
            #line hidden
            
            #line 70 "Admin\TeleworkPolicies.aspx"
            @__parser5.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser5;
        }
        
        /// <summary>
        /// Builds the Delete parameter list, made up only of Original_ values, five in all. With
        /// CompareAllValues on PolicySource, Delete receives every old field value of the row as it
        /// was read, not only its key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            #line 66 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser1;
            
            #line default
            #line hidden
            @__parser1 = this.__BuildControl__control24();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser1);
            
            #line 67 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser2;
            
            #line default
            #line hidden
            @__parser2 = this.__BuildControl__control25();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser2);
            
            #line 68 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser3;
            
            #line default
            #line hidden
            @__parser3 = this.__BuildControl__control26();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser3);
            
            #line 69 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser4;
            
            #line default
            #line hidden
            @__parser4 = this.__BuildControl__control27();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser4);
            
            #line 70 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser5;
            
            #line default
            #line hidden
            @__parser5 = this.__BuildControl__control28();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser5);
        }
        
        /// <summary>
        /// New Active value for Insert, converted to bool.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__parser1;
            @__parser1 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 72 "Admin\TeleworkPolicies.aspx"
            @__parser1.Name = "Active";
            
            #line default
            #line hidden
            
            #line 72 "Admin\TeleworkPolicies.aspx"
            @__parser1.Type = System.TypeCode.Boolean;
            
            #line default
            #line hidden
            return @__parser1;
        }
        
        /// <summary>
        /// New Description for Insert, passed as a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__parser2;
            @__parser2 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 73 "Admin\TeleworkPolicies.aspx"
            @__parser2.Name = "Description";
            
            #line default
            #line hidden
            
            #line 73 "Admin\TeleworkPolicies.aspx"
            @__parser2.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            return @__parser2;
        }
        
        /// <summary>
        /// Chosen schedule period for Insert, converted to int to match the combo box's integer
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__parser3;
            @__parser3 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 74 "Admin\TeleworkPolicies.aspx"
            @__parser3.Name = "WorkSchedulePeriodID";
            
            #line default
            #line hidden
            
            #line 74 "Admin\TeleworkPolicies.aspx"
            @__parser3.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser3;
        }
        
        /// <summary>
        /// New MaxDays for Insert, converted to int.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__parser4;
            @__parser4 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 75 "Admin\TeleworkPolicies.aspx"
            @__parser4.Name = "MaxDays";
            
            #line default
            #line hidden
            
            #line 75 "Admin\TeleworkPolicies.aspx"
            @__parser4.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser4;
        }
        
        /// <summary>
        /// Insert parameters: the four editable fields and no TeleworkPolicyID, so the grid sends
        /// only what the user entered for a new row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            #line 72 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser1;
            
            #line default
            #line hidden
            @__parser1 = this.__BuildControl__control30();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser1);
            
            #line 73 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser2;
            
            #line default
            #line hidden
            @__parser2 = this.__BuildControl__control31();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser2);
            
            #line 74 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser3;
            
            #line default
            #line hidden
            @__parser3 = this.__BuildControl__control32();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser3);
            
            #line 75 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser4;
            
            #line default
            #line hidden
            @__parser4 = this.__BuildControl__control33();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser4);
        }
        
        /// <summary>
        /// New Active value for Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__parser1;
            @__parser1 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 77 "Admin\TeleworkPolicies.aspx"
            @__parser1.Name = "Active";
            
            #line default
            #line hidden
            
            #line 77 "Admin\TeleworkPolicies.aspx"
            @__parser1.Type = System.TypeCode.Boolean;
            
            #line default
            #line hidden
            return @__parser1;
        }
        
        /// <summary>
        /// New Description for Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Parameter @__parser2;
            @__parser2 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 78 "Admin\TeleworkPolicies.aspx"
            @__parser2.Name = "Description";
            
            #line default
            #line hidden
            
            #line 78 "Admin\TeleworkPolicies.aspx"
            @__parser2.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            return @__parser2;
        }
        
        /// <summary>
        /// New schedule period for Update, converted to int.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.Parameter @__parser3;
            @__parser3 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 79 "Admin\TeleworkPolicies.aspx"
            @__parser3.Name = "WorkSchedulePeriodID";
            
            #line default
            #line hidden
            
            #line 79 "Admin\TeleworkPolicies.aspx"
            @__parser3.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser3;
        }
        
        /// <summary>
        /// New MaxDays for Update, converted to int.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.Parameter @__parser4;
            @__parser4 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 80 "Admin\TeleworkPolicies.aspx"
            @__parser4.Name = "MaxDays";
            
            #line default
            #line hidden
            
            #line 80 "Admin\TeleworkPolicies.aspx"
            @__parser4.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser4;
        }
        
        /// <summary>
        /// Original key for Update, converted to int; the grid's KeyFieldName supplies it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.Parameter @__parser5;
            @__parser5 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 81 "Admin\TeleworkPolicies.aspx"
            @__parser5.Name = "Original_TeleworkPolicyID";
            
            #line default
            #line hidden
            
            #line 81 "Admin\TeleworkPolicies.aspx"
            @__parser5.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser5;
        }
        
        /// <summary>
        /// Original Active value for Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            global::System.Web.UI.WebControls.Parameter @__parser6;
            @__parser6 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 82 "Admin\TeleworkPolicies.aspx"
            @__parser6.Name = "Original_Active";
            
            #line default
            #line hidden
            
            #line 82 "Admin\TeleworkPolicies.aspx"
            @__parser6.Type = System.TypeCode.Boolean;
            
            #line default
            #line hidden
            return @__parser6;
        }
        
        /// <summary>
        /// Original Description for Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control41() {
            global::System.Web.UI.WebControls.Parameter @__parser7;
            @__parser7 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 83 "Admin\TeleworkPolicies.aspx"
            @__parser7.Name = "Original_Description";
            
            #line default
            #line hidden
            
            #line 83 "Admin\TeleworkPolicies.aspx"
            @__parser7.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            return @__parser7;
        }
        
        /// <summary>
        /// Original schedule period for Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control42() {
            global::System.Web.UI.WebControls.Parameter @__parser8;
            @__parser8 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 84 "Admin\TeleworkPolicies.aspx"
            @__parser8.Name = "Original_WorkSchedulePeriodID";
            
            #line default
            #line hidden
            
            #line 84 "Admin\TeleworkPolicies.aspx"
            @__parser8.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser8;
        }
        
        /// <summary>
        /// Original MaxDays for Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Parameter @__parser9;
            @__parser9 = new global::System.Web.UI.WebControls.Parameter();
            
            #line 85 "Admin\TeleworkPolicies.aspx"
            @__parser9.Name = "Original_MaxDays";
            
            #line default
            #line hidden
            
            #line 85 "Admin\TeleworkPolicies.aspx"
            @__parser9.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return @__parser9;
        }
        
        /// <summary>
        /// Update parameters: four new values followed by five original ones. The data source fills
        /// the plain names from the edited row and the Original_ names from the values read
        /// earlier. Each name here has to line up with a parameter of the adapter's Update method
        /// for the call to be matched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            #line 77 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser1;
            
            #line default
            #line hidden
            @__parser1 = this.__BuildControl__control35();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser1);
            
            #line 78 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser2;
            
            #line default
            #line hidden
            @__parser2 = this.__BuildControl__control36();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser2);
            
            #line 79 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser3;
            
            #line default
            #line hidden
            @__parser3 = this.__BuildControl__control37();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser3);
            
            #line 80 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser4;
            
            #line default
            #line hidden
            @__parser4 = this.__BuildControl__control38();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser4);
            
            #line 81 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser5;
            
            #line default
            #line hidden
            @__parser5 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser5);
            
            #line 82 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser6;
            
            #line default
            #line hidden
            @__parser6 = this.__BuildControl__control40();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser6);
            
            #line 83 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser7;
            
            #line default
            #line hidden
            @__parser7 = this.__BuildControl__control41();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser7);
            
            #line 84 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser8;
            
            #line default
            #line hidden
            @__parser8 = this.__BuildControl__control42();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser8);
            
            #line 85 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Parameter @__parser9;
            
            #line default
            #line hidden
            @__parser9 = this.__BuildControl__control43();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser9);
        }
        
        /// <summary>
        /// Creates the data source behind the grid. It creates the type named in TypeName, calls
        /// GetDataByEditable to read rows and Update, Insert and Delete to write them, and converts
        /// values using the three parameter lists built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlPolicySource() {
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            // Assigning the base-class field lets the page's own code reach this data source.
            this.PolicySource = @__ctrl;
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            // The ID the grid's DataSourceID refers to; both must stay in step.
            @__ctrl.ID = "PolicySource";
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            @__ctrl.DeleteMethod = "Delete";
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            @__ctrl.InsertMethod = "Insert";
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            // Old values reach the adapter as "original_" plus the field name, so the old value of
            // MaxDays arrives as original_MaxDays.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            @__ctrl.SelectMethod = "GetDataByEditable";
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            // The adapter type is resolved by name when the data source runs, so renaming or
            // moving that class breaks this page only at run time.
            @__ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.TeleworkPoliciesTableAdapter";
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            @__ctrl.UpdateMethod = "Update";
            
            #line default
            #line hidden
            
            #line 65 "Admin\TeleworkPolicies.aspx"
            // CompareAllValues makes the data source keep every old field value, not just the key,
            // and pass them on update and delete.
            @__ctrl.ConflictDetection = global::System.Web.UI.ConflictOptions.CompareAllValues;
            
            #line default
            #line hidden
            
            #line 66 "Admin\TeleworkPolicies.aspx"
            // Attaches the five-item Delete list built above.
            this.__BuildControl__control23(@__ctrl.DeleteParameters);
            
            #line default
            #line hidden
            
            #line 72 "Admin\TeleworkPolicies.aspx"
            // Attaches the four-item Insert list.
            this.__BuildControl__control29(@__ctrl.InsertParameters);
            
            #line default
            #line hidden
            
            #line 77 "Admin\TeleworkPolicies.aspx"
            // Attaches the nine-item Update list.
            this.__BuildControl__control34(@__ctrl.UpdateParameters);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the source of the Schedule Period list. Only a select method is set, GetData on
        /// the periods adapter, so this control only reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlPeriodSource() {
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            
            #line default
            #line hidden
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            this.PeriodSource = @__ctrl;
            
            #line default
            #line hidden
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            @__ctrl.ID = "PeriodSource";
            
            #line default
            #line hidden
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            @__ctrl.SelectMethod = "GetData";
            
            #line default
            #line hidden
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            // Like PolicySource, this adapter type is found by name when the list is bound.
            @__ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.WorkSchedulePeriodsTableAdapter";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the content placed in the master page's MasterContentHolder region. Children are
        /// added in render order: breadcrumb, label, grid, then the two data sources, with literal
        /// markup (line breaks, &lt;br /&gt; tags and a closing &amp;nbsp;) between them. The data
        /// sources show nothing themselves; they sit here so the grid and combo box can find them
        /// by ID in the same naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlMainContent(global::System.Web.UI.Control @__ctrl) {
            // Adding through IParserAccessor lets the container take children the same way it
            // takes parsed markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 9 "Admin\TeleworkPolicies.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            
            #line default
            #line hidden
            
            #line 12 "Admin\TeleworkPolicies.aspx"
            global::ASP.controls_crumbcontrol_ascx @__ctrl1;
            
            #line default
            #line hidden
            @__ctrl1 = this.__BuildControlCrumb();
            
            #line default
            #line hidden
            // The breadcrumb goes first, above the label and grid.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 13 "Admin\TeleworkPolicies.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            
            #line default
            #line hidden
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            
            #line default
            #line hidden
            @__ctrl2 = this.__BuildControlLabel1();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 15 "Admin\TeleworkPolicies.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t"));
            
            #line default
            #line hidden
            
            #line 23 "Admin\TeleworkPolicies.aspx"
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl3;
            
            #line default
            #line hidden
            @__ctrl3 = this.__BuildControlPolicyGridView();
            
            #line default
            #line hidden
            // The grid is added before its data sources; it finds PolicySource by ID, so their
            // order in the tree does not matter for binding.
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 102 "Admin\TeleworkPolicies.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            
            #line default
            #line hidden
            
            #line 103 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            
            #line default
            #line hidden
            @__ctrl4 = this.__BuildControlPolicySource();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 104 "Admin\TeleworkPolicies.aspx"
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
            
            #line default
            #line hidden
            
            #line 108 "Admin\TeleworkPolicies.aspx"
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl5;
            
            #line default
            #line hidden
            @__ctrl5 = this.__BuildControlPeriodSource();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 109 "Admin\TeleworkPolicies.aspx"
            // Trailing markup closing the content area.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t&nbsp;\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets page-level settings and registers the content template. Title is emptied, and the
        /// master page and the Aqua theme are set here, early enough in the life cycle for both to
        /// take effect; InitializeCulture then runs before any content controls exist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.admin_teleworkpolicies_aspx @__ctrl) {
            
            #line 3 "Admin\TeleworkPolicies.aspx"
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 1 "Admin\TeleworkPolicies.aspx"
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            
            #line default
            #line hidden
            
            #line 2 "Admin\TeleworkPolicies.aspx"
            @__ctrl.Theme = "Aqua";
            
            #line default
            #line hidden
            
            #line 3 "Admin\TeleworkPolicies.aspx"
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 5 "Admin\TeleworkPolicies.aspx"
            // Registers __BuildControlMainContent as the template for MasterContentHolder. It is
            // not run here but when the master page instantiates its content, so the grid and data
            // sources do not exist yet at this point.
            this.AddContentTemplate("MasterContentHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent)));
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 7 "Admin\TeleworkPolicies.aspx"
            // Only a line break is added straight to the page; with a master page set, the visible
            // output comes from the content template.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs page setup in a fixed order: base first, then the control tree, then the file
        /// dependencies, then input validation. The dependency object is available here because the
        /// constructor always runs first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the six files as dependencies of this response.
            this.AddWrappedFileDependencies(global::ASP.admin_teleworkpolicies_aspx.@__fileDependencies);
            // Turns on request validation, so reading form, query string or cookie values that
            // look like markup raises HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number identifying this page type to the page framework; it does not
        /// depend on instance state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1896875929;
        }
        
        /// <summary>
        /// Entry point for each request. It adds nothing of its own and leaves the whole page life
        /// cycle to the base Page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
