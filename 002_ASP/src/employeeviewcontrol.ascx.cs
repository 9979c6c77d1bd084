/*
 * Builds the whole control tree of the employee view user control. A single MultiView holds two
 * views. The first view contains a summary table, hidden policy-history grids and help box, an
 * action navigation bar, a calendar, two tab strips, and history and time-balance panels. The
 * second view contains schedule-change, validation and workflow-button user controls.
 * FrameworkInitialize builds the tree only after pointing the control at a string resource, which
 * the first constructed instance reads into a static field and from which some literal markup is
 * later cut by offset and length. Builders for controls with an ID store each new instance in the
 * inherited member of that name and return it to a parent builder, which adds it between literal
 * HTML fragments. The event handlers wired here are inherited members.
 */
namespace ASP {
    
    
    /// <summary>
    /// controls_employeeviewcontrol_ascx 的源代码。
    /// </summary>
    public class controls_employeeviewcontrol_ascx : global::Vallanor.Controls.EmployeeViewControl {
        
        /// <summary>
        /// Becomes true once the shared string resource has been read, so every later instance
        /// skips ReadStringResource and reuses the static value instead of loading it again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource object that the first instance loads. It is static, so every instance
        /// in the same AppDomain hands the same object to SetStringResourcePointer, and
        /// CreateResourceBasedLiteralControl then cuts markup slices out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Records which markup file this instance stands for, then loads the string resource only
        /// if no earlier instance has already done so.
        /// </summary>
        public controls_employeeviewcontrol_ascx() {
            // The leading "~" marks the application root, so the path stays the same wherever the
            // application is mounted.
            this.AppRelativeVirtualPath = "~/Controls/EmployeeViewControl.ascx";
            if ((global::ASP.controls_employeeviewcontrol_ascx.@__initialized == false)) {
                // The resource is stored before the flag is raised, so whenever __initialized
                // reads true the resource field has already been filled.
                global::ASP.controls_employeeviewcontrol_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.controls_employeeviewcontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the request's profile to DefaultProfile. A null profile comes back as
                // null, and a profile of any other type throws InvalidCastException when this
                // getter is read.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Casts the request's application object to global_asax. A null value passes
                // through as null, and any other application type throws InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the employee number label and stores it in the inherited EmployeeNumberLabel
        /// member so base-class code can reach it, then gives it the ID used in the summary table.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlEmployeeNumberLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.EmployeeNumberLabel = @__ctrl;
            // Applies the page's stylesheet-theme skin before the ID and any other properties are
            // set, so values assigned after this call win over the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EmployeeNumberLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the department value label for the summary table and exposes it through the
        /// inherited DepartmentLabel member. It follows the same create, store, skin and ID
        /// sequence as the other labels.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlDepartmentLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.DepartmentLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DepartmentLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the calendar hyperlink in the first summary row. It has a fixed target page and
        /// a bracketed placeholder as its child content.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink __BuildControlCalendarLink() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.CalendarLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarLink";
            // The "~" prefix is resolved against the application root when the link renders, so
            // the target does not depend on this control's folder.
            @__ctrl.NavigateUrl = "~/Closures.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The bracketed text is added as a child literal rather than through Text. A HyperLink
            // with empty Text renders its child controls as the link content, so setting Text
            // later replaces this placeholder.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[CalendarLink]"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the full-name value label for the second summary row and exposes it through the
        /// inherited FullNameLabel member.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlFullNameLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.FullNameLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FullNameLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the manager value label for the second summary row and exposes it through the
        /// inherited ManagerLabel member.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlManagerLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.ManagerLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ManagerLabel";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the schedule hyperlink that closes the second summary row, with the same
        /// placeholder-child pattern as the calendar link.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink __BuildControlScheduleLink() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.ScheduleLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ScheduleLink";
            // Points to the same page as TeleworkLink, so the two links differ only in their ID,
            // placeholder text and table cell.
            @__ctrl.NavigateUrl = "~/WorkSchedule.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[ScheduleLink]"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the start-date value label for the third summary row and exposes it through the
        /// inherited StartDateLabel member.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlStartDateLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.StartDateLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StartDateLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the job-title value label for the third summary row and exposes it through the
        /// inherited JobTitleLabel member.
        /// </summary>
        private global::System.Web.UI.WebControls.Label __BuildControlJobTitleLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.JobTitleLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "JobTitleLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the telework hyperlink in the last summary cell. It targets the same page as
        /// ScheduleLink and uses a bracketed placeholder as its child content.
        /// </summary>
        private global::System.Web.UI.WebControls.HyperLink __BuildControlTeleworkLink() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.TeleworkLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TeleworkLink";
            @__ctrl.NavigateUrl = "~/WorkSchedule.aspx";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("[TeleworkLink]"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "My Information" box as one HTML table of three rows. Each row holds three
        /// caption/value pairs: Employee #, Department and Calendar; then Full Name, Manager and
        /// Schedule; then Start Date, Job Title and Telework. The nine value controls come from the
        /// builders above.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlSummaryPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.SummaryPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SummaryPanel";
            // Setting GroupingText makes the Panel render as a fieldset, with this text as its
            // legend around the table.
            @__ctrl.GroupingText = "My Information";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Children render in the order they are added. Each literal closes the previous value
            // cell and opens the next one, so the fixed 75px caption widths are only set in the
            // first row and the browser carries them down the columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table class=\"formtable grouptable\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 75px\">\r\n\t\t\t\t\t\t\t\t\tEmployee #:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            // The label is built and stored in its inherited member before being placed in the
            // panel, so the base class can reach it even though it sits deep in the tree.
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlEmployeeNumberLabel();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 75px\">\r\n\t\t\t\t\t\t\t\t\tDepartment:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlDepartmentLabel();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\" style=\"width: 75px\">\r\n\t\t\t\t\t\t\t\t\tCalendar:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            // The calendar link takes the third value cell of the first row, right after the
            // Calendar caption written by the preceding literal.
            global::System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControlCalendarLink();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            // This literal closes the first row and opens the second. Adding or removing a value
            // control means merging or splitting these fragments so every td and tr stays
            // balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tFull Name:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlFullNameLabel();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tManager:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlManagerLabel();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tSchedule:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.HyperLink __ctrl6 = this.__BuildControlScheduleLink();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            // Closes the second row and opens the third, which starts with the Start Date caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tStart Date:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlStartDateLabel();
            
            @__parser.AddParsedSubObject(__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tJob Title:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControlJobTitleLabel();
            
            @__parser.AddParsedSubObject(__ctrl8);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\t\t\t\t\tTelework:\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t"));
            
            // The telework link fills the final cell, and the next literal closes that cell, the
            // row and the table.
            global::System.Web.UI.WebControls.HyperLink __ctrl9 = this.__BuildControlTeleworkLink();
            
            @__parser.AddParsedSubObject(__ctrl9);
            
            // This fragment must stay last, because it closes the table opened by the first
            // literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a panel whose only content is a non-breaking space. MainView places it between
        /// the summary box and the policy panel to keep vertical space between them.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlSpacerPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.SpacerPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SpacerPanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t&nbsp;"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Date column for the schedule grid, bound to the Effective field and placed first by
        /// VisibleIndex 0.
        /// </summary>
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            @__ctrl.FieldName = "Effective";
            @__ctrl.VisibleIndex = 0;
            // Unit.Parse turns "1px" into a pixel Unit of value 1 for this column's width.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("1px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Text column captioned Policy and bound to WorkSchedulePolicy. Its VisibleIndex of 1
        /// places it right after the date column.
        /// </summary>
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control4() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.Caption = "Policy";
            @__ctrl.FieldName = "WorkSchedulePolicy";
            @__ctrl.VisibleIndex = 1;
            return @__ctrl;
        }

        /// <summary>
        /// Fills the grid's existing column collection in place rather than returning a new one.
        /// Because the grid sets AutoGenerateColumns to false, only these two columns appear, in
        /// the order given by their VisibleIndex values.
        /// </summary>
        private void __BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl4 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl4);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl5 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Limits the schedule history grid to three rows per page. For example, seven history rows
        /// produce three pages of 3, 3 and 1 rows.
        /// </summary>
        private void __BuildControl__control5(global::DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            @__ctrl.PageSize = 3;
        }
        
        /// <summary>
        /// Creates the work schedule policy history grid. It reads its rows from the
        /// SchedulePolicySource data source built next to it, and its two columns and pager are
        /// configured by helper methods.
        /// </summary>
        private global::DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlScheduleGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            this.ScheduleGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ScheduleGridView";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Caption = "Work Schedule Policy History";
            // The data source is named by ID, not by reference. The grid looks it up when it
            // binds, after the whole tree exists, so the ObjectDataSource can be added to the
            // panel after the grid.
            @__ctrl.DataSourceID = "SchedulePolicySource";
            // Rows are identified by EmployeeWorkSchedulePolicyID, so the data returned by the
            // data source must contain a field of exactly that name.
            @__ctrl.KeyFieldName = "EmployeeWorkSchedulePolicyID";
            // AutoID builds the client ID from the chain of naming containers, so the rendered ID
            // changes if this control is moved to a different container.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("95%");
            // Columns and SettingsPager already exist on the grid. The helper methods receive
            // these objects and change them in place.
            this.__BuildControl__control2(@__ctrl.Columns);
            this.__BuildControl__control5(@__ctrl.SettingsPager);
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the EmployeeID select parameter. ObjectDataSource matches parameters to the
        /// select method's arguments by name, so this name must match an argument of
        /// GetDataByEmployee.
        /// </summary>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "EmployeeID";
            // TypeCode.Int32 makes the data source convert the parameter value to an int before
            // the select method is called.
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single EmployeeID parameter to the data source's existing SelectParameters
        /// collection.
        /// </summary>
        private void __BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.__BuildControl__control7();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the data source that feeds ScheduleGridView. Its ID must equal the grid's
        /// DataSourceID, or the grid fails to find it when binding.
        /// </summary>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlSchedulePolicySource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.SchedulePolicySource = @__ctrl;
            @__ctrl.ID = "SchedulePolicySource";
            // For update or delete calls, old values are passed under renamed parameters. For
            // example, EmployeeID would be passed as original_EmployeeID.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByEmployee";
            // ObjectDataSource resolves this type name and the select method by name at run time.
            // Renaming the adapter class or GetDataByEmployee therefore breaks only when the grid
            // binds, not at build time.
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeeWorkSchedulePoliciesTableAdapter";
            this.__BuildControl__control6(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Date column for the telework grid. It has the same field, position and 1px width as the
        /// schedule grid's date column.
        /// </summary>
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn __BuildControl__control9() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            @__ctrl.FieldName = "Effective";
            @__ctrl.VisibleIndex = 0;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("1px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Left-aligns the telework policy cells. The schedule grid's policy column has no matching
        /// setting, so the two grids can align policy text differently.
        /// </summary>
        private void __BuildControl__control11(global::DevExpress.Web.ASPxGridView.GridViewCellStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Text column captioned Policy and bound to TeleworkPolicy, placed second. Its cell style
        /// is adjusted by the helper above.
        /// </summary>
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control10() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            @__ctrl.Caption = "Policy";
            @__ctrl.FieldName = "TeleworkPolicy";
            @__ctrl.VisibleIndex = 1;
            this.__BuildControl__control11(@__ctrl.CellStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the telework grid's column collection with the date column first and the policy
        /// column second.
        /// </summary>
        private void __BuildControl__control8(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl4 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl5 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Three rows per page for the telework history, the same page size as the schedule grid.
        /// </summary>
        private void __BuildControl__control12(global::DevExpress.Web.ASPxGridView.ASPxGridViewPagerSettings @__ctrl) {
            @__ctrl.PageSize = 3;
        }
        
        /// <summary>
        /// Creates the telework policy history grid. It mirrors ScheduleGridView but is bound to
        /// TeleworkSource and keyed on EmployeeTeleworkPolicyID.
        /// </summary>
        private global::DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlTeleworkGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            this.TeleworkGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TeleworkGridView";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.Caption = "Telework Policy History";
            // Must equal the ID of the data source built by __BuildControlTeleworkSource, which is
            // added right after this grid in the same panel.
            @__ctrl.DataSourceID = "TeleworkSource";
            @__ctrl.KeyFieldName = "EmployeeTeleworkPolicyID";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("95%");
            this.__BuildControl__control8(@__ctrl.Columns);
            this.__BuildControl__control12(@__ctrl.SettingsPager);
            return @__ctrl;
        }
        
        /// <summary>
        /// EmployeeID parameter for the telework data source, typed as Int32 like the schedule one.
        /// </summary>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "EmployeeID";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single EmployeeID parameter to the telework data source's existing
        /// SelectParameters.
        /// </summary>
        private void __BuildControl__control13(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the data source for TeleworkGridView. It uses a different adapter type but the
        /// same select method name and parameter as SchedulePolicySource.
        /// </summary>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlTeleworkSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.TeleworkSource = @__ctrl;
            @__ctrl.ID = "TeleworkSource";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByEmployee";
            // Resolved by name at run time, like the schedule adapter, so a mismatch with the real
            // type only surfaces when the grid binds.
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeeTeleworkPoliciesTableAdapter";
            this.__BuildControl__control13(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a two-column table: the schedule grid and its data source fill the left half, and
        /// the telework grid and its data source fill the right half.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlPolicyPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PolicyPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PolicyPanel";
            // The panel starts hidden. While Visible is false it and both grids stay in the
            // control tree but render nothing.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td style=\"width: 50%\">\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::DevExpress.Web.ASPxGridView.ASPxGridView __ctrl1 = this.__BuildControlScheduleGridView();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            
            // Each data source sits in the same cell and naming container as its grid, so the
            // grid's DataSourceID lookup finds it.
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl2 = this.__BuildControlSchedulePolicySource();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td align=\"center\" style=\"width: 50%\">\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::DevExpress.Web.ASPxGridView.ASPxGridView __ctrl3 = this.__BuildControlTeleworkGridView();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl4 = this.__BuildControlTeleworkSource();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single content area of the rounded help panel, which holds only fixed
        /// instruction text.
        /// </summary>
        private global::DevExpress.Web.ASPxPanel.PanelContent __BuildControl__control16() {
            global::DevExpress.Web.ASPxPanel.PanelContent @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxPanel.PanelContent();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The instructions name the 'Working Time' and 'Telework' tabs. These are the Text
            // values of the tabs in ScheduleViewTab, so renaming those tabs leaves this text out
            // of date.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t\tClick a day to toggle the day type or length. Use the &apos;Working Time&apos; and &apos;Telework&apos; tabs to change scheduling\r\n\t\t\t\t\t\t\t\t\tmodes.\r\n\t\t\t\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one content area to the round panel's existing PanelCollection.
        /// </summary>
        private void __BuildControl__control15(global::DevExpress.Web.ASPxPanel.PanelCollection @__ctrl) {
            global::DevExpress.Web.ASPxPanel.PanelContent @__ctrl4 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the rounded box that frames the help text. It has no header and takes 99% of the
        /// width of its parent.
        /// </summary>
        private global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __BuildControlHelpDetailPanel() {
            global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel();
            this.HelpDetailPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HelpDetailPanel";
            @__ctrl.ShowHeader = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("99%");
            this.__BuildControl__control15(@__ctrl.PanelCollection);
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the help box with a preceding line break. It starts hidden, so the help text stays
        /// in the tree but renders only once Visible becomes true.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlHelpPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.HelpPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HelpPanel";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t"));
            
            global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl1 = this.__BuildControlHelpDetailPanel();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Client-side ItemClick script for the action bar. For the item named 'Undo', it lets the
        /// postback go ahead only if the user confirms. For 'Edit', it shows an alert and leaves
        /// server processing on. Items are matched by Name, so these strings must equal the names
        /// set in the Actions group.
        /// </summary>
        private void __BuildControl__control17(global::DevExpress.Web.ASPxNavBar.NavBarClientSideEvents @__ctrl) {
            @__ctrl.ItemClick = "function(s, e) {\r\n\tif ( e.item.name == \'Undo\' )\r\n\t\te.processOnServer = confirm(\'Are you sure? All changes will be lost.\');\r\n\tif ( e.item.name == \'Edit\' )\r\n\t\talert(\'This action will enable editing of the calendar based schedule below. Click a day description to toggle i" +
                    "ts type.\');\r\n}";
        }
        
        /// <summary>
        /// Image for the APPROVED status item. The "~" path is resolved against the application
        /// root.
        /// </summary>
        private void __BuildControl__control22(global::DevExpress.Web.ASPxClasses.ItemImageProperties @__ctrl) {
            @__ctrl.Url = "~/Images/state_approved.png";
        }
        
        /// <summary>
        /// Status item for an approved schedule. It starts disabled and hidden, so it cannot be
        /// clicked and shows only once Visible is turned on.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control21() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Enabled = false;
            @__ctrl.Name = "Approved";
            @__ctrl.Text = "Schedule is: APPROVED";
            @__ctrl.Visible = false;
            this.__BuildControl__control22(@__ctrl.Image);
            return @__ctrl;
        }

        /// <summary>
        /// Image for the IN DRAFT status item.
        /// </summary>
        private void __BuildControl__control24(global::DevExpress.Web.ASPxClasses.ItemImageProperties @__ctrl) {
            @__ctrl.Url = "~/Images/state_draft.png";
        }
        
        /// <summary>
        /// Status item for a draft schedule. Like the other status items, it starts disabled and
        /// hidden.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control23() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Enabled = false;
            // This Name contains a space, so any lookup of the item by name must use "In Draft"
            // exactly.
            @__ctrl.Name = "In Draft";
            @__ctrl.Text = "Schedule is: IN DRAFT";
            @__ctrl.Visible = false;
            this.__BuildControl__control24(@__ctrl.Image);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image for the SUBMITTED status item.
        /// </summary>
        private void __BuildControl__control26(global::DevExpress.Web.ASPxClasses.ItemImageProperties @__ctrl) {
            @__ctrl.Url = "~/Images/state_submitted.png";
        }
        
        /// <summary>
        /// Status item for a submitted schedule, disabled and hidden at start like its two
        /// siblings.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control25() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Enabled = false;
            @__ctrl.Name = "Submitted";
            @__ctrl.Text = "Schedule is: SUBMITTED";
            @__ctrl.Visible = false;
            this.__BuildControl__control26(@__ctrl.Image);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three status items in the order Approved, In Draft, Submitted. Because all
        /// three start hidden, the Status group shows none of them until one is made visible.
        /// </summary>
        private void __BuildControl__control20(global::DevExpress.Web.ASPxNavBar.NavBarItemCollection @__ctrl) {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl6 = this.__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl7 = this.__BuildControl__control23();
            @__ctrl.Add(@__ctrl7);
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl8 = this.__BuildControl__control25();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Status items use the Blackish CSS class and are vertically centred next to their images.
        /// </summary>
        private void __BuildControl__control27(global::DevExpress.Web.ASPxNavBar.NavBarItemStyle @__ctrl) {
            @__ctrl.CssClass = "Blackish";
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Creates the group captioned "Work Schedule", named Status, that holds the three
        /// schedule-state indicators.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarGroup __BuildControl__control19() {
            global::DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarGroup();
            @__ctrl.Name = "Status";
            @__ctrl.Text = "Work Schedule";
            this.__BuildControl__control20(@__ctrl.Items);
            this.__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Action item named Approve. It has no client-side handling, so a click goes straight to
        /// the server ItemClick handler.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control30() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Name = "Approve";
            @__ctrl.Text = "Review & approve submitted schedule changes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Action item named Submit. Like Approve, it reaches the server without any client-side
        /// prompt.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control31() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            @__ctrl.Name = "Submit";
            @__ctrl.Text = "Review & submit schedule changes for approval";
            return @__ctrl;
        }
        
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control32() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            // The client script asks for confirmation for exactly this Name. Cancelling the prompt
            // sets processOnServer to false, so the server handler never sees the click.
            @__ctrl.Name = "Undo";
            @__ctrl.Text = "Undo drafted schedule changes";
            return @__ctrl;
        }
        
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control33() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            // The client script shows an explanatory alert for this Name, and the click still
            // posts back.
            @__ctrl.Name = "Edit";
            @__ctrl.Text = "Edit schedule";
            return @__ctrl;
        }
        
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control34() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            // Action item named Copy, with text describing copying and repeating the schedule.
            @__ctrl.Name = "Copy";
            @__ctrl.Text = "Copy and repeat schedule";
            return @__ctrl;
        }
        
        private global::DevExpress.Web.ASPxNavBar.NavBarItem __BuildControl__control35() {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarItem();
            // Action item named Delete, with text describing clearing part of the schedule.
            @__ctrl.Name = "Delete";
            @__ctrl.Text = "Clear portion of schedule";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six actions in display order: Approve, Submit, Undo, Edit, Copy, Delete. All
        /// six start enabled and visible.
        /// </summary>
        private void __BuildControl__control29(global::DevExpress.Web.ASPxNavBar.NavBarItemCollection @__ctrl) {
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl10 = this.__BuildControl__control30();
            @__ctrl.Add(@__ctrl10);
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl11 = this.__BuildControl__control31();
            @__ctrl.Add(@__ctrl11);
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl12 = this.__BuildControl__control32();
            @__ctrl.Add(@__ctrl12);
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl13 = this.__BuildControl__control33();
            @__ctrl.Add(@__ctrl13);
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl14 = this.__BuildControl__control34();
            @__ctrl.Add(@__ctrl14);
            global::DevExpress.Web.ASPxNavBar.NavBarItem @__ctrl15 = this.__BuildControl__control35();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Styles the action items with the LinkButton class and turns off the underline.
        /// </summary>
        private void __BuildControl__control36(global::DevExpress.Web.ASPxNavBar.NavBarItemStyle @__ctrl) {
            @__ctrl.CssClass = "LinkButton";
            @__ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// Creates the "Available Actions" group. Bullets are turned off so the items show only
        /// their link-styled text.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarGroup __BuildControl__control28() {
            global::DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarGroup();
            @__ctrl.ItemBulletStyle = global::DevExpress.Web.ASPxNavBar.ItemBulletStyle.None;
            @__ctrl.Name = "Actions";
            @__ctrl.Text = "Available Actions";
            this.__BuildControl__control29(@__ctrl.Items);
            this.__BuildControl__control36(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Alerts group with no items, so it renders only its header until items are
        /// added.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.NavBarGroup __BuildControl__control37() {
            global::DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.NavBarGroup();
            @__ctrl.ItemBulletStyle = global::DevExpress.Web.ASPxNavBar.ItemBulletStyle.None;
            @__ctrl.Name = "Alerts";
            @__ctrl.Text = "Alerts";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the groups in the order Status, Actions, Alerts, which is also their top-to-bottom
        /// display order.
        /// </summary>
        private void __BuildControl__control18(global::DevExpress.Web.ASPxNavBar.NavBarGroupCollection @__ctrl) {
            global::DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl1 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            global::DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl2 = this.__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
            global::DevExpress.Web.ASPxNavBar.NavBarGroup @__ctrl3 = this.__BuildControl__control37();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Gives each group's content area 10 pixels of padding.
        /// </summary>
        private void __BuildControl__control39(global::DevExpress.Web.ASPxClasses.Paddings @__ctrl) {
            @__ctrl.Padding = System.Web.UI.WebControls.Unit.Parse("10px");
        }
        
        /// <summary>
        /// Group content style is reached only through its Paddings object, which the helper above
        /// sets.
        /// </summary>
        private void __BuildControl__control38(global::DevExpress.Web.ASPxNavBar.GroupContentStyle @__ctrl) {
            this.__BuildControl__control39(@__ctrl.Paddings);
        }

        /// <summary>
        /// Creates the 300px action bar for the right column of MainView. It gets the client-click
        /// script, the three groups, the content padding and the server ItemClick handler.
        /// </summary>
        private global::DevExpress.Web.ASPxNavBar.ASPxNavBar __BuildControlActionNavBar() {
            global::DevExpress.Web.ASPxNavBar.ASPxNavBar @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxNavBar.ASPxNavBar();
            this.ActionNavBar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ActionNavBar";
            // With expanding disallowed and no expand buttons shown, every group stays open, so
            // the status and action items are always on screen.
            @__ctrl.AllowExpanding = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.ShowExpandButtons = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("300px");
            this.__BuildControl__control17(@__ctrl.ClientSideEvents);
            this.__BuildControl__control18(@__ctrl.Groups);
            this.__BuildControl__control38(@__ctrl.GroupContentStyle);
            // Removing the handler before adding it leaves exactly one subscription of
            // ActionNavBar_ItemClick on this instance.
            @__ctrl.ItemClick -= new DevExpress.Web.ASPxNavBar.NavBarItemEventHandler(this.ActionNavBar_ItemClick);
            @__ctrl.ItemClick += new DevExpress.Web.ASPxNavBar.NavBarItemEventHandler(this.ActionNavBar_ItemClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the day-info calendar user control directly from its type and exposes it through
        /// the inherited DayInfoCalendar member.
        /// </summary>
        private global::ASP.controls_dayinfocalendarcontrol_ascx __BuildControlDayInfoCalendar() {
            global::ASP.controls_dayinfocalendarcontrol_ascx @__ctrl;

            @__ctrl = new global::ASP.controls_dayinfocalendarcontrol_ascx();
            this.DayInfoCalendar = @__ctrl;
            // Attaches the nested user control to this page before its ID is assigned, as done for
            // every nested user control in this tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DayInfoCalendar";
            return @__ctrl;
        }
        
        /// <summary>
        /// First tab of ViewTab, named Main and shown as "Standard View".
        /// </summary>
        private global::DevExpress.Web.ASPxTabControl.Tab __BuildControl__control41() {
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxTabControl.Tab();
            @__ctrl.Name = "Main";
            @__ctrl.Text = "Standard View";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second tab of ViewTab, named Away and shown as "Edit Away Dates".
        /// </summary>
        private global::DevExpress.Web.ASPxTabControl.Tab __BuildControl__control42() {
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxTabControl.Tab();
            @__ctrl.Name = "Away";
            @__ctrl.Text = "Edit Away Dates";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Main and Away tabs in that order, so ActiveTabIndex 0 selects Main.
        /// </summary>
        private void __BuildControl__control40(global::DevExpress.Web.ASPxTabControl.TabCollection @__ctrl) {
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl43 = this.__BuildControl__control41();
            @__ctrl.Add(@__ctrl43);
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl44 = this.__BuildControl__control42();
            @__ctrl.Add(@__ctrl44);
        }

        /// <summary>
        /// Creates the tab strip that switches between the standard view and away-date editing. The
        /// tabs sit at the bottom, and a tab change posts back.
        /// </summary>
        private global::DevExpress.Web.ASPxTabControl.ASPxTabControl __BuildControlViewTab() {
            global::DevExpress.Web.ASPxTabControl.ASPxTabControl @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxTabControl.ASPxTabControl();
            this.ViewTab = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ViewTab";
            @__ctrl.ActiveTabIndex = 0;
            // AutoPostBack makes a tab click post back at once, so the server ActiveTabChanged
            // handler runs right away.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TabPosition = global::DevExpress.Web.ASPxTabControl.TabPosition.Bottom;
            this.__BuildControl__control40(@__ctrl.Tabs);
            // The same handler is attached to ScheduleViewTab, so ViewTab_ActiveTabChanged must
            // use its sender or the event arguments to tell the two tab strips apart.
            @__ctrl.ActiveTabChanged -= new DevExpress.Web.ASPxTabControl.TabControlEventHandler(this.ViewTab_ActiveTabChanged);
            @__ctrl.ActiveTabChanged += new DevExpress.Web.ASPxTabControl.TabControlEventHandler(this.ViewTab_ActiveTabChanged);
            return @__ctrl;
        }
        
        private global::DevExpress.Web.ASPxTabControl.Tab __BuildControl__control44() {
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxTabControl.Tab();
            // Tab named WorkTime with the text "Working Time", which the help text refers to.
            @__ctrl.Name = "WorkTime";
            @__ctrl.Text = "Working Time";
            return @__ctrl;
        }
        
        private global::DevExpress.Web.ASPxTabControl.Tab __BuildControl__control45() {
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxTabControl.Tab();
            // Tab named Telework with the text "Telework", also referred to by the help text.
            @__ctrl.Name = "Telework";
            @__ctrl.Text = "Telework";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds WorkTime then Telework, so index 0 is the working-time mode.
        /// </summary>
        private void __BuildControl__control43(global::DevExpress.Web.ASPxTabControl.TabCollection @__ctrl) {
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl8 = this.__BuildControl__control44();
            @__ctrl.Add(@__ctrl8);
            global::DevExpress.Web.ASPxTabControl.Tab @__ctrl9 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl9);
        }

        /// <summary>
        /// Creates the second tab strip, which chooses between the working-time and telework
        /// scheduling modes. It is placed under ViewTab in the same table cell.
        /// </summary>
        private global::DevExpress.Web.ASPxTabControl.ASPxTabControl __BuildControlScheduleViewTab() {
            global::DevExpress.Web.ASPxTabControl.ASPxTabControl @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxTabControl.ASPxTabControl();
            this.ScheduleViewTab = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ScheduleViewTab";
            @__ctrl.ActiveTabIndex = 0;
            @__ctrl.AutoPostBack = true;
            @__ctrl.TabPosition = global::DevExpress.Web.ASPxTabControl.TabPosition.Bottom;
            this.__BuildControl__control43(@__ctrl.Tabs);
            // This strip shares ViewTab_ActiveTabChanged with ViewTab, with a single subscription
            // per control.
            @__ctrl.ActiveTabChanged -= new DevExpress.Web.ASPxTabControl.TabControlEventHandler(this.ViewTab_ActiveTabChanged);
            @__ctrl.ActiveTabChanged += new DevExpress.Web.ASPxTabControl.TabControlEventHandler(this.ViewTab_ActiveTabChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__control48(global::DevExpress.Web.ASPxMenu.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "Blackish";
        }
        
        /// <summary>
        /// A disabled menu item that works only as the "Schedule History" heading, so clicking it
        /// does nothing.
        /// </summary>
        private global::DevExpress.Web.ASPxMenu.MenuItem __BuildControl__control47() {
            global::DevExpress.Web.ASPxMenu.MenuItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxMenu.MenuItem();
            @__ctrl.Enabled = false;
            @__ctrl.Text = "Schedule History";
            this.__BuildControl__control48(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control46(global::DevExpress.Web.ASPxMenu.MenuItemCollection @__ctrl) {
            global::DevExpress.Web.ASPxMenu.MenuItem @__ctrl10 = this.__BuildControl__control47();
            @__ctrl.Add(@__ctrl10);
        }

        /// <summary>
        /// Creates the heading menu above the data log, at 75% of the panel width, holding just the
        /// disabled heading item.
        /// </summary>
        private global::DevExpress.Web.ASPxMenu.ASPxMenu __BuildControlHistoryHeader() {
            global::DevExpress.Web.ASPxMenu.ASPxMenu @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxMenu.ASPxMenu();
            this.HistoryHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HistoryHeader";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75%");
            this.__BuildControl__control46(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data log user control and sets the kind of record whose history it lists.
        /// </summary>
        private global::ASP.controls_datalogcontrol_ascx __BuildControlDataLog() {
            global::ASP.controls_datalogcontrol_ascx @__ctrl;

            @__ctrl = new global::ASP.controls_datalogcontrol_ascx();
            this.DataLog = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "DataLog";
            // RecordType is set after the ID, as a plain property, to the global RecordType enum's
            // WorkSchedule member.
            @__ctrl.RecordType = global::RecordType.WorkSchedule;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the copy/delete schedule control by loading its .ascx through BuildManager
        /// rather than by constructing a type directly.
        /// </summary>
        private global::Vallanor.Controls.CopyDeleteScheduleControl __BuildControlCopyDeleteSchedulePanel() {
            global::Vallanor.Controls.CopyDeleteScheduleControl @__ctrl;

            // CreateInstanceFromVirtualPath builds the control from its virtual path and returns
            // an object. The cast throws InvalidCastException if that markup does not inherit from
            // CopyDeleteScheduleControl.
            @__ctrl = ((global::Vallanor.Controls.CopyDeleteScheduleControl)(global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Controls/CopyDeleteScheduleControl.ascx", typeof(global::Vallanor.Controls.CopyDeleteScheduleControl))));
            this.CopyDeleteSchedulePanel = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CopyDeleteSchedulePanel";
            return @__ctrl;
        }

        /// <summary>
        /// Confirm dialog for the popup's confirm button. If the user cancels, processOnServer is
        /// false and no postback happens, so ConfirmButton_Command runs only after the user agrees.
        /// </summary>
        private void __BuildControl__control51(global::DevExpress.Web.ASPxEditors.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e) {\r\n\te.processOnServer = confirm(\'All existing schedule data between Start/End will be los" +
                    "t. Continue?\');\r\n}";
        }
        
        /// <summary>
        /// Creates the popup's Confirm button, with its own theme files, a 100px width, a
        /// client-side confirmation and a server Command handler.
        /// </summary>
        private global::DevExpress.Web.ASPxEditors.ASPxButton __BuildControlConfirmButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.ConfirmButton = @__ctrl;
            // SkinID is set before ApplyStyleSheetSkin because the skin lookup uses it. Setting it
            // afterwards would leave the default skin in place.
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButton";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // CSS and sprite paths point at the Youthful theme folder, and CssPostfix names the
            // same theme. These three values must change together.
            @__ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            @__ctrl.CssPostfix = "Youthful";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            @__ctrl.Text = "Confirm";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100px");
            this.__BuildControl__control51(@__ctrl.ClientSideEvents);
            // Single subscription of ConfirmButton_Command, using the same remove-then-add pattern
            // as the other handlers.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ConfirmButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ConfirmButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button beside Confirm. It uses the PlasticBlue theme files and has no
        /// client-side prompt.
        /// </summary>
        private global::DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CancelButton";
            // Turning validation off lets Cancel post back even when the popup's inputs are
            // invalid.
            @__ctrl.CausesValidation = false;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Text = "Cancel";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100px");
            // Single subscription of CancelButton_Command.
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the popup's content area: the copy/delete control, a markup slice from the shared
        /// resource, then the Confirm and Cancel buttons separated by table cells.
        /// </summary>
        private global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControl__control50() {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t"));
            
            global::Vallanor.Controls.CopyDeleteScheduleControl __ctrl1 = this.__BuildControlCopyDeleteSchedulePanel();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            // Cuts 273 characters starting at offset 0 from the resource set in
            // FrameworkInitialize. The pointer must already be set when this runs, which
            // FrameworkInitialize ensures by calling SetStringResourcePointer before building the
            // tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 273, true));
            
            global::DevExpress.Web.ASPxEditors.ASPxButton __ctrl2 = this.__BuildControlConfirmButton();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            // Closes the Confirm button's cell and opens a right-aligned 100px cell for Cancel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td align=\"right\" style=\"width: 100px\">\r\n\t\t\t\t\t\t\t\t\t"));
            
            global::DevExpress.Web.ASPxEditors.ASPxButton __ctrl3 = this.__BuildControlCancelButton();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            // Closes the Cancel cell, the row and the table that hold the buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t"));
            return @__ctrl;
        }
        
        private void __BuildControl__control49(global::DevExpress.Web.ASPxClasses.ContentControlCollection @__ctrl) {
            global::DevExpress.Web.ASPxPopupControl.PopupControlContentControl @__ctrl7 = this.__BuildControl__control50();
            @__ctrl.Add(@__ctrl7);
        }

        /// <summary>
        /// Creates the modal "Copy &amp; Repeat Schedule" popup, 550px wide and centred in the
        /// browser window.
        /// </summary>
        private global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlCopyDeleteSchedulePopup() {
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.CopyDeleteSchedulePopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CopyDeleteSchedulePopup";
            // CloseAction is set to the close button while ShowCloseButton is false, so no header
            // close button is shown and the dialog is left through Confirm or Cancel.
            @__ctrl.CloseAction = DevExpress.Web.ASPxClasses.CloseAction.CloseButton;
            @__ctrl.HeaderText = "Copy & Repeat Schedule";
            // Modal makes the popup block the rest of the page while it is shown.
            @__ctrl.Modal = true;
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
            @__ctrl.ShowCloseButton = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("550px");
            // Fills the popup's existing ContentCollection with its one content control.
            this.__BuildControl__control49(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an empty 400px popup with only an ID and a width, and exposes it through the
        /// inherited InfoPopup member.
        /// </summary>
        private global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlInfoPopup() {
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.InfoPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "InfoPopup";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("400px");
            return @__ctrl;
        }

        /// <summary>
        /// Groups the history heading, the data log and both popups into one panel near the bottom
        /// of MainView.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlHistoryPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.HistoryPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HistoryPanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            
            global::DevExpress.Web.ASPxMenu.ASPxMenu __ctrl1 = this.__BuildControlHistoryHeader();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            
            global::ASP.controls_datalogcontrol_ascx __ctrl2 = this.__BuildControlDataLog();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            
            // The popups are placed in this panel. A modal popup is centred on the window, so its
            // position in the markup does not decide where it appears.
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl3 = this.__BuildControlCopyDeleteSchedulePopup();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            
            global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl4 = this.__BuildControlInfoPopup();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading item style, the same Blackish class as the history heading.
        /// </summary>
        private void __BuildControl__control54(global::DevExpress.Web.ASPxMenu.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "Blackish";
        }
        
        /// <summary>
        /// Disabled "My Time Balance" item that works only as a heading above the time balance
        /// control.
        /// </summary>
        private global::DevExpress.Web.ASPxMenu.MenuItem __BuildControl__control53() {
            global::DevExpress.Web.ASPxMenu.MenuItem @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxMenu.MenuItem();
            @__ctrl.Enabled = false;
            @__ctrl.Text = "My Time Balance";
            this.__BuildControl__control54(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        private void __BuildControl__control52(global::DevExpress.Web.ASPxMenu.MenuItemCollection @__ctrl) {
            global::DevExpress.Web.ASPxMenu.MenuItem @__ctrl5 = this.__BuildControl__control53();
            @__ctrl.Add(@__ctrl5);
        }

        /// <summary>
        /// Creates the 75% wide heading menu for the time balance section.
        /// </summary>
        private global::DevExpress.Web.ASPxMenu.ASPxMenu __BuildControlTimeBalanceMenu() {
            global::DevExpress.Web.ASPxMenu.ASPxMenu @__ctrl;

            @__ctrl = new global::DevExpress.Web.ASPxMenu.ASPxMenu();
            this.TimeBalanceMenu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TimeBalanceMenu";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75%");
            this.__BuildControl__control52(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the time balance user control directly from its type and exposes it through the
        /// inherited TimeBalance member.
        /// </summary>
        private global::ASP.controls_timebalancecontrol_ascx __BuildControlTimeBalance() {
            global::ASP.controls_timebalancecontrol_ascx @__ctrl;

            @__ctrl = new global::ASP.controls_timebalancecontrol_ascx();
            this.TimeBalance = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "TimeBalance";
            return @__ctrl;
        }
        
        /// <summary>
        /// Stacks the time-balance heading and the time balance control in one panel, the last
        /// block of MainView.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel __BuildControlTimeBalancePanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.TimeBalancePanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TimeBalancePanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            
            global::DevExpress.Web.ASPxMenu.ASPxMenu __ctrl1 = this.__BuildControlTimeBalanceMenu();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            
            global::ASP.controls_timebalancecontrol_ascx __ctrl2 = this.__BuildControlTimeBalance();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the main view as two tables and two panels. The first table has two columns: the
        /// left holds the summary, spacer, policy and help panels, and the right holds the action
        /// bar. The second table has the calendar on the left and both tab strips on the right. The
        /// history and time-balance panels follow.
        /// </summary>
        private global::System.Web.UI.WebControls.View __BuildControlMainView() {
            global::System.Web.UI.WebControls.View @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.MainView = @__ctrl;
            @__ctrl.ID = "MainView";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Opens the first full-width table and its top-aligned left cell. The fragment added
            // after the help panel closes that cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"formtable\" style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td valign=\"top\">\r\n\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Panel __ctrl1 = this.__BuildControlSummaryPanel();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Panel __ctrl2 = this.__BuildControlSpacerPanel();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Panel __ctrl3 = this.__BuildControlPolicyPanel();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            
            global::System.Web.UI.WebControls.Panel __ctrl4 = this.__BuildControlHelpPanel();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            // Closes the left column and opens a right-aligned, top-aligned cell for the action
            // bar.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td align=\"right\" valign=\"top\">\r\n\t\t\t\t\t"));
            
            global::DevExpress.Web.ASPxNavBar.ASPxNavBar __ctrl5 = this.__BuildControlActionNavBar();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            // Closes the first table, adds a break, and opens the second table with small top and
            // bottom padding. Its first cell holds the calendar.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t\t<br />\r\n\t\t<table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%; padding-top: 5px; padding-bottom: 7px;\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td valign=\"top\">\r\n\t\t\t\t\t"));
            
            global::ASP.controls_dayinfocalendarcontrol_ascx __ctrl6 = this.__BuildControlDayInfoCalendar();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            // The two line breaks push the tab strips down next to the calendar.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td valign=\"top\">\r\n\t\t\t\t\t<br />\r\n\t\t\t\t\t<br />\r\n\t\t\t\t\t"));
            
            global::DevExpress.Web.ASPxTabControl.ASPxTabControl __ctrl7 = this.__BuildControlViewTab();
            
            @__parser.AddParsedSubObject(__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            
            // The schedule-mode strip is added straight after ViewTab in the same cell, so the two
            // strips render one under the other.
            global::DevExpress.Web.ASPxTabControl.ASPxTabControl __ctrl8 = this.__BuildControlScheduleViewTab();
            
            @__parser.AddParsedSubObject(__ctrl8);
            
            // Closes the second table before the history panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t\t<br />\r\n\t\t"));
            
            global::System.Web.UI.WebControls.Panel __ctrl9 = this.__BuildControlHistoryPanel();
            
            @__parser.AddParsedSubObject(__ctrl9);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            
            global::System.Web.UI.WebControls.Panel __ctrl10 = this.__BuildControlTimeBalancePanel();
            
            @__parser.AddParsedSubObject(__ctrl10);
            
            // Final break before the view closes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<br />\r\n\t"));
            return @__ctrl;
        }

        /// <summary>
        /// Creates the schedule change user control for the transition view and exposes it through
        /// the inherited ScheduleChange member.
        /// </summary>
        private global::ASP.controls_schedulechangecontrol_ascx __BuildControlScheduleChange() {
            global::ASP.controls_schedulechangecontrol_ascx @__ctrl;

            @__ctrl = new global::ASP.controls_schedulechangecontrol_ascx();
            this.ScheduleChange = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ScheduleChange";
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the schedule validation control from its .ascx through BuildManager. The cast
        /// throws if that markup does not inherit from ScheduleValidationControl.
        /// </summary>
        private global::Vallanor.Controls.ScheduleValidationControl __BuildControlScheduleValidation() {
            global::Vallanor.Controls.ScheduleValidationControl @__ctrl;

            @__ctrl = ((global::Vallanor.Controls.ScheduleValidationControl)(global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Controls/ScheduleValidationControl.ascx", typeof(global::Vallanor.Controls.ScheduleValidationControl))));
            this.ScheduleValidation = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ScheduleValidation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the workflow button control for the bottom-right cell of the transition view.
        /// </summary>
        private global::ASP.controls_workflowbuttoncontrol_ascx __BuildControlWorkflowButtons() {
            global::ASP.controls_workflowbuttoncontrol_ascx @__ctrl;

            @__ctrl = new global::ASP.controls_workflowbuttoncontrol_ascx();
            this.WorkflowButtons = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "WorkflowButtons";
            // HideActions is passed as one semicolon-separated string. The values are interpreted
            // by the workflow button control, not here.
            @__ctrl.HideActions = "20;275";
            // ShowCancel is turned on for this instance of the workflow buttons.
            @__ctrl.ShowCancel = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second view: the schedule change control, an empty spacer cell and the
        /// validation control in one row, an empty row, and the workflow buttons right-aligned in
        /// the last row.
        /// </summary>
        private global::System.Web.UI.WebControls.View __BuildControlTransitionView() {
            global::System.Web.UI.WebControls.View @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.TransitionView = @__ctrl;
            @__ctrl.ID = "TransitionView";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Cuts 337 characters starting at offset 273 from the shared resource. This slice
            // begins where the popup's 273-character slice from offset 0 ends.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(273, 337, true));
            
            global::ASP.controls_schedulechangecontrol_ascx __ctrl2 = this.__BuildControlScheduleChange();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            // Closes the schedule change cell, inserts a non-breaking-space spacer cell, and opens
            // the cell for the validation control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t"));
            
            global::Vallanor.Controls.ScheduleValidationControl __ctrl3 = this.__BuildControlScheduleValidation();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            // Ends the first row, adds a row of three empty cells, then opens a final row whose
            // right-aligned third cell holds the workflow buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t\t<td>\r\n\t\t\t\t\t&nbsp;\r\n\t\t\t\t</td>\r\n\t\t\t\t<td align=\"right\">\r\n\t\t\t\t\t"));
            
            global::ASP.controls_workflowbuttoncontrol_ascx __ctrl4 = this.__BuildControlWorkflowButtons();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            // Closes the last cell, the row and the table, followed by a break.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t\t<br />\r\n\t"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the MultiView that switches between MainView and TransitionView. Only the active
        /// view renders.
        /// </summary>
        private global::System.Web.UI.WebControls.MultiView __BuildControlMainMultiView() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MainMultiView = @__ctrl;
            @__ctrl.ID = "MainMultiView";
            // Index 0 selects MainView. The index may be set before the views are added because
            // MultiView keeps it until its views exist.
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // MultiView accepts only View children. Plain literal text like this newline is passed
            // over rather than added, so view indices count only views: MainView is 0 and
            // TransitionView is 1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            
            global::System.Web.UI.WebControls.View __ctrl1 = this.__BuildControlMainView();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            
            global::System.Web.UI.WebControls.View __ctrl2 = this.__BuildControlTransitionView();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the whole tree to this control: the MultiView first, then a trailing newline
        /// literal.
        /// </summary>
        private void __BuildControlTree(global::ASP.controls_employeeviewcontrol_ascx @__ctrl) {
            global::System.Web.UI.WebControls.MultiView @__ctrl1 = this.__BuildControlMainMultiView();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The MultiView is built completely, including all nested builders, before it is
            // attached here.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base framework setup, connects the shared string resource, and only then builds
        /// the tree that cuts literal slices from it.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points resource-based literals at the shared resource with a base offset of 0. The
            // offsets passed to CreateResourceBasedLiteralControl, 0 and 273, count from this
            // start.
            this.SetStringResourcePointer(global::ASP.controls_employeeviewcontrol_ascx.@__stringResource, 0);
            // Builds the tree with this control as the root, after the resource pointer is set so
            // the resource-based literals can be created.
            this.__BuildControlTree(this);
        }
    }
}
