/*
 * Builds the control tree for the leave time report page at ~/Admin/Reports/LeaveTime.aspx on top
 * of the Vallanor.Admin.Reports.LeaveTime base class. FrameworkInitialize drives construction: it
 * points the page at a shared string resource, then calls __BuildControlTree, which sets the
 * master page and theme and registers __BuildControlMainContent as the template for the
 * MasterContentHolder content area. That method assembles the page in markup order: a custom
 * report picker bound to a custom reports data source, export controls, a pivot grid fed by a
 * cached leave data source, a modal save dialog, and a chart that reads its data from the pivot
 * grid. The static fields are filled by the first constructed instance and reused by later ones.
 * The class implements IRequiresSessionState, so the runtime gives it read-write session access.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///admin_reports_leavetime_aspx 的派生类
    ///</summary>
    public class admin_reports_leavetime_aspx : Vallanor.Admin.Reports.LeaveTime, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor. While it is false, a new instance reads
        /// the string resource and builds the dependency list. Once it is true, later instances
        /// skip that work and reuse the two static fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever ReadStringResource returned. FrameworkInitialize hands it to
        /// SetStringResourcePointer at offset 0, and CreateResourceBasedLiteralControl later cuts
        /// literal markup out of it by offset and length. Every (offset, length) pair used in this
        /// class must therefore stay inside this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the eight virtual paths collected in the constructor.
        /// FrameworkInitialize registers it on each instance, so the page's dependency set covers
        /// the page itself, its master page and every user control path listed there.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_reports_leavetime_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/Reports/LeaveTime.aspx";
            if ((ASP.admin_reports_leavetime_aspx.@__initialized == false)) {
                ASP.admin_reports_leavetime_aspx.@__stringResource = this.ReadStringResource();
                // The fixed length of 8 matches the eight index assignments that follow. Adding a
                // dependency needs both a larger array and a new index; writing past index 7
                // throws IndexOutOfRangeException.
                dependencies = new string[8];
                dependencies[0] = "~/Admin/Reports/LeaveTime.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                dependencies[6] = "~/Controls/EmployeePickerControl.ascx";
                dependencies[7] = "~/Controls/ExporterControl.ascx";
                // The wrapped dependency object is computed from the array once and stored
                // statically. FrameworkInitialize attaches it to each instance instead of
                // rebuilding it per request.
                ASP.admin_reports_leavetime_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics have been assigned, so an instance that reads true
                // finds both already stored.
                ASP.admin_reports_leavetime_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Hides the inherited Profile member with a typed view of Context.Profile. The cast throws
        /// InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application instance. Like Profile, it relies on a cast and throws if
        /// Context.ApplicationInstance is not a global_asax.
        /// </summary>
        protected new global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.controls_crumbcontrol_ascx __BuildControlCrumb() {
            ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new ASP.controls_crumbcontrol_ascx();
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlDescriptionLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Each builder stores the new control in the matching inherited field before
            // configuring it. That way the base class refers to the same object that ends up in
            // the tree.
            this.DescriptionLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID, Text and Width are set, so the values
            // assigned explicitly here override anything the theme's skin supplies for a Label.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DescriptionLabel";
            // The two string pieces join into a single sentence. Width is 70 percent of the
            // containing element, not a pixel size.
            @__ctrl.Text = "You can customize, run, and save your leave time reports. Customization inc" +
                "ludes field layout, filtering and sorting.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlReportCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.ReportCombo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportCombo";
            // AutoPostBack makes a change of selection post back at once, which raises
            // SelectedIndexChanged on the server without a separate submit button.
            @__ctrl.AutoPostBack = true;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // Binds by ID string to the ObjectDataSource built in __BuildControlReportSource.
            // Renaming either control's ID without the other leaves the combo without data.
            @__ctrl.DataSourceID = "ReportSource";
            // StartsWith incremental filtering narrows the list as the user types. For example,
            // typing "Mo" keeps only reports whose Description begins with "Mo".
            @__ctrl.EnableIncrementalFiltering = true;
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            // Each item shows a report's Description and carries its CustomReportID as the value.
            // ValueType int has the value converted to Int32, which matches the Int32 parameters
            // that the data source passes to Delete and Update.
            @__ctrl.TextField = "Description";
            @__ctrl.ValueField = "CustomReportID";
            @__ctrl.ValueType = typeof(int);
            // Removing the handler before adding it leaves exactly one subscription even if this
            // builder runs again on the same control; removing a handler that is not attached does
            // nothing. The same pattern is used for every server-side handler in this class.
            @__ctrl.DataBound -= new System.EventHandler(this.ReportCombo_DataBound);
            // ReportCombo_DataBound is inherited from the base page, since this class declares no
            // such method. It runs after the combo has loaded its items from ReportSource.
            @__ctrl.DataBound += new System.EventHandler(this.ReportCombo_DataBound);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ReportCombo_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ReportCombo_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control3() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_CustomReportID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __parameter1;
            __parameter1 = this.__BuildControl__control3();
            @__ctrl.Add(__parameter1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control5() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            // CustomReportTypeID, Description and ReportData, built here and in the next two
            // builders, are the three values handed to Insert. The ObjectDataSource picks the
            // Insert overload whose parameter names match these, so the names must line up with
            // the adapter's method.
            @__ctrl.Name = "CustomReportTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ReportData";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __parameter2;
            __parameter2 = this.__BuildControl__control5();
            @__ctrl.Add(__parameter2);
            System.Web.UI.WebControls.Parameter __parameter3;
            __parameter3 = this.__BuildControl__control6();
            @__ctrl.Add(__parameter3);
            System.Web.UI.WebControls.Parameter __parameter4;
            __parameter4 = this.__BuildControl__control7();
            @__ctrl.Add(__parameter4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            // A plain Parameter has no source of its own, so unless code changes it at run time,
            // GetDataByType receives this DefaultValue. The string "10" is converted to Int32 10
            // by the parameter's Type, and the combo lists whatever GetDataByType returns for it.
            @__ctrl.DefaultValue = "10";
            @__ctrl.Name = "CustomReportTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __parameter5;
            __parameter5 = this.__BuildControl__control9();
            @__ctrl.Add(__parameter5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "CustomReportTypeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ReportData";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_CustomReportID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __parameter6;
            __parameter6 = this.__BuildControl__control11();
            @__ctrl.Add(__parameter6);
            System.Web.UI.WebControls.Parameter __parameter7;
            __parameter7 = this.__BuildControl__control12();
            @__ctrl.Add(__parameter7);
            System.Web.UI.WebControls.Parameter __parameter8;
            __parameter8 = this.__BuildControl__control13();
            @__ctrl.Add(__parameter8);
            System.Web.UI.WebControls.Parameter __parameter9;
            __parameter9 = this.__BuildControl__control14();
            @__ctrl.Add(__parameter9);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlReportSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            // TypeName names a table adapter class that the ObjectDataSource creates by reflection
            // for each operation. The four method names are looked up on that class by name
            // together with the parameter collections built above. A mismatch in a method name or
            // parameter names surfaces only at run time, when that operation is first invoked.
            this.ReportSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ReportSource";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            // With this format, the old value of a key field named CustomReportID is passed as
            // original_CustomReportID. This is why the delete and update collections carry an
            // Original_CustomReportID parameter rather than CustomReportID.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByType";
            @__ctrl.TypeName = "Vallanor.Data.RepDataTableAdapters.CustomReportsTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            this.__BuildControl__control2(@__ctrl.DeleteParameters);
            this.__BuildControl__control4(@__ctrl.InsertParameters);
            // Only the select collection gives a parameter a default value. The other three rely
            // on values supplied when the operation is invoked.
            this.__BuildControl__control8(@__ctrl.SelectParameters);
            this.__BuildControl__control10(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlSaveButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.SaveButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SaveButton";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A LinkButton treats a literal child as its text, so the link reads "Save As...". The
            // Command handler is inherited from the base page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Save As..."));
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlDeleteButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.DeleteButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeleteButton";
            // The browser runs this confirm before posting back. Returning false on Cancel stops
            // the postback, so DeleteButton_Command runs only after the user agrees.
            @__ctrl.OnClientClick = "return confirm(\'Delete the selected custom report?\');";
            // Starts hidden. A control with Visible false is not rendered and cannot raise its
            // Command event until server code makes it visible.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Delete"));
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.DeleteButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.DeleteButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlResetButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ResetButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ResetButton";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reset posts back to the inherited ResetButton_Command handler. No client-side script
            // is attached.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Reset"));
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ResetButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ResetButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem __BuildControl__control16() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            // Marked selected so Excel is the default format. The value string "xls" is what the
            // format combo reports for it.
            @__ctrl.Selected = true;
            @__ctrl.Text = "Excel (.xls)";
            @__ctrl.ValueString = "xls";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ListEditItem __BuildControl__control17() {
            DevExpress.Web.ASPxEditors.ListEditItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ListEditItem();
            @__ctrl.Text = "PDF (.pdf)";
            // Second option. Its value string "pdf" sits beside "xls", so the format combo yields
            // one of these two strings.
            @__ctrl.ValueString = "pdf";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(DevExpress.Web.ASPxEditors.ListEditItemCollection @__ctrl) {
            DevExpress.Web.ASPxEditors.ListEditItem __listitem1;
            __listitem1 = this.__BuildControl__control16();
            @__ctrl.Add(__listitem1);
            DevExpress.Web.ASPxEditors.ListEditItem __listitem2;
            __listitem2 = this.__BuildControl__control17();
            @__ctrl.Add(__listitem2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlFormatCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.FormatCombo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FormatCombo";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // SelectedIndex 0 and the Selected flag on the first item both point to "xls".
            // ValueType string keeps the value as the raw "xls" or "pdf" text rather than
            // converting it.
            @__ctrl.SelectedIndex = 0;
            @__ctrl.ValueType = typeof(string);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            // The items are added after the combo's own properties are set. Index 0 therefore
            // refers to the Excel entry added first.
            this.__BuildControl__control15(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(DevExpress.Web.ASPxEditors.ButtonClientSideEvents @__ctrl) {
            // On each click, before the postback proceeds, the client script registers
            // ExportEndRequestHandler with the PageRequestManager endRequest event. A function of
            // that name must exist in the page's client script, or the click raises a script
            // error.
            @__ctrl.Click = @"function(s, e) {
	Sys.WebForms.PageRequestManager.getInstance().add_endRequest(ExportEndRequestHandler);
}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlExportButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.ExportButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            // SkinID is set before ApplyStyleSheetSkin so the theme's "tmp" skin is the one
            // applied to this button.
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // The CSS and sprite paths contain a {0} placeholder that the control library fills
            // with its own folder name. They point at the PlasticBlue folder under App_Themes, and
            // CssPostfix selects that style set.
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Text = "Export";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control18(@__ctrl.ClientSideEvents);
            // A server click raises Command, which reaches the inherited ExportButton_Command.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ExportButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ExportButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlHiddenExportButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.HiddenExportButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HiddenExportButton";
            // ClientVisible false still renders the button but hides it in the browser. Visible
            // false would not render it, and client script could then not reach it.
            @__ctrl.ClientVisible = false;
            // Exposes the button to page script under the global name HiddenExportButton, so
            // client code can address it directly; its server Command goes to
            // HiddenExportButton_Command.
            @__ctrl.ClientInstanceName = "HiddenExportButton";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.HiddenExportButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.HiddenExportButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(DevExpress.Web.ASPxEditors.StaticEditClientSideEvents @__ctrl) {
            // Shows the pivot grid's field customization list only when it is currently hidden,
            // and leaves it as is when it is already open. The script depends on the grid's client
            // name LeavePivotGrid set in __BuildControlLeavePivotGrid.
            @__ctrl.Click = @"function(s, e) {
	if ( LeavePivotGrid.GetCustomizationFieldsVisibility() == false )
		LeavePivotGrid.SetCustomizationFieldsVisibility();
}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxHyperLink __BuildControlFieldsButton() {
            DevExpress.Web.ASPxEditors.ASPxHyperLink @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxHyperLink();
            this.FieldsButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FieldsButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // This NavigateUrl keeps the hyperlink from navigating or posting back, so only the
            // client Click handler does anything.
            @__ctrl.NavigateUrl = "JavaScript:void(0);";
            @__ctrl.Text = "Show hidden field list";
            this.__BuildControl__control19(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(DevExpress.Web.ASPxEditors.StaticEditClientSideEvents @__ctrl) {
            // Opens the pivot grid's prefilter only when it is not already visible. Like the field
            // list link, it reaches the grid through the LeavePivotGrid client name.
            @__ctrl.Click = @"function(s, e) {
	if ( LeavePivotGrid.IsPrefilterVisible() == false )
		LeavePivotGrid.ShowPrefilter();
}";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxHyperLink __BuildControlFilterButton() {
            DevExpress.Web.ASPxEditors.ASPxHyperLink @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxHyperLink();
            this.FilterButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilterButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // Same non-navigating URL as the field list link. No server handler is attached, so
            // the link never posts back on its own.
            @__ctrl.NavigateUrl = "JavaScript:void(0);";
            @__ctrl.Text = "Show prefilter";
            this.__BuildControl__control20(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveDate() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveDate = @__ctrl;
            @__ctrl.ID = "fieldLeaveDate";
            // Date, State and the other plain fields below get AreaIndex values 0 to 11 with no
            // Area set. Their position within whatever area they occupy follows AreaIndex, so
            // reordering means renumbering these values.
            @__ctrl.AreaIndex = 0;
            @__ctrl.Caption = "Date";
            @__ctrl.FieldName = "LeaveDate";
            // Groups LeaveDate values by calendar day. Format "d" shows each group as a short date
            // in the request culture.
            @__ctrl.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.Date;
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            @__ctrl.UnboundFieldName = "fieldLeaveDate";
            @__ctrl.ValueFormat.FormatString = "d";
            @__ctrl.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldHours() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldHours = @__ctrl;
            @__ctrl.ID = "fieldHours";
            // Hours is the first data column (AreaIndex 0 in the data area). AllowedAreas stops
            // users from dragging it into the row, column or filter areas.
            @__ctrl.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            @__ctrl.AreaIndex = 0;
            // Cell and value formats both use {0:N2}, which shows two decimals with group
            // separators. For example, 7.5 hours displays as 7.50 and 1234 as 1,234.00 in an
            // English culture.
            @__ctrl.CellFormat.FormatString = "{0:N2}";
            @__ctrl.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            @__ctrl.FieldName = "Hours";
            @__ctrl.ValueFormat.FormatString = "{0:N2}";
            @__ctrl.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            @__ctrl.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldState() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldState = @__ctrl;
            @__ctrl.ID = "fieldState";
            // Counts rows when used as data. Like the following dimension fields, it declares no
            // caption, so the grid shows the field name.
            @__ctrl.AreaIndex = 1;
            @__ctrl.FieldName = "State";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveType() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveType = @__ctrl;
            @__ctrl.ID = "fieldLeaveType";
            // LeaveType, LeaveSubType and IsIllness take indexes 2 to 4. They are available as
            // dimensions alongside the employee fields that follow.
            @__ctrl.AreaIndex = 2;
            @__ctrl.FieldName = "LeaveType";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveSubType() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveSubType = @__ctrl;
            @__ctrl.ID = "fieldLeaveSubType";
            @__ctrl.AreaIndex = 3;
            @__ctrl.FieldName = "LeaveSubType";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldIsIllness() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldIsIllness = @__ctrl;
            @__ctrl.ID = "fieldIsIllness";
            @__ctrl.AreaIndex = 4;
            @__ctrl.FieldName = "IsIllness";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldEmployeeNumber() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldEmployeeNumber = @__ctrl;
            @__ctrl.ID = "fieldEmployeeNumber";
            // The employee-related fields EmployeeNumber, Employee, Active, Category, Department,
            // Manager and Calendar take indexes 5 to 11 in that order.
            @__ctrl.AreaIndex = 5;
            @__ctrl.FieldName = "EmployeeNumber";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldEmployee() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldEmployee = @__ctrl;
            @__ctrl.ID = "fieldEmployee";
            @__ctrl.AreaIndex = 6;
            @__ctrl.FieldName = "Employee";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldActive() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldActive = @__ctrl;
            @__ctrl.ID = "fieldActive";
            @__ctrl.AreaIndex = 7;
            @__ctrl.FieldName = "Active";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldCategory() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldCategory = @__ctrl;
            @__ctrl.ID = "fieldCategory";
            @__ctrl.AreaIndex = 8;
            @__ctrl.FieldName = "Category";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldDepartment() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldDepartment = @__ctrl;
            @__ctrl.ID = "fieldDepartment";
            @__ctrl.AreaIndex = 9;
            @__ctrl.FieldName = "Department";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldManager() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldManager = @__ctrl;
            @__ctrl.ID = "fieldManager";
            @__ctrl.AreaIndex = 10;
            @__ctrl.FieldName = "Manager";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldCalendar() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldCalendar = @__ctrl;
            @__ctrl.ID = "fieldCalendar";
            @__ctrl.AreaIndex = 11;
            @__ctrl.FieldName = "Calendar";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveMonth() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveMonth = @__ctrl;
            @__ctrl.ID = "fieldLeaveMonth";
            // Month, Quarter, Year and Week all read the same LeaveDate column with different
            // GroupInterval values and sit in the row area. Their AreaIndex values nest them as
            // Year 0, Quarter 1, Month 2, Week 3. A leave date in August therefore lands under its
            // year, then Q3, then month 8, then the week of August that holds it.
            @__ctrl.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            @__ctrl.AreaIndex = 2;
            @__ctrl.Caption = "Month";
            @__ctrl.FieldName = "LeaveDate";
            // DateMonth groups by month number only. Rows from the same month in different years
            // are kept apart here only because Year is the outer row field.
            @__ctrl.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // Each date-part field carries its own UnboundFieldName, so the four groupings of
            // LeaveDate stay distinct fields rather than collapsing into one.
            @__ctrl.UnboundFieldName = "fieldLeaveMonth";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveQuarter() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveQuarter = @__ctrl;
            @__ctrl.ID = "fieldLeaveQuarter";
            @__ctrl.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            @__ctrl.AreaIndex = 1;
            @__ctrl.Caption = "Quarter";
            @__ctrl.FieldName = "LeaveDate";
            @__ctrl.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            @__ctrl.UnboundFieldName = "fieldLeaveQuarter";
            // The quarter number fills the {0} slot, so quarter 3 is shown as "Q3".
            @__ctrl.ValueFormat.FormatString = "Q{0}";
            @__ctrl.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveYear() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveYear = @__ctrl;
            @__ctrl.ID = "fieldLeaveYear";
            @__ctrl.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            @__ctrl.AreaIndex = 0;
            @__ctrl.Caption = "Year";
            @__ctrl.FieldName = "LeaveDate";
            @__ctrl.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            @__ctrl.UnboundFieldName = "fieldLeaveYear";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveWeek() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveWeek = @__ctrl;
            @__ctrl.ID = "fieldLeaveWeek";
            @__ctrl.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            @__ctrl.AreaIndex = 3;
            @__ctrl.Caption = "Week";
            @__ctrl.FieldName = "LeaveDate";
            // DateWeekOfMonth numbers weeks within a month, not within the year. Week values
            // repeat every month and only make sense under the Month field.
            @__ctrl.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateWeekOfMonth;
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            @__ctrl.UnboundFieldName = "fieldLeaveWeek";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.PivotGridField __BuildControlfieldLeaveCount() {
            DevExpress.Web.ASPxPivotGrid.PivotGridField @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.PivotGridField();
            this.fieldLeaveCount = @__ctrl;
            @__ctrl.ID = "fieldLeaveCount";
            // Second data column after Hours. It counts LeaveDate values rather than summing
            // anything.
            @__ctrl.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            @__ctrl.AreaIndex = 1;
            // The caption reads "Days*", but Count counts rows. Two leave rows on the same date,
            // for example two part-day entries, count as 2, while Hours adds their hours together.
            @__ctrl.Caption = "Days*";
            @__ctrl.FieldName = "LeaveDate";
            @__ctrl.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Count;
            // N0 shows whole numbers with group separators. For example, a count of 1234 is shown
            // as 1,234.
            @__ctrl.CellFormat.FormatString = "{0:N0}";
            @__ctrl.CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            @__ctrl.ValueFormat.FormatString = "{0:N0}";
            @__ctrl.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            @__ctrl.AllowedAreas = DevExpress.XtraPivotGrid.PivotGridAllowedAreas.DataArea;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(DevExpress.Web.ASPxPivotGrid.PivotGridFieldCollection @__ctrl) {
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field1;
            __field1 = this.__BuildControlfieldLeaveDate();
            @__ctrl.Add(__field1);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field2;
            __field2 = this.__BuildControlfieldHours();
            @__ctrl.Add(__field2);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field3;
            __field3 = this.__BuildControlfieldState();
            @__ctrl.Add(__field3);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field4;
            __field4 = this.__BuildControlfieldLeaveType();
            @__ctrl.Add(__field4);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field5;
            __field5 = this.__BuildControlfieldLeaveSubType();
            @__ctrl.Add(__field5);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field6;
            __field6 = this.__BuildControlfieldIsIllness();
            @__ctrl.Add(__field6);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field7;
            __field7 = this.__BuildControlfieldEmployeeNumber();
            @__ctrl.Add(__field7);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field8;
            __field8 = this.__BuildControlfieldEmployee();
            @__ctrl.Add(__field8);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field9;
            __field9 = this.__BuildControlfieldActive();
            @__ctrl.Add(__field9);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field10;
            __field10 = this.__BuildControlfieldCategory();
            @__ctrl.Add(__field10);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field11;
            __field11 = this.__BuildControlfieldDepartment();
            @__ctrl.Add(__field11);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field12;
            __field12 = this.__BuildControlfieldManager();
            @__ctrl.Add(__field12);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field13;
            __field13 = this.__BuildControlfieldCalendar();
            @__ctrl.Add(__field13);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field14;
            __field14 = this.__BuildControlfieldLeaveMonth();
            @__ctrl.Add(__field14);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field15;
            __field15 = this.__BuildControlfieldLeaveQuarter();
            @__ctrl.Add(__field15);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field16;
            __field16 = this.__BuildControlfieldLeaveYear();
            @__ctrl.Add(__field16);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field17;
            __field17 = this.__BuildControlfieldLeaveWeek();
            @__ctrl.Add(__field17);
            DevExpress.Web.ASPxPivotGrid.PivotGridField __field18;
            __field18 = this.__BuildControlfieldLeaveCount();
            @__ctrl.Add(__field18);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(DevExpress.Web.ASPxPivotGrid.PivotGridWebOptionsChartDataSource @__ctrl) {
            // The chart takes values as the pivot grid shows them. CurrentPageOnly false sends all
            // rows, not just the current pager page.
            @__ctrl.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.UsePivotGridValues;
            @__ctrl.CurrentPageOnly = false;
            // Row totals and grand totals are left out of the chart data, so subtotal rows do not
            // appear as extra points beside the values they summarize.
            @__ctrl.ProvideRowGrandTotals = false;
            @__ctrl.ProvideRowTotals = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(DevExpress.Web.ASPxPager.AllButtonProperties @__ctrl) {
            // Shows the pager's All button, which lets the user list every row on one page instead
            // of paging.
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(DevExpress.Web.ASPxPivotGrid.PivotGridWebOptionsPager @__ctrl) {
            this.__BuildControl__control24(@__ctrl.AllButton);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid __BuildControlLeavePivotGrid() {
            DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid();
            this.LeavePivotGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LeavePivotGrid";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // Loads data through the LeaveSource ObjectDataSource by ID. The grid's ID
            // LeavePivotGrid is also referenced by LeaveChart's DataSourceID and by
            // PivotGridExporter, so renaming it breaks both links.
            @__ctrl.DataSourceID = "LeaveSource";
            // The client-side name used by the field list and prefilter scripts. Changing it means
            // changing those scripts too.
            @__ctrl.ClientInstanceName = "LeavePivotGrid";
            // Fields are added before the chart and pager options are set. No step here reads
            // another, so this order is not load-bearing.
            this.__BuildControl__control21(@__ctrl.Fields);
            this.__BuildControl__control22(@__ctrl.OptionsChartDataSource);
            this.__BuildControl__control23(@__ctrl.OptionsPager);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlLeaveSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.LeaveSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LeaveSource";
            // Select results are cached for 60 seconds. Leave data added in the meantime can take
            // up to a minute to appear, because a request inside that window reuses the cached
            // result instead of calling GetData again.
            @__ctrl.CacheDuration = 60;
            @__ctrl.EnableCaching = true;
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // GetData is called with no parameters, so any narrowing of the leave data happens in
            // the pivot grid, through its filters and prefilter, not in the query.
            @__ctrl.SelectMethod = "GetData";
            @__ctrl.TypeName = "Vallanor.Data.RepDataTableAdapters.Report_LeaveDatesTableAdapter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPivotGrid.Export.ASPxPivotGridExporter __BuildControlPivotGridExporter() {
            DevExpress.Web.ASPxPivotGrid.Export.ASPxPivotGridExporter @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPivotGrid.Export.ASPxPivotGridExporter();
            this.PivotGridExporter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PivotGridExporter";
            // Links the exporter to the grid by ID string rather than by object reference. It must
            // match the ID set in __BuildControlLeavePivotGrid.
            @__ctrl.ASPxPivotGridID = "LeavePivotGrid";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            // Makes the report name mandatory. An empty NameBox fails validation, so a button that
            // causes validation will not post back.
            @__ctrl.IsRequired = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.__BuildControl__control28(@__ctrl.RequiredField);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlNameBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.NameBox = @__ctrl;
            // Unlike most builders, this one sets no TemplateControl. The text box is attached
            // through the popup content control below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NameBox";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // MaxLength 50 limits how many characters the browser lets the user type. It is
            // enforced on the client side only.
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(170, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control27(@__ctrl.ValidationSettings);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSaveReportButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveReportButton = @__ctrl;
            // Uses the same "tmp" skin as the export button, but the CSS paths that follow point
            // at the Youthful theme folder, with CssPostfix "Youthful".
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SaveReportButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            @__ctrl.CssPostfix = "Youthful";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            @__ctrl.Text = "Save";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            // Save keeps the default CausesValidation true, so the required-name check must pass
            // before SaveReportButton_Command runs.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveReportButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveReportButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelButton() {
            DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            // Turning off validation lets Cancel post back to CancelButton_Command even when the
            // name box is empty.
            @__ctrl.CausesValidation = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Text = "Cancel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControl__control26() {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The markup literals and controls are added in order. The name box, a resource slice,
            // the save button, and the cancel button each sit inside the table cells that these
            // strings open and close.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<table style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t\t<td class=\"formlabel\" style" +
                            "=\"width: 100px\">\r\n\t\t\t\tReport Name:</td>\r\n\t\t\t<td>\r\n\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __control1;
            __control1 = this.__BuildControlNameBox();
            @__parser.AddParsedSubObject(__control1);
            // Inserts a slice of the shared string resource starting at offset 0 with length 337.
            // The three slices used in this class lie end to end: 0+337=337, then 337+273=610.
            // Changing one length shifts every later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 337, true));
            DevExpress.Web.ASPxEditors.ASPxButton __control2;
            __control2 = this.__BuildControlSaveReportButton();
            @__parser.AddParsedSubObject(__control2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td style=\"width: 1px\">\r\n\t\t\t\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton __control3;
            __control3 = this.__BuildControlCancelButton();
            @__parser.AddParsedSubObject(__control3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t</table>\r\n\t\t\t</td>\r\n\t\t" +
                            "</tr>\r\n\t</table>\r\n\t\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __control4;
            __control4 = this.__BuildControl__control26();
            @__ctrl.Add(__control4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlSavePopup() {
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.SavePopup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SavePopup";
            // Modal with a close button only. The rest of the page is blocked while the dialog is
            // open, and clicking outside it does not close it.
            @__ctrl.CloseAction = DevExpress.Web.ASPxClasses.CloseAction.CloseButton;
            @__ctrl.Modal = true;
            // Centered in the browser window on both axes, 400 pixels wide, with header text "Save
            // As".
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.HeaderText = "Save As";
            this.__BuildControl__control25(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlShowChartButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ShowChartButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ShowChartButton";
            // The handler receives the string "true" as CommandEventArgs.CommandArgument.
            @__ctrl.CommandArgument = "true";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Show chart"));
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ShowChartButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ShowChartButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlRefreshChartButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.RefreshChartButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RefreshChartButton";
            // Refresh starts hidden. Like the PNG and BMP links and the chart itself, it is not
            // rendered until server code sets Visible to true.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Refresh chart"));
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.RefreshChartButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.RefreshChartButton_Command);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlExportChartPngButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ExportChartPngButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportChartPngButton";
            @__ctrl.Visible = false;
            // Saves the chart image in the browser through the LeaveChart client object. Returning
            // false cancels the LinkButton's postback, so no server round trip happens and no
            // server handler is attached.
            @__ctrl.OnClientClick = "LeaveChart.SaveToDisk(\'png\');return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Export chart to PNG"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlExportChartBmpButton() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.ExportChartBmpButton = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExportChartBmpButton";
            @__ctrl.Visible = false;
            // Same client-side export as the PNG link with format "bmp", again returning false so
            // the page does not post back.
            @__ctrl.OnClientClick = "LeaveChart.SaveToDisk(\'bmp\');return false;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Export chart to BMP"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(DevExpress.XtraCharts.AxisLabel @__ctrl) {
            // Rotates argument labels on the X axis by 45 degrees, which keeps long date-group
            // labels from overlapping, and antialiases them.
            @__ctrl.Angle = -45;
            @__ctrl.Antialiasing = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(DevExpress.XtraCharts.AxisRange @__ctrl) {
            // Side margins on the X axis range leave room at both ends of the axis.
            @__ctrl.SideMarginsEnabled = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(DevExpress.XtraCharts.AxisX @__ctrl) {
            @__ctrl.VisibleInPanesSerializable = "-1";
            this.__BuildControl__control32(@__ctrl.Label);
            this.__BuildControl__control33(@__ctrl.Range);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(DevExpress.XtraCharts.AxisRange @__ctrl) {
            @__ctrl.SideMarginsEnabled = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(DevExpress.XtraCharts.AxisY @__ctrl) {
            @__ctrl.VisibleInPanesSerializable = "-1";
            this.__BuildControl__control35(@__ctrl.Range);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.XYDiagram __BuildControl__control30() {
            DevExpress.XtraCharts.XYDiagram @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.XYDiagram();
            // Configures the diagram's two axes: X gets rotated labels and side margins, Y gets
            // side margins only.
            this.__BuildControl__control31(@__ctrl.AxisX);
            this.__BuildControl__control34(@__ctrl.AxisY);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Collections.IList @__ctrl) {
            DevExpress.XtraCharts.XYDiagram __diagram1;
            __diagram1 = this.__BuildControl__control30();
            // The chart's diagram list receives this one XY diagram.
            @__ctrl.Add(__diagram1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.SolidFillOptions __BuildControl__control38() {
            DevExpress.XtraCharts.SolidFillOptions @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.SolidFillOptions();
            // A solid fill option with default settings, used for the chart's background fill
            // style.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Collections.IList @__ctrl) {
            DevExpress.XtraCharts.SolidFillOptions __option1;
            __option1 = this.__BuildControl__control38();
            @__ctrl.Add(__option1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(DevExpress.XtraCharts.RectangleFillStyle @__ctrl) {
            this.__BuildControl__control37(@__ctrl.OptionsSerializable);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(DevExpress.XtraCharts.Legend @__ctrl) {
            // Caps the legend's share of the chart width at 30 percent. With the 700-pixel width
            // set below, that is at most 210 pixels.
            @__ctrl.MaxHorizontalPercentage = 30;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.SplineSeriesView __BuildControl__control42() {
            DevExpress.XtraCharts.SplineSeriesView @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.SplineSeriesView();
            // Every series the chart creates from its template is drawn as a spline, a smoothed
            // line.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Collections.IList @__ctrl) {
            DevExpress.XtraCharts.SplineSeriesView __view1;
            __view1 = this.__BuildControl__control42();
            @__ctrl.Add(__view1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.SolidFillOptions __BuildControl__control47() {
            DevExpress.XtraCharts.SolidFillOptions @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.SolidFillOptions();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Collections.IList @__ctrl) {
            DevExpress.XtraCharts.SolidFillOptions __option2;
            __option2 = this.__BuildControl__control47();
            @__ctrl.Add(__option2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(DevExpress.XtraCharts.RectangleFillStyle @__ctrl) {
            this.__BuildControl__control46(@__ctrl.OptionsSerializable);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.PointSeriesLabel __BuildControl__control44() {
            DevExpress.XtraCharts.PointSeriesLabel @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.PointSeriesLabel();
            // Point labels are drawn with a connecting line to their point. Their fill style gets
            // its own solid fill option.
            @__ctrl.LineVisible = true;
            this.__BuildControl__control45(@__ctrl.FillStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Collections.IList @__ctrl) {
            DevExpress.XtraCharts.PointSeriesLabel __lbl1;
            __lbl1 = this.__BuildControl__control44();
            @__ctrl.Add(__lbl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.PointOptions __BuildControl__control49() {
            DevExpress.XtraCharts.PointOptions @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.PointOptions();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(System.Collections.IList @__ctrl) {
            DevExpress.XtraCharts.PointOptions __options1;
            __options1 = this.__BuildControl__control49();
            @__ctrl.Add(__options1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.PointOptions __BuildControl__control51() {
            DevExpress.XtraCharts.PointOptions @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.PointOptions();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Collections.IList @__ctrl) {
            DevExpress.XtraCharts.PointOptions __options2;
            __options2 = this.__BuildControl__control51();
            @__ctrl.Add(__options2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(DevExpress.XtraCharts.SeriesBase @__ctrl) {
            // With the pivot grid as data source, the chart reads argument values from "Arguments"
            // and point values from "Values". Together with SeriesDataMember "Series", this makes
            // the chart build one series from the template for each distinct series value.
            @__ctrl.ArgumentDataMember = "Arguments";
            @__ctrl.ValueDataMembersSerializable = "Values";
            this.__BuildControl__control41(@__ctrl.ViewSerializable);
            this.__BuildControl__control43(@__ctrl.LabelSerializable);
            this.__BuildControl__control48(@__ctrl.PointOptionsSerializable);
            this.__BuildControl__control50(@__ctrl.LegendPointOptionsSerializable);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.XtraCharts.Web.WebChartControl __BuildControlLeaveChart() {
            DevExpress.XtraCharts.Web.WebChartControl @__ctrl;
            @__ctrl = new DevExpress.XtraCharts.Web.WebChartControl();
            this.LeaveChart = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LeaveChart";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // The chart's data comes from the pivot grid control, not straight from LeaveSource.
            // It therefore reflects the grid's current layout and filters, shaped by the chart
            // data source options set on the grid.
            @__ctrl.DataSourceID = "LeavePivotGrid";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SeriesDataMember = "Series";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(700, System.Web.UI.WebControls.UnitType.Pixel);
            // The chart starts hidden and is not rendered until server code sets Visible to true.
            // Its client name LeaveChart is what the PNG and BMP export links call.
            @__ctrl.Visible = false;
            @__ctrl.ClientInstanceName = "LeaveChart";
            // Applies the chart's diagram, fill, legend and series template settings built by the
            // helper methods above.
            this.__BuildControl__control29(@__ctrl.DiagramSerializable);
            this.__BuildControl__control36(@__ctrl.FillStyle);
            this.__BuildControl__control39(@__ctrl.Legend);
            this.__BuildControl__control40(@__ctrl.SeriesTemplate);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            // Fills the content template instance handed in by the master page mechanism. Order of
            // AddParsedSubObject calls is render order, with literal markup strings between the
            // controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            ASP.controls_crumbcontrol_ascx __control5;
            __control5 = this.__BuildControlCrumb();
            @__parser.AddParsedSubObject(__control5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            System.Web.UI.WebControls.Label __control6;
            __control6 = this.__BuildControlDescriptionLabel();
            @__parser.AddParsedSubObject(__control6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<br />
	<br />
	<table style=""width: 100%"" class=""formtable"">
		<tr>
			<td style=""width: 100px"" class=""formlabel"">
				Custom report:</td>
			<td style=""width: 1px"">
				"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __control7;
            __control7 = this.__BuildControlReportCombo();
            @__parser.AddParsedSubObject(__control7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            // The data source sits next to the combo that uses it. It renders no visible output,
            // and the combo finds it by ID within the same naming container.
            System.Web.UI.WebControls.ObjectDataSource __control8;
            __control8 = this.__BuildControlReportSource();
            @__parser.AddParsedSubObject(__control8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 25px\">\r\n\t\t\t\t&nbsp;</td>\r\n\t\t\t<td style" +
                            "=\"width: 150px\">\r\n\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __control9;
            __control9 = this.__BuildControlSaveButton();
            @__parser.AddParsedSubObject(__control9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t&nbsp;\r\n\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __control10;
            __control10 = this.__BuildControlDeleteButton();
            @__parser.AddParsedSubObject(__control10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t&nbsp;\r\n\t\t\t\t"));
            System.Web.UI.WebControls.LinkButton __control11;
            __control11 = this.__BuildControlResetButton();
            @__parser.AddParsedSubObject(__control11);
            // Second resource slice, starting at 337 with length 273. It ends at 610, where the
            // slice inserted after the chart begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(337, 273, true));
            DevExpress.Web.ASPxEditors.ASPxComboBox __control12;
            __control12 = this.__BuildControlFormatCombo();
            @__parser.AddParsedSubObject(__control12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td>\r\n\t\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton __control13;
            __control13 = this.__BuildControlExportButton();
            @__parser.AddParsedSubObject(__control13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            DevExpress.Web.ASPxEditors.ASPxButton __control14;
            __control14 = this.__BuildControlHiddenExportButton();
            @__parser.AddParsedSubObject(__control14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n\t<br" +
                            " />\r\n\t"));
            DevExpress.Web.ASPxEditors.ASPxHyperLink __control15;
            __control15 = this.__BuildControlFieldsButton();
            @__parser.AddParsedSubObject(__control15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t&nbsp;\r\n\t"));
            DevExpress.Web.ASPxEditors.ASPxHyperLink __control16;
            __control16 = this.__BuildControlFilterButton();
            @__parser.AddParsedSubObject(__control16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t"));
            DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid __control17;
            __control17 = this.__BuildControlLeavePivotGrid();
            @__parser.AddParsedSubObject(__control17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            // Added after the pivot grid that binds to it. Binding resolves the DataSourceID
            // string at data-binding time, so the grid can come first in the tree.
            System.Web.UI.WebControls.ObjectDataSource __control18;
            __control18 = this.__BuildControlLeaveSource();
            @__parser.AddParsedSubObject(__control18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            DevExpress.Web.ASPxPivotGrid.Export.ASPxPivotGridExporter __control19;
            __control19 = this.__BuildControlPivotGridExporter();
            @__parser.AddParsedSubObject(__control19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __control20;
            __control20 = this.__BuildControlSavePopup();
            @__parser.AddParsedSubObject(__control20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            System.Web.UI.WebControls.LinkButton __control21;
            __control21 = this.__BuildControlShowChartButton();
            @__parser.AddParsedSubObject(__control21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;\r\n\t"));
            System.Web.UI.WebControls.LinkButton __control22;
            __control22 = this.__BuildControlRefreshChartButton();
            @__parser.AddParsedSubObject(__control22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t&nbsp;\r\n\t"));
            System.Web.UI.WebControls.LinkButton __control23;
            __control23 = this.__BuildControlExportChartPngButton();
            @__parser.AddParsedSubObject(__control23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t&nbsp;\r\n\t"));
            System.Web.UI.WebControls.LinkButton __control24;
            __control24 = this.__BuildControlExportChartBmpButton();
            @__parser.AddParsedSubObject(__control24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t<table cellpadding=\"0\" cellspacing=\"0\" class=\"formta" +
                            "ble\" style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t\t<td>\r\n\t"));
            DevExpress.XtraCharts.Web.WebChartControl __control25;
            __control25 = this.__BuildControlLeaveChart();
            @__parser.AddParsedSubObject(__control25);
            // Final resource slice, starting at offset 610 with length 444, closes the markup
            // after the chart.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(610, 444, true));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.admin_reports_leavetime_aspx @__ctrl) {
            // The page title is empty. MasterPageFile and Theme are set here, during framework
            // initialization, early enough in the lifecycle for both to take effect.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            this.InitializeCulture();
            // The content is not built here. A CompiledTemplateBuilder wraps
            // __BuildControlMainContent and runs it when the master page instantiates the
            // template. "MasterContentHolder" must match a content placeholder ID in
            // MasterPage.master.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first. The resource pointer is set next, before
            // __BuildControlTree, so the resource slices used by __BuildControlMainContent have a
            // resource to read from.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_reports_leavetime_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the static dependency object computed in the constructor rather than
            // rebuilding it on every request.
            this.AddWrappedFileDependencies(ASP.admin_reports_leavetime_aspx.@__fileDependencies);
            // Turns on request validation. Form, query string and cookie values are checked when
            // they are read, and markup-like input raises HttpRequestValidationException at that
            // point.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant. It is not computed from the instance or from the request.
            return -1863907295;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Handles the request by passing it straight to the base page's ProcessRequest, which
            // runs the normal page lifecycle and in turn calls FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
