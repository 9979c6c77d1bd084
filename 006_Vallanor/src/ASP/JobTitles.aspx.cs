/*
 * Builds the administration page for maintaining job titles: a breadcrumb, a description label, a
 * grid and an object data source that reads and writes job titles through a table adapter. The
 * first instance constructed fills shared static state, the string resource and the wrapped file
 * dependency list, which every instance then reuses. FrameworkInitialize assembles the control
 * tree and places the content into the master page's "MasterContentHolder" placeholder. The grid
 * is bound to the data source by ID. The data source maps grid edits, inserts and deletes onto
 * adapter methods with typed parameters, passing original values so writes can be checked against
 * what was read.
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
    using global::Vallanor.Data;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxGridView;
         
    
    
    /// <summary>
    /// Page handler that extends Vallanor.Admin.JobTitles; implementing IRequiresSessionState gives
    /// requests to this page read-write access to session state.
    /// </summary>
    public class admin_jobtitles_aspx : Vallanor.Admin.JobTitles, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once an instance has loaded the shared resource and dependency list, so
        /// instances created after that skip the work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by all instances; read once in the constructor and handed to
        /// SetStringResourcePointer on every initialization.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the six dependency paths listed in the constructor, attached to each
        /// instance during FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Typed view of the request's profile; the explicit cast throws InvalidCastException if
        /// the context holds a profile of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object, cast to global_asax in the same way and
        /// failing the same way on a mismatch.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the breadcrumb user control, stores it in the inherited Crumb field, initializes
        /// it against the page and only then gives it the ID "Crumb".
        /// </summary>
        private controls_crumbcontrol_ascx @__BuildControlCrumb() {
            
            controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = new controls_crumbcontrol_ascx();
            this.Crumb = (@__ctrl);
            @__ctrl.InitializeAsUserControl(Page);
            
            @__ctrl.ID = "Crumb";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the description label, stores it in the DescriptionLabel field and applies the
        /// page's style sheet skin before setting its own ID, text and width.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlDescriptionLabel() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.DescriptionLabel = (@__ctrl);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            
            @__ctrl.ID = "DescriptionLabel";
            @__ctrl.Text = "Job titles can be assigned to employees and optionally displayed in the employee" +
                " directory.";
            // Width is 70 percent of the containing element rather than a fixed size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the grid's edit button; the next method does the same for the delete button.
        /// </summary>
        private void @__BuildControl__control4(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            @__ctrl.Visible = true;
        }
        
        private void @__BuildControl__control5(DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            
            @__ctrl.Visible = true;
        }
        
        /// <summary>
        /// Command column in the first visible position, carrying the row edit and delete buttons
        /// set up by the two methods above.
        /// </summary>
        private DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control3() {
            
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            @__ctrl.VisibleIndex = 0;
            this.@__BuildControl__control4(@__ctrl.EditButton);
            this.@__BuildControl__control5(@__ctrl.DeleteButton);
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box column bound to the Active field, shown second.
        /// </summary>
        private DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__BuildControl__control6() {
            
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            @__ctrl.FieldName = "Active";
            @__ctrl.VisibleIndex = 1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Marks the edited value as required, so an empty description fails validation in the
        /// editor.
        /// </summary>
        private void @__BuildControl__control10(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            
            @__ctrl.IsRequired = true;
        }
        
        private void @__BuildControl__control9(DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            
            this.@__BuildControl__control10(@__ctrl.RequiredField);
        }
        
        /// <summary>
        /// Caps description input at 50 characters and attaches the required-field rule through the
        /// validation settings chain.
        /// </summary>
        private void @__BuildControl__control8(DevExpress.Web.ASPxEditors.TextBoxProperties @__ctrl) {
            
            @__ctrl.MaxLength = 50;
            this.@__BuildControl__control9(@__ctrl.ValidationSettings);
        }
        
        /// <summary>
        /// Text column bound to Description, shown third; its editor properties carry the length
        /// limit and the required rule.
        /// </summary>
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control7() {
            
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.FieldName = "Description";
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control8(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three columns in display order: commands, Active, Description. Automatic column
        /// generation is turned off on the grid, so the columns are defined here.
        /// </summary>
        private void @__BuildControl__control2(DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            
            DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the grid, stores it in the TitleGridView field, applies the style sheet skin,
        /// then sets its binding, key and columns.
        /// </summary>
        private DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlTitleGridView() {
            
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.TitleGridView = (@__ctrl);
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            
            @__ctrl.ID = "TitleGridView";
            @__ctrl.AutoGenerateColumns = false;
            // Refers to the data source by its ID string; it has to match the ID "TitleSource"
            // given to the ObjectDataSource built further down.
            @__ctrl.DataSourceID = "TitleSource";
            // JobTitleID is the row key the grid uses to identify a row for edit and delete, even
            // though no column displays it.
            @__ctrl.KeyFieldName = "JobTitleID";
            this.@__BuildControl__control2(@__ctrl.Columns);
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_JobTitleID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Active";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete receives only original values: the key, Active and Description as they were read.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Active";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Insert receives only the new Active and Description values; no key is passed.
        /// </summary>
        private void @__BuildControl__control15(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Active";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_JobTitleID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Active";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Update receives the new Active and Description, followed by the three original values,
        /// so the adapter can match the stored row on every field.
        /// </summary>
        private void @__BuildControl__control18(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Creates the object data source the grid binds to, pointing it at the job titles table
        /// adapter type and naming its select, insert, update and delete methods.
        /// </summary>
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlTitleSource() {
            
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.TitleSource = (@__ctrl);
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ID = "TitleSource";
            // CompareAllValues makes the data source pass the old value of every field, not just
            // the key, to update and delete.
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            // Old values take the prefix "original_", and the parameters named
            // Original_JobTitleID, Original_Active and Original_Description follow that pattern.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Rows shown in the grid come from GetDataByEditable.
            @__ctrl.SelectMethod = "GetDataByEditable";
            @__ctrl.TypeName = "Vallanor.Data.OrgDataTableAdapters.JobTitlesTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            // The declared types convert posted values before they reach the adapter: Int32 for
            // the key, Boolean for Active and String for Description.
            this.@__BuildControl__control11(@__ctrl.DeleteParameters);
            this.@__BuildControl__control15(@__ctrl.InsertParameters);
            this.@__BuildControl__control18(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content template by interleaving literal line breaks and spacing with the
        /// breadcrumb, label, grid and data source. The order of the AddParsedSubObject calls is
        /// the order in which they render.
        /// </summary>
        private void @__BuildControlMainContent(System.Web.UI.Control @__parser) {
            System.Web.UI.IParserAccessor @__parser1;
            @__parser1 = ((System.Web.UI.IParserAccessor)(@__parser));
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            controls_crumbcontrol_ascx @__ctrl;
            @__ctrl = this.@__BuildControlCrumb();
            @__parser1.AddParsedSubObject(@__ctrl);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlDescriptionLabel();
            @__parser1.AddParsedSubObject(@__ctrl1);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n&nbsp;"));
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlTitleGridView();
            @__parser1.AddParsedSubObject(@__ctrl2);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControlTitleSource();
            @__parser1.AddParsedSubObject(@__ctrl3);
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the page title to empty, picks the master page and the "Aqua" theme, and runs
        /// culture setup. The master page file and theme must be in place before the PreInit stage
        /// ends, and this runs earlier than that.
        /// </summary>
        private void @__BuildControlTree(admin_jobtitles_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.Theme = "Aqua";
            @__ctrl.InitializeCulture();
            // The template method runs when the master page instantiates the "MasterContentHolder"
            // placeholder, not at this call.
            @__ctrl.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__ctrl.@__BuildControlMainContent)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs base setup, then points at the shared string resource, builds the control tree,
        /// attaches the file dependencies and finally turns on request validation.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.admin_jobtitles_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.admin_jobtitles_aspx.@__fileDependencies);
            // Enables validation of form, query string and cookie values, so potentially dangerous
            // input raises an exception when that data is read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        public override int GetTypeHashCode() {
            return 2145368900;
        }
        
        /// <summary>
        /// Passes the request straight to the base page handling.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Records the page's virtual path on every instance. The static fields are filled only
        /// while the initialized flag is still false.
        /// </summary>
        public admin_jobtitles_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Admin/JobTitles.aspx";
            if ((ASP.admin_jobtitles_aspx.@__initialized == false)) {
                ASP.admin_jobtitles_aspx.@__stringResource = this.ReadStringResource();
                // Lists six paths: this page, a control under Admin/Controls, two controls under
                // Controls, the master page and the breadcrumb control.
                dependencies = new string[6];
                dependencies[0] = "~/Admin/JobTitles.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                ASP.admin_jobtitles_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.admin_jobtitles_aspx.@__initialized = true;
            }
        }
    }
}
