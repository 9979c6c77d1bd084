/*
 * Builds the control tree of the admin options page: a breadcrumb control, a description label, a
 * DevExpress grid of option rows, an ObjectDataSource that feeds the grid, and a navigation bar of
 * three actions. The grid's data source is a PagesTableAdapter whose GetDataByTag is called with
 * Tag1 "Options"; rows are grouped by Tag2, and each row shows a Tag3 number, a Path/Title link, a
 * Description and a TaskState checkbox. Each checkbox click posts back to StateBox_CheckedChanged,
 * and each action-bar click posts back to ActionBar_ItemClick. The constructor fills static state
 * the first time it runs. FrameworkInitialize then builds the page-level tree and registers the
 * master page's content template, and __BuildControlMainContent fills the MasterContentHolder
 * region later, when the master page instantiates it.
 */
using System;
using System.Web;
using System.IO;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.IO;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Vallanor;
    using Vallanor.Admin;
    using Vallanor.Controls;
    using Vallanor.Data;
    
    
    /// <summary>
    /// Page class for ~/Admin/Options.aspx. It derives from Vallanor.Admin.Options, which must declare
    /// the fields Crumb, DescriptionLabel, OptionsGridView, OptionSource and ActionBar and the
    /// handlers StateBox_CheckedChanged and ActionBar_ItemClick that this class assigns and wires.
    /// IRequiresSessionState gives the page read-write session access.
    /// </summary>
    public class admin_options_aspx : Vallanor.Admin.Options, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by all instances of this page: false until the first constructor has
        /// filled __stringResource and __fileDependencies, and later constructors skip that setup.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// String resource block read once by the first constructor and handed to every instance
        /// through SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the six files this page depends on, built once by the first constructor
        /// and registered on every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance; the static resource and dependency
        /// setup runs only while __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_options_aspx() {
            this.AppRelativeVirtualPath = "~/Admin/Options.aspx";
            if ((global::ASP.admin_options_aspx.__initialized == false)) {
                // Read before __initialized is set, so FrameworkInitialize on any later instance
                // finds the resource already loaded.
                global::ASP.admin_options_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array length of 6 has to match the number of paths assigned below; adding a
                // dependency without growing the array throws IndexOutOfRangeException.
                dependencies = new string [6];
                dependencies[0] = "~/Admin/Options.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                // The framework watches these six files, so a change to the page, its user
                // controls or the master page causes the page to be rebuilt.
                global::ASP.admin_options_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_options_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object; the cast throws InvalidCastException if
        /// the application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the breadcrumb user control and stores it in the inherited Crumb field so the
        /// base page can reach it by that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.controls_crumbcontrol_ascx @__BuildControlCrumb() {
            global::ASP.controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new global::ASP.controls_crumbcontrol_ascx();
            // The field is assigned before InitializeAsUserControl runs, so the base page's
            // reference and the control in the tree are the same object.
            this.Crumb = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the instruction label, stores it in the inherited DescriptionLabel field and
        /// applies the page theme's skin before setting its own properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.DescriptionLabel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DescriptionLabel";
            // Static instruction text; it reads correctly only while the grid keeps its rows
            // sorted in setup order and the checkbox column stays visible.
            @__ctrl.Text = "First-time users should configure the options below in the order presented. Use " +
                "the setup checkboxes to track which items you have completed.";
            // The label takes 70 percent of its container's width, leaving the rest of the line
            // empty.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70F, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grouping column on Tag2: rows with the same Tag2 value appear together under one group
        /// row, and the caption is a single space so the group row shows no label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control3() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.Caption = " ";
            @__ctrl.FieldName = "Tag2";
            @__ctrl.VisibleIndex = 0;
            // GroupIndex 0 makes Tag2 the first and only grouping level; together with
            // AutoExpandAllGroups every group is shown open.
            @__ctrl.GroupIndex = 0;
            @__ctrl.ShowInCustomizationForm = true;
            // Groups are ordered by Tag2 ascending, so for example a group "Accounts" comes before
            // "System Maintenance".
            @__ctrl.SortIndex = 0;
            @__ctrl.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates one StateBox checkbox for a grid row; each row gets its own instance because the
        /// template builder calls this method once per data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control6() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StateBox";
            // AutoPostBack makes every click submit the form at once, so StateBox_CheckedChanged
            // runs on the same round trip as the click.
            @__ctrl.AutoPostBack = true;
            // With view state off, the checkbox does not keep its state between requests; its
            // Checked value on each render comes from __DataBinding__control6.
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            // Removing the handler before adding it means StateBox_CheckedChanged is attached at
            // most once to this checkbox.
            @__ctrl.CheckedChanged -= new System.EventHandler(this.StateBox_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.StateBox_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a grid row binds its checkbox; each Eval reads a field of the row currently
        /// being bound.
        /// </summary>
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            Container = ((DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(@__ctrl.BindingContainer));
            // The unboxing cast requires TaskState to hold a bool; a null value or any other type
            // makes binding throw.
            @__ctrl.Checked = ((bool)(this.Eval("TaskState")));
            // Stores the row's PageID, formatted with the current culture, in ValidationGroup, so
            // the key is readable from the checkbox itself; for example PageID 12 gives "12".
            @__ctrl.ValidationGroup = System.Convert.ToString(this.Eval("PageID"), System.Globalization.CultureInfo.CurrentCulture);
            // Hides the checkbox only when Tag2 is exactly "System Maintenance"; the comparison is
            // ordinal and case-sensitive, so "system maintenance" still shows a checkbox, and a
            // null Tag2 makes ToString throw.
            @__ctrl.Visible = ((this.Eval("Tag2").ToString() != "System Maintenance"));
        }
        
        /// <summary>
        /// Template body for the State column: called once per data row with that row's cell
        /// container, it adds whitespace literals around a new StateBox checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t"));
            
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
        }
        
        /// <summary>
        /// Centers the contents of State column cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// State column: it has no FieldName, so its cells show only what the template in
        /// __BuildControl__control5 produces, one checkbox per row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control4() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The template is stored as a builder, so the grid can run it again for every row it
            // renders.
            @__ctrl.DataItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.Caption = "State";
            @__ctrl.VisibleIndex = 1;
            this.@__BuildControl__control7(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Number column showing Tag3 for each row, centered; its caption "#" never shows because
        /// column headers are hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control8() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.Caption = "#";
            // Tag3 is bound as a text column, so it displays as stored and does not affect row
            // order.
            @__ctrl.FieldName = "Tag3";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control9(@__ctrl.CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the option link text a fixed RGB color of 52, 109, 173.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(DevExpress.Web.ASPxEditors.EditStyleBase @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(109)))), ((int)(((byte)(173)))));
        }
        
        /// <summary>
        /// Link display settings: the link text comes from the row's Title field, while the URL
        /// comes from the column's FieldName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(DevExpress.Web.ASPxEditors.HyperLinkProperties @__ctrl) {
            @__ctrl.TextField = "Title";
            this.@__BuildControl__control12(@__ctrl.Style);
        }
        
        /// <summary>
        /// Option column: each row shows a hyperlink whose URL is the row's Path and whose text is
        /// its Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn @__BuildControl__control10() {
            DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn();
            @__ctrl.Caption = "Option";
            @__ctrl.FieldName = "Path";
            @__ctrl.VisibleIndex = 3;
            this.@__BuildControl__control11(@__ctrl.PropertiesHyperLinkEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Description column with no caption; the missing caption does not matter because column
        /// headers are hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control13() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.FieldName = "Description";
            @__ctrl.ShowInCustomizationForm = true;
            @__ctrl.VisibleIndex = 4;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five grid columns; the order of Add calls matches their VisibleIndex values 0
        /// to 4, so the grouping column comes first and Description last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.ASPxGridView.GridViewDataHyperLinkColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Opens every group when the grid binds, so each Tag2 group shows its rows without a
        /// click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(DevExpress.Web.ASPxGridView.ASPxGridViewBehaviorSettings @__ctrl) {
            @__ctrl.AutoExpandAllGroups = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(DevExpress.Web.ASPxPager.AllButtonProperties @__ctrl) {
            @__ctrl.Text = "All";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(DevExpress.Web.ASPxPager.NextButtonProperties @__ctrl) {
            @__ctrl.Text = "Next >";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(DevExpress.Web.ASPxPager.PrevButtonProperties @__ctrl) {
            @__ctrl.Text = "< Prev";
        }
        
        /// <summary>
        /// Sets the pager's All, Next and Prev button captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            this.@__BuildControl__control16(@__ctrl.AllButton);
            this.@__BuildControl__control17(@__ctrl.NextPageButton);
            this.@__BuildControl__control18(@__ctrl.PrevPageButton);
        }
        
        /// <summary>
        /// Plain grid look: no grid lines, no column headers and no group expand buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(DevExpress.Web.ASPxGridView.ASPxGridViewSettings @__ctrl) {
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            // With headers hidden, users cannot sort or regroup by clicking headers, so the Tag2
            // grouping and ordering set on the first column stay in force.
            @__ctrl.ShowColumnHeaders = false;
            @__ctrl.ShowGroupButtons = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(DevExpress.Web.ASPxEditors.ProgressBarStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25F, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Sets the grid's progress bar editor style to 25 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(DevExpress.Web.ASPxGridView.GridViewEditorStyles @__ctrl) {
            this.@__BuildControl__control21(@__ctrl.ProgressBar);
        }
        
        /// <summary>
        /// Creates the options grid, stores it in the inherited OptionsGridView field and
        /// configures its columns, behavior, pager, display settings and editor styles in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlOptionsGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.OptionsGridView = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OptionsGridView";
            @__ctrl.AutoGenerateColumns = false;
            // DataSourceID must equal the ID given to the ObjectDataSource; renaming either one
            // alone leaves the grid unable to find its data.
            @__ctrl.DataSourceID = "OptionSource";
            // PageID is the row key, the same field the data source passes as Original_PageID on
            // update and delete.
            @__ctrl.KeyFieldName = "PageID";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            this.@__BuildControl__control2(@__ctrl.Columns);
            this.@__BuildControl__control14(@__ctrl.SettingsBehavior);
            this.@__BuildControl__control15(@__ctrl.SettingsPager);
            this.@__BuildControl__control19(@__ctrl.Settings);
            this.@__BuildControl__control20(@__ctrl.StylesEditors);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single delete parameter carrying the key of the row being deleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_PageID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete parameters: only Original_PageID, so the adapter's Delete is expected to take one
        /// Int32 argument of that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PageID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Path";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Title";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ParentPageID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ImagePath";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "MinUserRoleID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Tag1";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Tag2";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Tag3";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TaskState";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        /// <summary>
        /// Insert parameters in field order PageID, Path, Title, ParentPageID, ImagePath,
        /// MinUserRoleID, Tag1, Tag2, Tag3, Description, TaskState; ObjectDataSource picks the
        /// Insert overload on the adapter by these names and their count, so renaming one here
        /// needs a matching method parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.Parameter @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Select parameter Tag1 whose DefaultValue is "Options".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            // As a plain Parameter with no control, query or session source, it supplies this
            // default, so GetDataByTag receives "Options" unless code changes the value before the
            // select.
            @__ctrl.DefaultValue = "Options";
            @__ctrl.Name = "Tag1";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Path";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Title";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control41() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ParentPageID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control42() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ImagePath";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "MinUserRoleID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control44() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Tag1";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control45() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Tag2";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control46() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Tag3";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control47() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control48() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TaskState";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control49() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_PageID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Update parameters: the same ten data fields as insert, without PageID, followed by
        /// Original_PageID, which identifies the row being changed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.Parameter @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Creates the data source, stores it in the inherited OptionSource field and points its
        /// select, insert, update and delete operations at methods of PagesTableAdapter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlOptionSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.OptionSource = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "OptionSource";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            // Old values reach the adapter with the prefix "original_", which is how the key of
            // the edited or deleted row arrives as Original_PageID.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Rows are fetched with GetDataByTag, filtered by the single Tag1 select parameter.
            @__ctrl.SelectMethod = "GetDataByTag";
            @__ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.PagesTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            this.@__BuildControl__control22(@__ctrl.DeleteParameters);
            this.@__BuildControl__control24(@__ctrl.InsertParameters);
            this.@__BuildControl__control36(@__ctrl.SelectParameters);
            this.@__BuildControl__control38(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Action item named Hide; the Name is what lets the click handler tell items apart, and
        /// Text is what users see.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxNavBar.NavBarItem @__BuildControl__control53() {
            DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Name = "Hide";
            @__ctrl.Text = "Hide setup checkboxes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxNavBar.NavBarItem @__BuildControl__control54() {
            DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Name = "Show";
            @__ctrl.Text = "Show setup checkboxes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxNavBar.NavBarItem @__BuildControl__control55() {
            DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Name = "Reset";
            @__ctrl.Text = "Reset all setup checkboxes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Hide, Show and Reset items; the order of Add calls is the order in which they
        /// are listed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(DevExpress.Web.ASPxNavBar.NavBarItemCollection @__ctrl) {
            DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// The single action group, titled "On This Page", with its items shown as a bulleted list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxNavBar.NavBarGroup @__BuildControl__control51() {
            DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxNavBar.NavBarGroup();
            @__ctrl.ItemBulletStyle = DevExpress.Web.ASPxNavBar.ItemBulletStyle.BulletedList;
            @__ctrl.Text = "On This Page";
            this.@__BuildControl__control52(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(DevExpress.Web.ASPxNavBar.NavBarGroupCollection @__ctrl) {
            DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Puts 10 pixels of padding inside the action group's content area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(DevExpress.Web.ASPxClasses.Paddings @__ctrl) {
            @__ctrl.Padding = new System.Web.UI.WebControls.Unit(10F, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(DevExpress.Web.ASPxNavBar.GroupContentStyle @__ctrl) {
            this.@__BuildControl__control57(@__ctrl.Paddings);
        }
        
        /// <summary>
        /// Creates the action bar, stores it in the inherited ActionBar field, fills its one group
        /// and hides expand buttons so the group cannot be collapsed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxNavBar.ASPxNavBar @__BuildControlActionBar() {
            DevExpress.Web.ASPxNavBar.ASPxNavBar @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxNavBar.ASPxNavBar();
            this.ActionBar = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActionBar";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.ShowExpandButtons = false;
            this.@__BuildControl__control50(@__ctrl.Groups);
            this.@__BuildControl__control56(@__ctrl.GroupContentStyle);
            // Removing before adding means ActionBar_ItemClick is attached at most once, so each
            // item click runs the handler exactly once.
            @__ctrl.ItemClick -= new DevExpress.Web.ASPxNavBar.NavBarItemEventHandler(this.ActionBar_ItemClick);
            @__ctrl.ItemClick += new DevExpress.Web.ASPxNavBar.NavBarItemEventHandler(this.ActionBar_ItemClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the MasterContentHolder region: breadcrumb, description label, then a table whose
        /// left cell holds the grid and its data source and whose right cell holds the action bar;
        /// controls render in the order they are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlMainContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            
            global::ASP.controls_crumbcontrol_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlCrumb();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlDescriptionLabel();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            // Opens the layout table; the grid and the data source must both be added inside this
            // cell, before the literal that closes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t<table class=\"formtable\" style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t\t<td>\r\n\t\t\t\t"));
            
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl3;
            @__ctrl3 = this.@__BuildControlOptionsGridView();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlOptionSource();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td align=\"right\">\r\n\t\t\t\t"));
            
            DevExpress.Web.ASPxNavBar.ASPxNavBar @__ctrl5;
            @__ctrl5 = this.@__BuildControlActionBar();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n"));
        }
        
        /// <summary>
        /// Sets the page title, master page and theme, then registers the MasterContentHolder
        /// content template; the page itself holds only a newline literal, because all visible
        /// content lives in that template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.admin_options_aspx @__ctrl) {
            
            @__ctrl.Title = "";
            
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            
            // The Aqua theme supplies the skins that ApplyStyleSheetSkin applies to each control
            // as it is created.
            @__ctrl.Theme = "Aqua";
            
            // Culture is initialized before any content is built, so culture-sensitive formatting
            // in the page, such as the PageID conversion, uses it.
            this.InitializeCulture();
            // The name "MasterContentHolder" must match a ContentPlaceHolder ID in
            // MasterPage.master, or the framework throws when it joins the page to its master.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlMainContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters: the base setup runs first, then the string resources are attached before
        /// the tree that may read them, then the file dependencies are registered, and finally
        /// request validation is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.admin_options_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.admin_options_aspx.__fileDependencies);
            // Turns on request validation, so form, query string and cookie values that look like
            // markup make the request throw HttpRequestValidationException when they are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page reports the same value; the
        /// framework uses it when it checks posted view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1847600325;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the page life cycle, including
        /// FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
