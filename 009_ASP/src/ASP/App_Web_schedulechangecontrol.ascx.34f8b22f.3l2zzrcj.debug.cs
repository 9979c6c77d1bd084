/*
 * Builds the child controls of two user controls, one listing proposed schedule changes and one
 * listing logged events for a record, and stores each grid and data source in fields of their base
 * classes. In each, FrameworkInitialize calls the tree builder, which creates a DevExpress grid
 * first and then the ObjectDataSource the grid finds by ID when it binds. Small helper methods
 * apply column, pager and text settings by filling collections or settings objects the grid owns.
 * No select parameter has a default value, so each must be given a value before a select runs.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxGridView.Rendering;
    using DevExpress.Web.ASPxGridView.Export;
    
    
    /// <summary>
    /// Page-side half of the schedule change control: builds the grid of proposed changes and its
    /// data source into the fields declared on Vallanor.Controls.ScheduleChangeControl, so the base
    /// class can reach them by field.
    /// </summary>
    public class controls_schedulechangecontrol_ascx : Vallanor.Controls.ScheduleChangeControl {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_schedulechangecontrol_ascx() {
            // Ties the instance to the path of ScheduleChangeControl.ascx for path resolution.
            this.AppRelativeVirtualPath = "~/Controls/ScheduleChangeControl.ascx";
            if ((global::ASP.controls_schedulechangecontrol_ascx.@__initialized == false)) {
                global::ASP.controls_schedulechangecontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the running application is not the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Date column bound to DayDate; VisibleIndex 0 puts it first from the left, at a fixed 100
        /// pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            #line 7 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.FieldName = "DayDate";
            #line default
            #line 7 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.VisibleIndex = 0;
            #line default
            #line 7 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Description column, second from the left; no width is set, so its width follows the
        /// grid's layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control4() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            #line 8 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.FieldName = "Description";
            #line default
            #line 8 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.VisibleIndex = 1;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two columns to the grid's own collection in place; because AutoGenerateColumns
        /// is false these are the only columns shown, and any other field the source returns is not
        /// displayed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl2 = this.@__BuildControl__control3();
            #line 6 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl3 = this.@__BuildControl__control4();
            #line 6 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.Add(@__ctrl3);
            #line default
        }
        
        /// <summary>
        /// Twenty rows per page: for example, 45 proposed changes show as pages of 20, 20 and 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            #line 10 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.PageSize = 20;
            #line default
        }
        
        /// <summary>
        /// Text shown in place of data rows when the select returns no rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::DevExpress.Web.ASPxGridView.ASPxGridViewTextSettings @__ctrl) {
            #line 11 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.EmptyDataRow = "No changes";
            #line default
        }
        
        /// <summary>
        /// Creates the grid, assigns it to the base-class field, then fills its columns, pager and
        /// text settings through the helpers, each of which edits an object the grid owns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlChangeGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            this.ChangeGridView = @__ctrl;
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.ID = "ChangeGridView";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.AutoGenerateColumns = false;
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            // ChangeSource is resolved by ID when the grid binds, so it may be added after the
            // grid, but the two IDs must stay in step.
            @__ctrl.DataSourceID = "ChangeSource";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            // Takes the full width of its container.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            // AutoID gives the grid client IDs in the ctlNN style rather than the mode inherited
            // from its parent.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            this.@__BuildControl__control2(@__ctrl.Columns);
            #line default
            #line 9 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            this.@__BuildControl__control5(@__ctrl.SettingsPager);
            #line default
            #line 10 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            this.@__BuildControl__control6(@__ctrl.SettingsText);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Int32 parameter with no default; GetProposedChanges must take a parameter with this
        /// exact name, since ObjectDataSource matches parameters by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 13 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.Name = "inEmployeeID";
            #line default
            #line 13 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control8();
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
        }
        
        /// <summary>
        /// Creates the data source; ScheduleManager is named without a namespace, so it resolves
        /// only to a type whose full name is exactly that, and GetProposedChanges on it supplies
        /// the grid's rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlChangeSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            this.ChangeSource = @__ctrl;
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.ID = "ChangeSource";
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.SelectMethod = "GetProposedChanges";
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__ctrl.TypeName = "ScheduleManager";
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            this.@__BuildControl__control7(@__ctrl.SelectParameters);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid, a line break, the data source and another line break as direct children
        /// in render order; the data source produces no visible output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_schedulechangecontrol_ascx @__ctrl) {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl2 = this.@__BuildControlChangeGridView();
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl3 = this.@__BuildControlChangeSource();
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\ScheduleChangeControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
        }
        
        /// <summary>
        /// Runs before Init, so ChangeGridView and ChangeSource are set before base-class Init or
        /// Load code uses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace ASP {
    
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Vallanor.Data;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxGridView.Rendering;
    using DevExpress.Web.ASPxGridView.Export;
    
    
    /// <summary>
    /// Second control in this file: shows the event log of one record in a grid of five rows per
    /// page, with DataLogControl as the base class holding the grid and source fields.
    /// </summary>
    public class controls_datalogcontrol_ascx : Vallanor.Controls.DataLogControl {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_datalogcontrol_ascx() {
            // Ties the instance to the path of DataLogControl.ascx for path resolution.
            this.AppRelativeVirtualPath = "~/Controls/DataLogControl.ascx";
            if ((global::ASP.controls_datalogcontrol_ascx.@__initialized == false)) {
                global::ASP.controls_datalogcontrol_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::DevExpress.Web.ASPxEditors.DateEditProperties @__ctrl) {
            #line 9 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.DisplayFormatString = "";
            #line default
        }
        
        /// <summary>
        /// Date/Time column bound to EventDateTime and placed first from the left; its date-edit
        /// properties are set through the helper before the column is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            #line 7 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Caption = "Date/Time";
            #line default
            #line 7 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.FieldName = "EventDateTime";
            #line default
            #line 7 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.VisibleIndex = 0;
            #line default
            #line 8 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            this.@__BuildControl__control4(@__ctrl.PropertiesDateEdit);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// User column bound to EmployeeFullName, marked read-only for editing and placed second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control5() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Caption = "User";
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.FieldName = "EmployeeFullName";
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.ReadOnly = true;
            #line default
            #line 12 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.VisibleIndex = 1;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Event column bound to EventLabel, placed third.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control6() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            #line 13 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Caption = "Event";
            #line default
            #line 13 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.FieldName = "EventLabel";
            #line default
            #line 13 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.VisibleIndex = 2;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three columns in the same left-to-right order that their VisibleIndex values 0,
        /// 1 and 2 give.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl2 = this.@__BuildControl__control3();
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl3 = this.@__BuildControl__control5();
            #line 11 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Add(@__ctrl3);
            #line default
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl4 = this.@__BuildControl__control6();
            #line 11 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Add(@__ctrl4);
            #line default
        }
        
        /// <summary>
        /// Five rows per page: for example, 12 log entries give pages of 5, 5 and 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            #line 16 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.PageSize = 5;
            #line default
        }
        
        /// <summary>
        /// Creates the log grid, stores it in the base-class field, then fills its columns and
        /// pager settings through the helpers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlDataLogGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            this.DataLogGridView = @__ctrl;
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.ID = "DataLogGridView";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.AutoGenerateColumns = false;
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.DataSourceID = "DataLogSource";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            // KeyFieldName names the field that identifies each row, so EventLogID values must be
            // unique per row for the grid to tell rows apart across postbacks.
            @__ctrl.KeyFieldName = "EventLogID";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            this.@__BuildControl__control2(@__ctrl.Columns);
            #line default
            #line 15 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            this.@__BuildControl__control7(@__ctrl.SettingsPager);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// RecordTypeID and RecordID, the next parameter, have no defaults, so the record whose log
        /// is shown must be set before the select runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 21 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Name = "RecordTypeID";
            #line default
            #line 21 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 22 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Name = "RecordID";
            #line default
            #line 22 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// GetDataByDataLog is matched by these two parameter names, whatever their order here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control9();
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control10();
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.Add(@__ctrl3);
            #line default
        }
        
        /// <summary>
        /// Creates the log data source; the table adapter type is resolved from its full name, and
        /// GetDataByDataLog on it returns the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlDataLogSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            this.DataLogSource = @__ctrl;
            #line default
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.ID = "DataLogSource";
            #line default
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            #line default
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.SelectMethod = "GetDataByDataLog";
            #line default
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.ViewEventLogTableAdapter";
            #line default
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            this.@__BuildControl__control8(@__ctrl.SelectParameters);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid, a line break, the data source and two more line breaks as direct children
        /// in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_datalogcontrol_ascx @__ctrl) {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl2 = this.@__BuildControlDataLogGridView();
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            #line default
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl3 = this.@__BuildControlDataLogSource();
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line default
            #line 20 "d:\dev\vallanor\ola1\Vallanor\Controls\DataLogControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            #line default
        }
        
        /// <summary>
        /// Runs before Init, so DataLogGridView and DataLogSource are set before base-class Init or
        /// Load code uses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
