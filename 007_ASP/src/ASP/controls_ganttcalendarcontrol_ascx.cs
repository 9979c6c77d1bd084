/*
 * Builds the child controls of a Gantt calendar user control: a month calendar and an employee
 * picker side by side in a one-row HTML table, then a grid, an object data source feeding that
 * grid, and a rounded panel holding a hover tip. FrameworkInitialize calls __BuildControlTree,
 * which calls the __BuildControl* methods in markup order and appends each result, interleaved
 * with literal HTML, as a child of this control. Each top-level builder also stores its new
 * control in a field of the base class, so the base class's event handlers can reach it. The grid
 * gets rows through DataSourceID "GanttSource", and that source's MonthDate parameter reads the
 * calendar's VisibleDate, so the month shown on the calendar feeds the select call.
 */
namespace ASP {
    
    
    /// <summary>
    /// The base class must declare the fields assigned below (MonthPicker, EmployeePicker,
    /// GanttGridView, GanttSource, NotePanel) and every grid event handler wired in
    /// __BuildControlGanttGridView, or this class does not compile.
    /// </summary>
    public class controls_ganttcalendarcontrol_ascx : Vallanor.Controls.GanttCalendarControl {
        
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_ganttcalendarcontrol_ascx() {
            // ASP.NET uses this app-relative path as the control's location when it resolves
            // relative paths, such as ~/ URLs, inside the control.
            this.AppRelativeVirtualPath = "~/Controls/GanttCalendarControl.ascx";
            if ((ASP.controls_ganttcalendarcontrol_ascx.__initialized == false)) {
                ASP.controls_ganttcalendarcontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if Context.Profile is of a type other than
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// As with Profile, this cast throws if the running application instance is not of type
        /// global_asax.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxCalendar __BuildControlMonthPicker() {
            DevExpress.Web.ASPxEditors.ASPxCalendar @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxCalendar();
            // The field is set before any property is set, so once the tree is built, base-class
            // code sees the same instance through MonthPicker.
            this.MonthPicker = @__ctrl;
            // The skin is applied before the explicit settings below, so those settings override
            // any values that the theme skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID must stay "MonthPicker", because the MonthDate ControlParameter finds its
            // source control by this ID.
            @__ctrl.ID = "MonthPicker";
            // A change on the calendar posts back at once, so the next select reads the new
            // VisibleDate through the MonthDate parameter.
            @__ctrl.AutoPostBack = true;
            @__ctrl.HighlightToday = false;
            @__ctrl.HighlightWeekends = false;
            @__ctrl.ShowClearButton = false;
            @__ctrl.ShowDayHeaders = false;
            @__ctrl.ShowTodayButton = false;
            @__ctrl.ShowWeekNumbers = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(240D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.controls_employeepickercontrol_ascx __BuildControlEmployeePicker() {
            ASP.controls_employeepickercontrol_ascx @__ctrl;
            @__ctrl = new ASP.controls_employeepickercontrol_ascx();
            this.EmployeePicker = @__ctrl;
            // The nested user control is initialized against the page before its ID and properties
            // are set, so it has built its own child controls when these assignments reach it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "EmployeePicker";
            @__ctrl.IncludeMeWithReports = true;
            @__ctrl.ShowEmployeeList = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.ASPxGridView.ASPxGridViewBehaviorSettings @__ctrl) {
            @__ctrl.AllowDragDrop = false;
            @__ctrl.AllowGroup = false;
            @__ctrl.AllowSort = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(DevExpress.Web.ASPxPager.AllButtonProperties @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            // Each grid page shows 15 rows, and the pager's All button is made visible so that
            // every row can be shown on a single page.
            @__ctrl.PageSize = 15;
            this.__BuildControl__control4(@__ctrl.AllButton);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(DevExpress.Web.ASPxGridView.ASPxGridViewSettings @__ctrl) {
            // Adds a row of filter editors above the data rows; control6 and control7 then center
            // those filter cells both horizontally and vertically.
            @__ctrl.ShowFilterRow = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(DevExpress.Web.ASPxGridView.GridViewFilterCellStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(DevExpress.Web.ASPxGridView.GridViewStyles @__ctrl) {
            this.__BuildControl__control7(@__ctrl.FilterCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlGanttGridView() {
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.GanttGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GanttGridView";
            // This must equal the data source's ID, "GanttSource". KeyFieldName must name a column
            // in the table the select call returns, since rows are keyed by it.
            @__ctrl.DataSourceID = "GanttSource";
            @__ctrl.KeyFieldName = "EmployeeID";
            @__ctrl.CssClass = "formtable noborder";
            this.__BuildControl__control2(@__ctrl.SettingsBehavior);
            this.__BuildControl__control3(@__ctrl.SettingsPager);
            this.__BuildControl__control5(@__ctrl.Settings);
            this.__BuildControl__control6(@__ctrl.Styles);
            // Each handler is removed before it is added, so it stays attached once even if this
            // builder runs twice on the same grid. Removing a delegate that was never attached
            // does nothing.
            @__ctrl.DataBinding -= new System.EventHandler(this.GanttGridView_DataBinding);
            @__ctrl.DataBinding += new System.EventHandler(this.GanttGridView_DataBinding);
            @__ctrl.DataBound -= new System.EventHandler(this.GanttGridView_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GanttGridView_DataBound);
            @__ctrl.HtmlDataCellPrepared -= new DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler(this.GanttGridView_HtmlDataCellPrepared);
            @__ctrl.HtmlDataCellPrepared += new DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler(this.GanttGridView_HtmlDataCellPrepared);
            @__ctrl.HtmlRowPrepared -= new DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler(this.GanttGridView_HtmlRowPrepared);
            @__ctrl.HtmlRowPrepared += new DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler(this.GanttGridView_HtmlRowPrepared);
            @__ctrl.ClientLayout -= new DevExpress.Web.ASPxClasses.ASPxClientLayoutHandler(this.GanttGridView_ClientLayout);
            @__ctrl.ClientLayout += new DevExpress.Web.ASPxClasses.ASPxClientLayoutHandler(this.GanttGridView_ClientLayout);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            // Only the name and type are set here, with no DefaultValue and no source control.
            // Unless something assigns a value before the select runs, GetGanttTable receives null
            // for this argument, and the same holds for the next five parameters.
            @__ctrl.Name = "ScopeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecordID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ActiveOnly";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IncludeMeWithReports";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ReportingGroupMembersOnly";
            @__ctrl.Type = System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control15() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            // When the select runs, this parameter reads MonthPicker.VisibleDate and converts it
            // to DateTime. If the user moves the calendar to a later month, the next select gets a
            // date in that month as MonthDate.
            @__ctrl.ControlID = "MonthPicker";
            @__ctrl.Name = "MonthDate";
            @__ctrl.PropertyName = "VisibleDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl_control9 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl_control9);
            System.Web.UI.WebControls.Parameter __ctrl_control10 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl_control10);
            System.Web.UI.WebControls.Parameter __ctrl_control11 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl_control11);
            System.Web.UI.WebControls.Parameter __ctrl_control12 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl_control12);
            System.Web.UI.WebControls.Parameter __ctrl_control13 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl_control13);
            System.Web.UI.WebControls.Parameter __ctrl_control14 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl_control14);
            System.Web.UI.WebControls.ControlParameter __ctrl_control15 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl_control15);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlGanttSource() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.GanttSource = @__ctrl;
            @__ctrl.ID = "GanttSource";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // At select time, ObjectDataSource resolves the type named in TypeName and calls
            // GetGanttTable on it. That call runs on a new instance unless the method is static.
            @__ctrl.SelectMethod = "GetGanttTable";
            @__ctrl.TypeName = "Vallanor.Data.Adapters.GanttDataAdapter";
            // The seven select parameters are added to this source's SelectParameters collection.
            this.__BuildControl__control8(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPanel.PanelContent __BuildControl__control17() {
            DevExpress.Web.ASPxPanel.PanelContent @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPanel.PanelContent();
            // The panel content takes the page's skin before its literal child is added. Its only
            // child is the tip text below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__ctrl1.Text = "\r\n\t\t\t<b>TIP:</b> Hover over a colored day or icon to see its meaning.";
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(DevExpress.Web.ASPxPanel.PanelCollection @__ctrl) {
            // The content built in control17 becomes the panel's only item.
            DevExpress.Web.ASPxPanel.PanelContent __ctrl_control17 = this.__BuildControl__control17();
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(__ctrl_control17);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __BuildControlNotePanel() {
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel();
            this.NotePanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "NotePanel";
            @__ctrl.HeaderText = "Note!";
            // With the header hidden, the "Note!" header text is set but not shown, and only the
            // tip text is rendered.
            @__ctrl.ShowHeader = false;
            this.__BuildControl__control16(@__ctrl.PanelCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.controls_ganttcalendarcontrol_ascx @__ctrl) {
            // AddParsedSubObject appends children in call order, and that order is the render
            // order: the table holding the calendar and the picker, the grid, the data source, two
            // line breaks, then the note panel.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            // Opens a full-width table with no padding or spacing. The calendar goes in its first
            // cell and the employee picker in its second.
            @__ctrl1.Text = "\r\n<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t<tr>\r\n\t\t<td>\r\n\t\t\t";
            @__parser.AddParsedSubObject(@__ctrl1);
            DevExpress.Web.ASPxEditors.ASPxCalendar @__ctrl2 = this.__BuildControlMonthPicker();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl();
            @__ctrl3.Text = "\r\n\t\t</td>\r\n\t\t<td>\r\n\t\t\t";
            @__parser.AddParsedSubObject(@__ctrl3);
            ASP.controls_employeepickercontrol_ascx @__ctrl4 = this.__BuildControlEmployeePicker();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl();
            // Closes the second cell, the row and the table, so the grid is placed below the two
            // pickers.
            @__ctrl5.Text = "\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n";
            @__parser.AddParsedSubObject(@__ctrl5);
            DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl6 = this.__BuildControlGanttGridView();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl();
            @__ctrl7.Text = "\r\n";
            @__parser.AddParsedSubObject(@__ctrl7);
            // The data source is added after the grid. This still works because the grid finds its
            // source by ID when it binds, after the whole tree exists, not when it is added.
            System.Web.UI.WebControls.ObjectDataSource @__ctrl8 = this.__BuildControlGanttSource();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl();
            @__ctrl9.Text = "\r\n<br />\r\n<br />\r\n";
            @__parser.AddParsedSubObject(@__ctrl9);
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel @__ctrl10 = this.__BuildControlNotePanel();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl();
            @__ctrl11.Text = "\r\n";
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, and the child tree is built next. This happens before the
            // Init stage, so the fields set by the builders are already filled when the base
            // class's lifecycle handlers run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
