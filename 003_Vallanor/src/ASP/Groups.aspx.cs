/*
 * Builds the control tree of an employee-group page that sits inside a master page's content
 * holder. A MultiView holds two views. The first lists groups in a grid whose data source calls a
 * table adapter to select, insert, update and delete rows. The second pairs a member list with an
 * employee list, Add and Remove buttons, an employee picker, and Save and Cancel buttons.
 * FrameworkInitialize drives the work: it attaches a string resource, then builds the tree
 * top-down, each builder creating one control, storing it in the base-class field of the same
 * name, setting its properties and wiring base-class handlers.
 */
namespace ASP {
    
    
    /// <summary>
    /// groups_aspx 的类。
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    public class groups_aspx : global::Vallanor.Groups, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first instance has filled the two static fields below; later instances skip
        /// that work and reuse the stored values.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's string resource; FrameworkInitialize hands it to SetStringResourcePointer so
        /// that MemberView can take its leading markup from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the seven virtual paths listed in the constructor; every instance
        /// registers it through AddWrappedFileDependencies during FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public groups_aspx() {
            string[] dependencies;
            // The path is set on every instance, outside the static check, because it is
            // per-instance state.
            this.AppRelativeVirtualPath = "~/Groups.aspx";
            // Only a construction that finds the flag false reads the resource and builds the
            // dependency list.
            if ((global::ASP.groups_aspx.@__initialized == false)) {
                global::ASP.groups_aspx.@__stringResource = this.ReadStringResource();
                // Seven entries: the page, its master page and five user controls. Only Crumb and
                // EmployeePicker are created in this class, so the list names files the page
                // depends on, not controls built here.
                dependencies = new string[7];
                dependencies[0] = "~/Groups.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/EmployeePickerControl.ascx";
                dependencies[6] = "~/Controls/CrumbControl.ascx";
                global::ASP.groups_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both statics hold their values, so that an instance seeing the
                // flag already true finds the data in place.
                global::ASP.groups_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile; the cast succeeds only while the context's profile
        /// object is a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the running application object, so page code can reach members of
        /// global_asax without casting.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_crumbcontrol_ascx();
            // The base-class field is set at once, so page code reaches this instance through
            // Crumb.
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.DescriptionLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "Employee groups allow you to create named groups of employees that can be viewed i" +
                "n various lists and calendars.";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(70);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {

#line default
#line hidden
            @__ctrl.Text = "Rename";

#line default
#line hidden
            @__ctrl.Visible = true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {

#line default
#line hidden
            @__ctrl.Visible = true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewCommandColumn();

#line default
#line hidden
            @__ctrl.ShowInCustomizationForm = true;

#line default
#line hidden
            @__ctrl.VisibleIndex = 0;
            this.@__BuildControl__control4(@__ctrl.EditButton);
            this.@__BuildControl__control5(@__ctrl.DeleteButton);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {

#line default
#line hidden
            @__ctrl.IsRequired = true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control9(@__ctrl.RequiredField);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(global::DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {

#line default
#line hidden
            // MaxLength 50 limits what the editor accepts when a group is added or renamed.
            @__ctrl.MaxLength = 50;
            this.@__BuildControl__control8(@__ctrl.ValidationSettings);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control6() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

#line default
#line hidden
            @__ctrl.FieldName = "Description";

#line default
#line hidden
            @__ctrl.ShowInCustomizationForm = true;

#line default
#line hidden
            @__ctrl.VisibleIndex = 1;

#line default
#line hidden
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            this.@__BuildControl__control7(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control12() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();

#line default
#line hidden
            // TemplateControl is set to the page so that the handler names and data-binding calls
            // below resolve against this class.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "MemberLinkButton";

#line default
#line hidden
            // With view state off, CommandArgument and CommandName exist only after a DataBinding
            // pass in the current request has set them.
            @__ctrl.EnableViewState = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden
            // The literal child becomes the link's visible text.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Edit Members"));

#line default
#line hidden
            // The DataBinding handler fills the command values from the row being bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            // Removing the handler before adding it means one click never calls
            // MemberLinkButton_Command twice, even if this wiring ran again on the same control;
            // every event hookup in this class follows the same pattern.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.MemberLinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.MemberLinkButton_Command);
            return @__ctrl;
        }

        /// <summary>
        /// Copies the bound row's EmployeeGroupID into CommandArgument and its Description into
        /// CommandName, so MemberLinkButton_Command gets both the key and the display name from its
        /// event arguments. Eval reads the data item currently being bound. For example, a row with
        /// id 42 and description Nurses leaves the button with argument "42" and name "Nurses".
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;

#line default
#line hidden
            Container = ((global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(@__ctrl.BindingContainer));

#line default
#line hidden
            // Convert.ToString turns the integer key into its decimal text under the current
            // culture; a null value yields an empty string instead of throwing.
            @__ctrl.CommandArgument = System.Convert.ToString(this.Eval("EmployeeGroupID"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
            // CommandName carries the group's description text here, not a fixed command word, so
            // handlers must read it as data.
            @__ctrl.CommandName = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control12();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::DevExpress.Web.ASPxGridView.GridColumnEditFormSettings @__ctrl) {

#line default
#line hidden
            @__ctrl.Visible = global::DevExpress.Utils.DefaultBoolean.False;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control10() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();

#line default
#line hidden
            // CompiledTemplateBuilder wraps the builder method so the grid can call it once per
            // row, creating fresh controls each time.
            @__ctrl.DataItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.ShowInCustomizationForm = true;

#line default
#line hidden
            @__ctrl.VisibleIndex = 2;

#line default
#line hidden
            // EditFormSettings is owned by the column, so the helper only sets its visibility
            // flag.
            this.@__BuildControl__control13(@__ctrl.EditFormSettings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl1 = this.@__BuildControl__control3();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl2 = this.@__BuildControl__control6();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl3 = this.@__BuildControl__control10();

#line default
#line hidden
            @__ctrl.Add(@__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::DevExpress.Web.ASPxGridView.ASPxGridViewTextSettings @__ctrl) {

#line default
#line hidden
            @__ctrl.EmptyDataRow = "No groups defined";

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlGroupGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            this.GroupGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupGridView";

#line default
#line hidden
            @__ctrl.AutoGenerateColumns = false;

#line default
#line hidden
            // The grid looks up the ObjectDataSource with this ID when it binds, which happens
            // after the whole tree exists, so GroupSource being created after the grid causes no
            // problem.
            @__ctrl.DataSourceID = "GroupSource";

#line default
#line hidden
            // The row key is EmployeeGroupID. With GroupSource's format string original_{0}, the
            // key of a deleted or edited row is passed as original_EmployeeGroupID, the name the
            // Delete and Update parameter lists declare (there spelled with a capital O).
            @__ctrl.KeyFieldName = "EmployeeGroupID";
            this.@__BuildControl__control2(@__ctrl.Columns);
            this.@__BuildControl__control14(@__ctrl.SettingsText);
            // Each of the three row events goes to a base-class handler that runs before the grid
            // passes the change to GroupSource.
            @__ctrl.RowDeleting -= new DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.GroupGridView_RowDeleting);
            @__ctrl.RowDeleting += new DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.GroupGridView_RowDeleting);
            @__ctrl.RowInserting -= new DevExpress.Web.Data.ASPxDataInsertingEventHandler(this.GroupGridView_RowInserting);
            @__ctrl.RowInserting += new DevExpress.Web.Data.ASPxDataInsertingEventHandler(this.GroupGridView_RowInserting);
            @__ctrl.RowUpdating -= new DevExpress.Web.Data.ASPxDataUpdatingEventHandler(this.GroupGridView_RowUpdating);
            @__ctrl.RowUpdating += new DevExpress.Web.Data.ASPxDataUpdatingEventHandler(this.GroupGridView_RowUpdating);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "Original_EmployeeGroupID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control16();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "EmployeeID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "Description";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control18();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control19();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SessionParameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SessionParameter();

#line default
#line hidden
            @__ctrl.DefaultValue = "";

#line default
#line hidden
            @__ctrl.Name = "EmployeeID";

#line default
#line hidden
            @__ctrl.SessionField = "CurrentUserEmployeeID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.SessionParameter @__ctrl1 = this.@__BuildControl__control21();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "EmployeeID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "Description";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "Original_EmployeeGroupID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control23();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control24();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control25();

#line default
#line hidden
            @__ctrl.Add(@__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlGroupSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.GroupSource = @__ctrl;

#line default
#line hidden
            @__ctrl.ID = "GroupSource";

#line default
#line hidden
            @__ctrl.DeleteMethod = "Delete";

#line default
#line hidden
            @__ctrl.InsertMethod = "Insert";

#line default
#line hidden
            // Old values such as the row key are passed as original_ plus the field name, so the
            // key EmployeeGroupID arrives as original_EmployeeGroupID.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";

#line default
#line hidden
            @__ctrl.SelectMethod = "GetDataByEmployee";

#line default
#line hidden
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.EmployeeGroupsTableAdapter";

#line default
#line hidden
            @__ctrl.UpdateMethod = "Update";
            this.@__BuildControl__control15(@__ctrl.DeleteParameters);
            this.@__BuildControl__control17(@__ctrl.InsertParameters);
            this.@__BuildControl__control20(@__ctrl.SelectParameters);
            this.@__BuildControl__control22(@__ctrl.UpdateParameters);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View @__BuildControlGroupView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.GroupView = @__ctrl;

#line default
#line hidden
            @__ctrl.ID = "GroupView";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));

#line default
#line hidden
            global::ASP.controls_crumbcontrol_ascx @__ctrl1 = this.@__BuildControlCrumb();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlDescriptionLabel();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<br />\r\n\t\t\t<br />\r\n\t\t\t"));

#line default
#line hidden
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl3 = this.@__BuildControlGroupGridView();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl4 = this.@__BuildControlGroupSource();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControlGroupMemberList() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.GroupMemberList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GroupMemberList";

#line default
#line hidden
            @__ctrl.DataSourceID = "GroupMemberSource";

#line default
#line hidden
            @__ctrl.DataTextField = "EmployeeFullName";

#line default
#line hidden
            @__ctrl.DataValueField = "EmployeeID";
            // Font size, 300-pixel height, multiple selection and 200-pixel width match
            // EmployeeList, so the two lists line up on either side of the buttons.
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Point(10);
            @__ctrl.Height = global::System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "EmployeeGroupID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control27();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlGroupMemberSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.GroupMemberSource = @__ctrl;

#line default
#line hidden
            @__ctrl.ID = "GroupMemberSource";

#line default
#line hidden
            @__ctrl.OldValuesParameterFormatString = "original_{0}";

#line default
#line hidden
            @__ctrl.SelectMethod = "GetDataByGroup";

#line default
#line hidden
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeeGroupItemsTableAdapter";
            this.@__BuildControl__control26(@__ctrl.SelectParameters);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlAddButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.AddButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AddButton";

#line default
#line hidden
            @__ctrl.Text = "<- Add";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(75);
            // AutoID gives this button the client id built from its naming containers, whatever
            // mode the page uses.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;

#line default
#line hidden
            // The CSS paths and postfix give this button the PlasticBlue look, apart from the page
            // theme Aqua.
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";

#line default
#line hidden
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";

#line default
#line hidden
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.AddButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.AddButton_Command);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlRemoveButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.RemoveButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RemoveButton";

#line default
#line hidden
            @__ctrl.Text = "Remove";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(75);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;

#line default
#line hidden
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";

#line default
#line hidden
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";

#line default
#line hidden
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.RemoveButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.RemoveButton_Command);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox @__BuildControlEmployeeList() {
            global::System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListBox();
            this.EmployeeList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EmployeeList";

#line default
#line hidden
            @__ctrl.DataSourceID = "EmployeeSource";

#line default
#line hidden
            @__ctrl.DataTextField = "FullName";

#line default
#line hidden
            @__ctrl.DataValueField = "EmployeeID";
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Point(10);
            @__ctrl.Height = global::System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "SpecificEmployeeID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "ScopeID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "EmployeeID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "RecordID";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "ActiveOnly";

#line default
#line hidden
            // Boolean typing converts text such as "True" or "false" into a bool before the call.
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "IncludeMeWithReports";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();

#line default
#line hidden
            @__ctrl.Name = "ReportingGroupMembersOnly";

#line default
#line hidden
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control29();

#line default
#line hidden
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control30();

#line default
#line hidden
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control31();

#line default
#line hidden
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control32();

#line default
#line hidden
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control33();

#line default
#line hidden
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control34();

#line default
#line hidden
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control35();

#line default
#line hidden
            @__ctrl.Add(@__ctrl7);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlEmployeeSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.EmployeeSource = @__ctrl;

#line default
#line hidden
            @__ctrl.ID = "EmployeeSource";

#line default
#line hidden
            @__ctrl.OldValuesParameterFormatString = "original_{0}";

#line default
#line hidden
            @__ctrl.SelectMethod = "GetDataByScope";

#line default
#line hidden
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeeListTableAdapter";
            this.@__BuildControl__control28(@__ctrl.SelectParameters);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_employeepickercontrol_ascx @__BuildControlEmployeePicker() {
            global::ASP.controls_employeepickercontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_employeepickercontrol_ascx();
            this.EmployeePicker = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "EmployeePicker";

#line default
#line hidden
            @__ctrl.ShowAdminOptions = false;

#line default
#line hidden
            @__ctrl.ShowEmployeeList = false;

#line default
#line hidden
            @__ctrl.ShowMe = false;

#line default
#line hidden
            @__ctrl.ShowPublicOptions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlSaveButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SaveButton";

#line default
#line hidden
            @__ctrl.Text = "Save";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;

#line default
#line hidden
            @__ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";

#line default
#line hidden
            @__ctrl.CssPostfix = "Youthful";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";

#line default
#line hidden
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlCancelButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CancelButton";

#line default
#line hidden
            @__ctrl.Text = "Cancel";
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(100);

#line default
#line hidden
            // Validation is skipped, so the click posts back even when a validator on the page
            // would fail, for example an empty required Description.
            @__ctrl.CausesValidation = false;

#line default
#line hidden
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;

#line default
#line hidden
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";

#line default
#line hidden
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";

#line default
#line hidden
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View @__BuildControlMemberView() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.MemberView = @__ctrl;

#line default
#line hidden
            @__ctrl.ID = "MemberView";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden
            // The leading markup is a span of the page's string resource given by offset and
            // length. FrameworkInitialize must therefore attach the resource before the tree is
            // built. The later literals close the cells, the row and the table that this text
            // opens.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(298, 486, true));

#line default
#line hidden
            global::System.Web.UI.WebControls.ListBox @__ctrl1 = this.@__BuildControlGroupMemberList();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl2 = this.@__BuildControlGroupMemberSource();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td align=\"center\" style=\"padding-right: 20px; padding-left: 20px\">\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl3 = this.@__BuildControlAddButton();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl4 = this.@__BuildControlRemoveButton();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.ListBox @__ctrl5 = this.@__BuildControlEmployeeList();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl5);

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl6 = this.@__BuildControlEmployeeSource();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t&nbsp;</td>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::ASP.controls_employeepickercontrol_ascx @__ctrl7 = this.@__BuildControlEmployeePicker();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t<table style=\"width: 100%\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td align=\"right\">\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl8 = this.@__BuildControlSaveButton();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td align=\"right\" style=\"width: 1px\">\r\n\t\t\t\t\t\t"));

#line default
#line hidden
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl9 = this.@__BuildControlCancelButton();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t<br />\r\n\t\t"));

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMainMultiView() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MainMultiView = @__ctrl;
            // TemplateControl is set to the page because the MultiView is built inside a content
            // template rather than directly under the page.
            @__ctrl.TemplateControl = this;

#line default
#line hidden
            @__ctrl.ID = "MainMultiView";

#line default
#line hidden
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.View @__ctrl1 = this.@__BuildControlGroupView();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlMemberView();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));

#line default
#line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));

#line default
#line hidden
            global::System.Web.UI.WebControls.MultiView @__ctrl1 = this.@__BuildControlMainMultiView();

#line default
#line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.groups_aspx @__ctrl) {

#line default
#line hidden
            @__ctrl.Title = "";

#line default
#line hidden
            @__ctrl.MasterPageFile = "~/MasterPage.master";

#line default
#line hidden
            @__ctrl.Theme = "Aqua";
            // InitializeCulture runs before any content is built, so the page's culture is settled
            // before controls read culture-dependent values such as the CurrentCulture used in the
            // data-binding handler.
            this.InitializeCulture();
            // The content is not built now: AddContentTemplate stores a builder that the master
            // page calls when it fills MasterContentHolder.
            this.AddContentTemplate("MasterContentHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlMainContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

#line default
#line hidden
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

#line default
#line hidden
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.groups_aspx.@__stringResource, 0);

#line default
#line hidden
            // Builds this page's own tree by passing itself as the root.
            this.@__BuildControlTree(this);

#line default
#line hidden
            // Registers the shared dependency list built by the first constructor.
            this.AddWrappedFileDependencies(global::ASP.groups_aspx.@__fileDependencies);
            // ValidateInput turns on request validation, so form, query-string and cookie values
            // are checked for markup-like input when they are first read.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1653489676;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
