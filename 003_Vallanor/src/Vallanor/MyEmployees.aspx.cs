/*
 * Builds a page's whole control tree in code on top of a master page with a fixed theme, filling a
 * header placeholder with a style rule and a main placeholder with a breadcrumb and a three-tab
 * page control. The tabs hold a team calendar, an employee list and a time-balance view, each
 * wrapped in table markup from the shared literal strings. User controls are loaded by path and
 * given fixed IDs through one generic helper. The builders assign the page's fields as they create
 * controls, so those fields are set only after the content templates have been instantiated.
 */
namespace Vallanor
{
	using System;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using Vallanor.Controls;
	using Vallanor.Data;
	using DevExpress.Web;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxEditors;
	using DevExpress.Web.ASPxTabControl;

    public partial class MyEmployees : System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Opens a one-row, full-width table and its first cell. It is followed by any number of
        /// cell breaks and must be closed by FormTableEnd, or the emitted markup is left
        /// unbalanced.
        /// </summary>
        private const string FormTableStart = "\r\n\t\t\t\t\t\t<table cellpadding=\"0\" cellspacing=\"0\" class=\"formtable\" style=\"width: 100%\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t";
        private const string FormTableCellBreak = "\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t";
        private const string FormTableEnd = "\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t";

        /// <summary>
        /// Master page and theme are set here, before the page's PreInit stage ends, because
        /// ASP.NET rejects later changes to either.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Title = "";
            MasterPageFile = "~/MasterPage.master";
            Theme = "Aqua";
            InitializeCulture();
            // Keys are matched against the master page's placeholder IDs. The builders are not run
            // here but when the master instantiates its content.
            AddContentTemplate("MasterHeaderContent", new CompiledTemplateBuilder(BuildHeaderContent));
            AddContentTemplate("MasterContentHolder", new CompiledTemplateBuilder(BuildMainContent));
            // Marks the request collections so that ASP.NET request validation runs when they are
            // read.
            Request.ValidateInput();
        }

        private void BuildHeaderContent(Control container)
        {
            // Hides every element with the dxMonthGrid class anywhere on the page.
            container.Controls.Add(new LiteralControl("\r\n\t<style type=\"text/css\">\r\n\t\t.dxMonthGrid\r\n\t\t{\r\n\t\t\tdisplay:none;\r\n\t\t}\r\n\t</style>\r\n"));
        }

        private void BuildMainContent(Control container)
        {
            Crumb = LoadUserControl<CrumbControl>("~/Controls/CrumbControl.ascx", "Crumb");

            container.Controls.Add(new LiteralControl("\r\n\t"));
            container.Controls.Add(Crumb);
            container.Controls.Add(new LiteralControl("\r\n\t<br />\r\n\t"));
            container.Controls.Add(CreateMainPageControl());
            container.Controls.Add(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Tab order gives indexes 0 Team Calendar, 1 Employees and 2 Time Balance, and index 0 is
        /// shown first. The contents of all three tabs are built on every request, whichever tab is
        /// active.
        /// </summary>
        private ASPxPageControl CreateMainPageControl()
        {
            MainPageControl = new ASPxPageControl();
            MainPageControl.TemplateControl = this;
            MainPageControl.ID = "MainPageControl";
            MainPageControl.ActiveTabIndex = 0;
            // AutoID keeps the older concatenated client IDs for this control and for the children
            // that inherit the mode.
            MainPageControl.ClientIDMode = ClientIDMode.AutoID;
            // Each tab click posts back, which raises ActiveTabChanged on the server.
            MainPageControl.AutoPostBack = true;
            MainPageControl.Width = Unit.Percentage(100);

            MainPageControl.TabPages.Add(CreateTabPage("Team Calendar", "Calendar", CreateCalendarContent()));
            MainPageControl.TabPages.Add(CreateTabPage("Employees", "Employees", CreateEmployeesContent()));
            MainPageControl.TabPages.Add(CreateTabPage("Time Balance", "Balance", CreateBalanceContent()));

            MainPageControl.Paddings.Padding = Unit.Pixel(2);
            MainPageControl.Paddings.PaddingLeft = Unit.Pixel(5);
            MainPageControl.Paddings.PaddingRight = Unit.Pixel(5);

            MainPageControl.ActiveTabChanged += MainPageControl_ActiveTabChanged;
            return MainPageControl;
        }

        private static TabPage CreateTabPage(string text, string name, ContentControl content)
        {
            TabPage page = new TabPage();
            page.Text = text;
            page.Name = name;
            page.ContentCollection.Add(content);
            return page;
        }

        private ContentControl CreateCalendarContent()
        {
            GanttCalendar = LoadUserControl<GanttCalendarControl>("~/Controls/GanttCalendarControl.ascx", "GanttCalendar");
            CalHelp = CreateHelp("CalHelp", "USR;MyCalendar");
            return CreateTwoCellContent(GanttCalendar, CalHelp);
        }

        private ContentControl CreateEmployeesContent()
        {
            EmployeeList = LoadUserControl<EmployeeListControl>("~/Controls/EmployeeListControl.ascx", "EmployeeList");
            EeHelp = CreateHelp("EeHelp", "USR;MyEmployees");
            return CreateTwoCellContent(EmployeeList, EeHelp);
        }

        /// <summary>
        /// Lays the two controls side by side in one table row, giving left, cell break, right and
        /// end, so the table has two cells.
        /// </summary>
        private static ContentControl CreateTwoCellContent(Control left, Control right)
        {
            ContentControl content = new ContentControl();
            content.Controls.Add(new LiteralControl(FormTableStart));
            content.Controls.Add(left);
            content.Controls.Add(new LiteralControl(FormTableCellBreak));
            content.Controls.Add(right);
            content.Controls.Add(new LiteralControl(FormTableEnd));
            return content;
        }

        /// <summary>
        /// Emits one row of four cells: picker, help, the leave-type combo with its data source,
        /// and the exporter in a cell with 8px top padding. TimeBalance follows below the closed
        /// table after a line break.
        /// </summary>
        private ContentControl CreateBalanceContent()
        {
            BalancePicker = LoadUserControl<EmployeePickerControl>("~/Controls/EmployeePickerControl.ascx", "BalancePicker");
            // These flags configure the picker so that it shows a captioned list and an "all"
            // choice but not a "me" choice.
            BalancePicker.HideAllEmployees = true;
            BalancePicker.ShowAll = true;
            BalancePicker.ShowEmployeeList = true;
            BalancePicker.ShowListCaption = true;
            BalancePicker.ShowMe = false;

            BalHelp = CreateHelp("BalHelp", "USR;MyBalances");

            Exporter = LoadUserControl<ExporterControl>("~/Controls/ExporterControl.ascx", "Exporter");
            Exporter.GridViewID = "BalanceGridView";
            Exporter.Landscape = true;
            Exporter.FileName = "TimeBalance";

            TimeBalance = LoadUserControl<TimeBalanceControl>("~/Controls/TimeBalanceControl.ascx", "TimeBalance");

            ContentControl content = new ContentControl();
            content.Controls.Add(new LiteralControl(FormTableStart));
            content.Controls.Add(BalancePicker);
            content.Controls.Add(new LiteralControl(FormTableCellBreak));
            content.Controls.Add(BalHelp);
            content.Controls.Add(new LiteralControl(FormTableCellBreak));
            content.Controls.Add(CreateLeaveTypeCombo());
            content.Controls.Add(new LiteralControl("\r\n\t\t\t\t\t\t\t\t\t"));
            content.Controls.Add(CreateLeaveTypeSource());
            content.Controls.Add(new LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t<td style=\"padding-top: 8px\">\r\n\t\t\t\t\t\t\t\t\t"));
            content.Controls.Add(Exporter);
            content.Controls.Add(new LiteralControl("\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<br />\r\n\t\t\t\t\t\t"));
            content.Controls.Add(TimeBalance);
            content.Controls.Add(new LiteralControl("\r\n\t\t\t\t\t"));
            return content;
        }

        private ASPxComboBox CreateLeaveTypeCombo()
        {
            // DataSourceID is resolved by ID when the combo binds. The source sits in the same
            // ContentControl, so the lookup finds it even though the combo is added first.
            LeaveTypeCombo = new ASPxComboBox();
            LeaveTypeCombo.ID = "LeaveTypeCombo";
            LeaveTypeCombo.AutoPostBack = true;
            LeaveTypeCombo.ClientIDMode = ClientIDMode.AutoID;
            LeaveTypeCombo.DataSourceID = "LeaveTypeSource";
            LeaveTypeCombo.EnableIncrementalFiltering = true;
            LeaveTypeCombo.IncrementalFilteringMode = IncrementalFilteringMode.Contains;
            LeaveTypeCombo.TextField = "Description";
            LeaveTypeCombo.ValueField = "LeaveTypeID";
            // An int value type makes SelectedItem.Value come back as an int from the LeaveTypeID
            // column, not as a string.
            LeaveTypeCombo.ValueType = typeof(int);
            LeaveTypeCombo.DataBound += LeaveTypeCombo_DataBound;
            LeaveTypeCombo.SelectedIndexChanged += LeaveTypeCombo_SelectedIndexChanged;
            return LeaveTypeCombo;
        }

        private ObjectDataSource CreateLeaveTypeSource()
        {
            LeaveTypeSource = new ObjectDataSource();
            LeaveTypeSource.ID = "LeaveTypeSource";
            LeaveTypeSource.DeleteMethod = "Delete";
            LeaveTypeSource.InsertMethod = "Insert";
            LeaveTypeSource.OldValuesParameterFormatString = "original_{0}";
            LeaveTypeSource.SelectMethod = "GetData";
            // ObjectDataSource instantiates this type by reflection and picks each method by
            // matching its name and parameter names, so the names added below must agree with the
            // adapter's method signatures.
            LeaveTypeSource.TypeName = "Vallanor.Data.PcyDataTableAdapters.LeaveTypesTableAdapter";
            LeaveTypeSource.UpdateMethod = "Update";

            // Delete ends up with 7 parameters: Original_LeaveTypeID followed by the six Original_
            // fields.
            LeaveTypeSource.DeleteParameters.Add(new Parameter("Original_LeaveTypeID", TypeCode.Int32));
            AddLeaveTypeParameters(LeaveTypeSource.DeleteParameters, "Original_");

            AddLeaveTypeParameters(LeaveTypeSource.InsertParameters, "");

            // Update receives 13 parameters in this order: the six current fields, then
            // Original_LeaveTypeID, then the six Original_ fields.
            AddLeaveTypeParameters(LeaveTypeSource.UpdateParameters, "");
            LeaveTypeSource.UpdateParameters.Add(new Parameter("Original_LeaveTypeID", TypeCode.Int32));
            AddLeaveTypeParameters(LeaveTypeSource.UpdateParameters, "Original_");

            return LeaveTypeSource;
        }

        /// <summary>
        /// Adds the six leave-type fields in a fixed order, each name prefixed, so "Original_"
        /// produces Original_Description through Original_PayrollCode, while an empty prefix
        /// produces plain names for current values.
        /// </summary>
        private static void AddLeaveTypeParameters(ParameterCollection parameters, string prefix)
        {
            parameters.Add(new Parameter(prefix + "Description", TypeCode.String));
            parameters.Add(new Parameter(prefix + "AccrualTypeID", TypeCode.Int32));
            parameters.Add(new Parameter(prefix + "IsExtended", TypeCode.Boolean));
            parameters.Add(new Parameter(prefix + "IsPaid", TypeCode.Boolean));
            parameters.Add(new Parameter(prefix + "IsIllness", TypeCode.Boolean));
            parameters.Add(new Parameter(prefix + "PayrollCode", TypeCode.String));
        }

        /// <summary>
        /// Bookmark passes the "USR;..." key to the help control unchanged.
        /// </summary>
        private HelpControl CreateHelp(string id, string bookmark)
        {
            HelpControl help = LoadUserControl<HelpControl>("~/Controls/HelpControl.ascx", id);
            help.Bookmark = bookmark;
            return help;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the control at the path is not a T. A fixed ID
        /// keeps the control's naming, view state and postback routing stable across requests.
        /// </summary>
        private T LoadUserControl<T>(string path, string id) where T : Control
        {
            T control = (T)LoadControl(path);
            control.ID = id;
            return control;
        }
    }
}
