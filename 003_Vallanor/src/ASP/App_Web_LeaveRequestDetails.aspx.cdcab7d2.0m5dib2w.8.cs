/*
 * Builds the server control tree for the leave request details page on top of the
 * Vallanor.LeaveRequestDetails base class, filling that class's control fields and wiring its
 * event handlers. FrameworkInitialize sets the shared string resource pointer, then
 * __BuildControlTree sets the master page and theme and registers a content template whose
 * builder, __BuildControlMainContent, calls one builder method per control from the outermost
 * container inward. The page holds a main MultiView with an editable view and a read-only view, a
 * time balance panel, a request history panel, and a modal popup whose inner MultiView offers a
 * submit step and an approval step. Static fields filled once by the constructor hold the string
 * resource and the file dependency list that every instance reuses. Date editors and the leave
 * type combo post back to base-class handlers when their values change.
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
    using System.Globalization;
    using DevExpress.Data;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxMenu;
    using DevExpress.Web.ASPxPanel;
    using DevExpress.Web.ASPxPopupControl;
    using DevExpress.Web.ASPxRoundPanel;
    using Vallanor;
    using Vallanor.Controls;


    /// <summary>
    /// Serves ~/LeaveRequestDetails.aspx. The control fields it assigns and the handlers it wires
    /// come from the base page class. IRequiresSessionState gives each request read and write
    /// access to session state, and IHttpHandler lets the runtime call ProcessRequest directly.
    /// </summary>
    public class leaverequestdetails_aspx : Vallanor.LeaveRequestDetails, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        #region Construction

        /// <summary>
        /// Guards the first-run block in the constructor. After the first instance sets it, later
        /// instances skip re-reading the string resource and re-wrapping the dependency paths, and
        /// reuse the two static fields below.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every CreateResourceBasedLiteralControl call then reads a
        /// span of markup out of it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped form of the twelve paths listed in the constructor. Each instance attaches it in
        /// FrameworkInitialize through AddWrappedFileDependencies, so all those files count as
        /// dependencies of the page.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Sets the page's virtual path on every instance. On the first construction only, it reads
        /// the string resource and wraps the dependency paths: this page, the master page, and ten
        /// user controls, one of them under ~/Admin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public leaverequestdetails_aspx() {
            // Assigned before the guard, so every instance knows its own path, not just the first
            // one.
            this.AppRelativeVirtualPath = "~/LeaveRequestDetails.aspx";
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                // The array length must equal the number of assignments below. Adding a dependency
                // without growing the array throws IndexOutOfRangeException on first construction.
                string[] fileList = new string[12];
                fileList[0] = "~/Controls/AppStateControl.ascx";
                fileList[1] = "~/Controls/CrumbControl.ascx";
                fileList[2] = "~/Controls/HelpControl.ascx";
                fileList[3] = "~/LeaveRequestDetails.aspx";
                fileList[4] = "~/Controls/TimeBalanceControl.ascx";
                fileList[5] = "~/Admin/Controls/DemographicsControl.ascx";
                fileList[6] = "~/Controls/LicenseStateControl.ascx";
                fileList[7] = "~/Controls/EmployeePickerControl.ascx";
                fileList[8] = "~/Controls/DayInfoCalendarControl.ascx";
                fileList[9] = "~/Controls/WorkflowButtonControl.ascx";
                fileList[10] = "~/Controls/DataLogControl.ascx";
                fileList[11] = "~/MasterPage.master";
                __fileDependencies = this.GetWrappedFileDependencies(fileList);
                // Set last, so the flag is raised only once both statics hold their values.
                __initialized = true;
            }
        }

        /// <summary>
        /// Casts the request context's profile to DefaultProfile. The cast is a hard cast, so a
        /// profile object of any other type makes this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Gives typed access to the running application object by casting
        /// Context.ApplicationInstance to global_asax. An instance of another type makes the getter
        /// throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the breadcrumb user control and stores it in the base-class Crumb field. It
        /// calls InitializeAsUserControl against this page before assigning the ID. MainContent
        /// places it first, ahead of the main MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_crumbcontrol_ascx __BuildControlCrumb() {
            controls_crumbcontrol_ascx __ctrl;
            __ctrl = new controls_crumbcontrol_ascx();
            this.Crumb = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Crumb";
            return __ctrl;
        }

        /// <summary>
        /// Creates the single item of the RequestHeader menu. Enabled is false, so the item shows
        /// the text "Request Details" but cannot be selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMenu.MenuItem __BuildControl__control3() {
            DevExpress.Web.ASPxMenu.MenuItem __ctrl;
            __ctrl = new DevExpress.Web.ASPxMenu.MenuItem();
            __ctrl.Enabled = false;
            __ctrl.Text = "Request Details";
            return __ctrl;
        }

        /// <summary>
        /// Adds the title item to the item collection of the RequestHeader menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.ASPxMenu.MenuItemCollection __ctrl) {
            DevExpress.Web.ASPxMenu.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Gives RequestHeader items the Blackish CSS class. The TimeBalanceHeader and
        /// DataLogHeader menus use the same class, so all three title bars look alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "Blackish";
        }

        /// <summary>
        /// Builds the full-width title bar at the top of the edit view. ApplyStyleSheetSkin runs
        /// before any other property is set, so the explicit width, items and item style set
        /// afterwards take precedence over values from the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMenu.ASPxMenu __BuildControlRequestHeader() {
            DevExpress.Web.ASPxMenu.ASPxMenu __ctrl;
            __ctrl = new DevExpress.Web.ASPxMenu.ASPxMenu();
            this.RequestHeader = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequestHeader";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control2(__ctrl.Items);
            this.__BuildControl__control4(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Asterisk marker with the star CSS class, placed before the Employee caption. Label2,
        /// Label3 and Label4 follow the same pattern for start date, leave type and sub type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label1";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }

        /// <summary>
        /// Creates the employee picker user control in the edit view and stores it in
        /// EmployeePicker. IncludeMeWithReports is set to true and ShowMe to false before the
        /// control is added to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_employeepickercontrol_ascx __BuildControlEmployeePicker() {
            controls_employeepickercontrol_ascx __ctrl;
            __ctrl = new controls_employeepickercontrol_ascx();
            this.EmployeePicker = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "EmployeePicker";
            __ctrl.IncludeMeWithReports = true;
            __ctrl.ShowMe = false;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label2";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }

        /// <summary>
        /// Start date editor. AllowNull is false. AutoPostBack makes each date change post back, so
        /// StartDateEdit_DateChanged runs on the server. The client script on EndDateEdit refers to
        /// this editor by its ClientInstanceName, StartDateEdit, so renaming it breaks that script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxDateEdit __BuildControlStartDateEdit() {
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxDateEdit();
            this.StartDateEdit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StartDateEdit";
            __ctrl.AllowNull = false;
            __ctrl.AutoPostBack = true;
            __ctrl.ClientInstanceName = "StartDateEdit";
            // Removing the handler before adding it ensures StartDateEdit_DateChanged is
            // subscribed at most once on this control. The same remove-then-add pair is used for
            // every event wired below.
            __ctrl.DateChanged -= new System.EventHandler(this.StartDateEdit_DateChanged);
            __ctrl.DateChanged += new System.EventHandler(this.StartDateEdit_DateChanged);
            return __ctrl;
        }

        /// <summary>
        /// Hours for the start day. The spin starts at 0, is capped at 24, and is displayed with
        /// two decimals (N2) in a 75-pixel box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxSpinEdit __BuildControlStartHoursSpin() {
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxSpinEdit();
            this.StartHoursSpin = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StartHoursSpin";
            // decimal(int[]) reads the four ints as the low, middle and high 32-bit parts of the
            // value plus a flags word that holds sign and scale. Only the low part is set, to 24,
            // with scale 0, so MaxValue is 24.
            int[] temp1 = new int[4];
            temp1[0] = 24;
            __ctrl.MaxValue = new decimal(temp1);
            // An all-zero bits array builds the decimal 0, which is the spin's initial value.
            int[] temp0 = new int[4];
            __ctrl.Number = new decimal(temp0);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DisplayFormatString = "N2";
            return __ctrl;
        }

        /// <summary>
        /// Client Init script for EndDateEdit. When the start and end editors show the same text,
        /// it clears the end date, sets end hours to 0 and disables EndHoursSpin. Otherwise it
        /// enables the spin. For example, a start and end showing the same day leave EndHoursSpin
        /// at 0 and disabled. It relies on the ClientInstanceName values StartDateEdit, EndDateEdit
        /// and EndHoursSpin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(DevExpress.Web.ASPxEditors.DateEditClientSideEvents __ctrl) {
            __ctrl.Init = @"function(s, e) {
	if ( StartDateEdit.GetText() == EndDateEdit.GetText() )
	{
		EndDateEdit.SetValue( null );
		EndHoursSpin.SetValue( 0 );
		EndHoursSpin.SetEnabled( false );
	}
	else
	{
		EndHoursSpin.SetEnabled( true );
	}
}";
        }

        /// <summary>
        /// End date editor. While it has no value it displays NullText "Same as start", and the
        /// Init script can clear it with SetValue(null). AutoPostBack sends date changes to
        /// EndDateEdit_DateChanged. ClientIDMode AutoID keeps the framework's automatically
        /// generated client ID for this control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxDateEdit __BuildControlEndDateEdit() {
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxDateEdit();
            this.EndDateEdit = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EndDateEdit";
            __ctrl.AutoPostBack = true;
            __ctrl.NullText = "Same as start";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.ClientInstanceName = "EndDateEdit";
            __ctrl.AllowNull = false;
            // Attaches the Init script above to this editor's client-side Init event, so the
            // script runs each time the editor is initialized in the browser.
            this.__BuildControl__control5(__ctrl.ClientSideEvents);
            __ctrl.DateChanged -= new System.EventHandler(this.EndDateEdit_DateChanged);
            __ctrl.DateChanged += new System.EventHandler(this.EndDateEdit_DateChanged);
            return __ctrl;
        }

        /// <summary>
        /// Hours for the end day. It has the same limits as StartHoursSpin: starts at 0, capped at
        /// 24, shown as N2 in 75 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxSpinEdit __BuildControlEndHoursSpin() {
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxSpinEdit();
            this.EndHoursSpin = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EndHoursSpin";
            int[] temp1 = new int[4];
            temp1[0] = 24;
            __ctrl.MaxValue = new decimal(temp1);
            int[] temp0 = new int[4];
            __ctrl.Number = new decimal(temp0);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DisplayFormatString = "N2";
            __ctrl.ClientInstanceName = "EndHoursSpin";
            // ClientEnabled false renders the spin disabled in the browser. The EndDateEdit Init
            // script is what enables it, and only when the start and end texts differ.
            __ctrl.ClientEnabled = false;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label3";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }

        /// <summary>
        /// Leave type picker bound by ID to LeaveTypeSource. It shows Description and returns
        /// LeaveTypeID typed as int. Typed text filters items that start with it. AutoPostBack
        /// sends each selection to LeaveTypeCombo_SelectedIndexChanged, and SubTypeSource reads
        /// this combo's Value as its select parameter, so the sub type list follows the chosen
        /// leave type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlLeaveTypeCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.LeaveTypeCombo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LeaveTypeCombo";
            __ctrl.AutoPostBack = true;
            __ctrl.DataSourceID = "LeaveTypeSource";
            __ctrl.TextField = "Description";
            __ctrl.ValueField = "LeaveTypeID";
            __ctrl.ValueType = typeof(int);
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            __ctrl.EnableIncrementalFiltering = true;
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.LeaveTypeCombo_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.LeaveTypeCombo_SelectedIndexChanged);
            return __ctrl;
        }

        /// <summary>
        /// First static select parameter of LeaveTypeSource. The DefaultValue string is converted
        /// to the declared Type when the select runs, so CalendarID becomes the Int32 -1 unless the
        /// parameter is changed beforehand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "CalendarID";
            __ctrl.Type = System.TypeCode.Int32;
            __ctrl.DefaultValue = "-1";
            return __ctrl;
        }

        /// <summary>
        /// LeaveTypeID select parameter. Like CalendarID, its string default "-1" converts to the
        /// Int32 -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.DefaultValue = "-1";
            __ctrl.Name = "LeaveTypeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// IsExtended is typed Boolean, so its default string "false" converts to false at select
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "IsExtended";
            __ctrl.Type = System.TypeCode.Boolean;
            __ctrl.DefaultValue = "false";
            return __ctrl;
        }

        /// <summary>
        /// EmployeeCategoryID select parameter, which defaults to the Int32 -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.DefaultValue = "-1";
            __ctrl.Name = "EmployeeCategoryID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Adds the four select parameters in this order: CalendarID, LeaveTypeID, IsExtended,
        /// EmployeeCategoryID. ObjectDataSource picks the GetDataByCalendar overload by parameter
        /// names, so these names must match that method's argument names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl4);
        }

        /// <summary>
        /// Object data source that creates a ViewLeaveTypesTableAdapter from its type name and
        /// calls GetDataByCalendar with the four parameters above whenever LeaveTypeCombo binds. No
        /// update or delete method is configured, so the original_{0} format for old values is
        /// never applied by this source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlLeaveTypeSource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.LeaveTypeSource = __ctrl;
            __ctrl.ID = "LeaveTypeSource";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            __ctrl.SelectMethod = "GetDataByCalendar";
            __ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.ViewLeaveTypesTableAdapter";
            this.__BuildControl__control6(__ctrl.SelectParameters);
            return __ctrl;
        }

        /// <summary>
        /// Asterisk marker for the Sub Type caption inside SubTypePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label4";
            __ctrl.CssClass = "star";
            __ctrl.Text = "*";
            return __ctrl;
        }

        /// <summary>
        /// Sub type picker bound to SubTypeSource. It shows Description and returns
        /// LeaveTypeSubTypeID as an int. It has no AutoPostBack, so its value reaches the server
        /// only with a postback raised by some other control. SubTypeCombo_DataBound runs after
        /// each binding of its list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlSubTypeCombo() {
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.SubTypeCombo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SubTypeCombo";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.DataSourceID = "SubTypeSource";
            __ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            __ctrl.TextField = "Description";
            __ctrl.ValueField = "LeaveTypeSubTypeID";
            __ctrl.ValueType = typeof(int);
            __ctrl.DataBound -= new System.EventHandler(this.SubTypeCombo_DataBound);
            __ctrl.DataBound += new System.EventHandler(this.SubTypeCombo_DataBound);
            return __ctrl;
        }

        /// <summary>
        /// Delete parameter of SubTypeSource: the Int32 id of the sub type row to delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_LeaveTypeSubTypeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Puts the single id parameter into SubTypeSource's delete parameter collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// First insert parameter of SubTypeSource: the Int32 leave type that the new sub type
        /// belongs to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "LeaveTypeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Second insert parameter of SubTypeSource: the sub type's Description string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// Adds the insert parameters in the order LeaveTypeID, Description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Select parameter read from LeaveTypeCombo's Value property at select time and converted
        /// to Int32. ControlID is looked up by ID from the data source's position in the tree, so
        /// LeaveTypeCombo must stay reachable under that ID from SubTypeSource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control17() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "LeaveTypeCombo";
            __ctrl.Name = "LeaveTypeID";
            __ctrl.PropertyName = "Value";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Puts the control-bound LeaveTypeID parameter into SubTypeSource's select parameters. It
        /// is the only select input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.ControlParameter __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Update parameter carrying the new Int32 leave type of the sub type row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "LeaveTypeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Update parameter carrying the new Description string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// Update parameter carrying the Int32 id of the row being updated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_LeaveTypeSubTypeID";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Adds the update parameters in the order LeaveTypeID, Description,
        /// Original_LeaveTypeSubTypeID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Object data source over LeaveTypesSubTypesTableAdapter. Select calls GetDataByLeaveType
        /// with the leave type chosen in LeaveTypeCombo. Delete, Insert and Update map to adapter
        /// methods of the same names, using the parameter lists built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlSubTypeSource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.SubTypeSource = __ctrl;
            __ctrl.ID = "SubTypeSource";
            __ctrl.DeleteMethod = "Delete";
            __ctrl.InsertMethod = "Insert";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            __ctrl.SelectMethod = "GetDataByLeaveType";
            __ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.LeaveTypeSubTypesTableAdapter";
            __ctrl.UpdateMethod = "Update";
            this.__BuildControl__control11(__ctrl.DeleteParameters);
            this.__BuildControl__control13(__ctrl.InsertParameters);
            this.__BuildControl__control16(__ctrl.SelectParameters);
            this.__BuildControl__control18(__ctrl.UpdateParameters);
            return __ctrl;
        }

        /// <summary>
        /// Wrapper around the sub type row, with Visible false. Its caption, combo and data source
        /// are in the tree but nothing inside renders until the panel is made visible on the
        /// server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlSubTypePanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.SubTypePanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SubTypePanel";
            __ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens a full-width table row with a 75-pixel caption cell. The literals after the
            // data source close this table, so the opening and closing markup must change
            // together.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
							<table cellpadding=""0"" cellspacing=""0"" style=""width: 100%; padding-top: 5px; padding-bottom: 5px;"">
								<tr>
									<td class=""formlabel"" style=""width: 75px"">
										"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
										Sub Type:</td>
									<td>
										"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl2;
            __ctrl2 = this.__BuildControlSubTypeCombo();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
										"));
            System.Web.UI.WebControls.ObjectDataSource __ctrl3;
            __ctrl3 = this.__BuildControlSubTypeSource();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
									</td>
								</tr>
							</table>
						"));
            return __ctrl;
        }

        /// <summary>
        /// Illness checkbox used in edit mode. Unlike the read-mode checkbox, it starts unchecked
        /// and enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlIllnessOverrideEditCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.IllnessOverrideEditCheck = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "IllnessOverrideEditCheck";
            __ctrl.Text = "This leave type is being used for illness";
            return __ctrl;
        }

        /// <summary>
        /// Hidden panel holding the edit-mode illness checkbox in a row with an empty 75-pixel cell
        /// before it. Like SubTypePanel, it renders nothing until made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlIllnessOverrideEditPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.IllnessOverrideEditPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "IllnessOverrideEditPanel";
            __ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
							<table cellpadding=""0"" cellspacing=""0"" style=""width: 100%"">
								<tr>
									<td style=""width: 75px"">
									</td>
									<td>
										"));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlIllnessOverrideEditCheck();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
									</td>
								</tr>
							</table>
						"));
            return __ctrl;
        }

        /// <summary>
        /// Free-text notes editor, 300 by 71 pixels. No length limit is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxMemo __BuildControlNotesMemo() {
            DevExpress.Web.ASPxEditors.ASPxMemo __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxMemo();
            this.NotesMemo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "NotesMemo";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(71D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Save button. SkinID "tmp" is set before ApplyStyleSheetSkin so that named skin is used.
        /// The CSS file paths and postfix set afterwards take precedence over the skin. A click
        /// raises Command, which SaveButton_Command handles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSaveButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SaveButton";
            __ctrl.Text = "Save & Review";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            __ctrl.CssPostfix = "Youthful";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return __ctrl;
        }

        /// <summary>
        /// Cancel button of the edit view. CausesValidation false means its postback skips page
        /// validation, so it works even when the form holds invalid input. A click goes to
        /// CancelEditButton_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelEditButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelEditButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CancelEditButton";
            __ctrl.Text = "Cancel";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CausesValidation = false;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            __ctrl.CssPostfix = "PlasticBlue";
            __ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelEditButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelEditButton_Command);
            return __ctrl;
        }

        /// <summary>
        /// First view of MainMultiView (index 0, active by default). It holds the header menu, a
        /// form for employee, start and end date with hours, leave type with sub type and illness
        /// panels, notes, and the save and cancel buttons. Children are appended in render order
        /// with literal markup between them, so moving a builder call moves that control on the
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlEditView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.EditView = __ctrl;
            __ctrl.ID = "EditView";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			"));
            DevExpress.Web.ASPxMenu.ASPxMenu __ctrl1;
            __ctrl1 = this.__BuildControlRequestHeader();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<table class=""formtable"" style=""width: 100%"">
				<tr>
					<td class=""formlabel"" style=""width: 100px"">
						&nbsp;
					</td>
					<td>
						&nbsp;
					</td>
				</tr>
				<tr>
					<td class=""formlabel"" style=""width: 100px"">
						"));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						Employee:
					</td>
					<td>
						"));
            controls_employeepickercontrol_ascx __ctrl3;
            __ctrl3 = this.__BuildControlEmployeePicker();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						Start Date:
					</td>
					<td>
						<table cellpadding=""0"" cellspacing=""0"" style=""width: 100%"">
							<tr>
								<td style=""width: 1px"">
									"));
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl5;
            __ctrl5 = this.__BuildControlStartDateEdit();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
								<td style=""width: 25px"">
									&nbsp;
								</td>
								<td class=""formlabel"" style=""width: 90px"">
									Hours on start:
								</td>
								<td>
									"));
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl6;
            __ctrl6 = this.__BuildControlStartHoursSpin();
            __parser.AddParsedSubObject(__ctrl6);
            // Inserts the markup between the start hours spin and the end date editor by reading a
            // span of the string resource at the given offset and length. It depends on
            // SetStringResourcePointer having run in FrameworkInitialize first.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(784, 271, true));
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl7;
            __ctrl7 = this.__BuildControlEndDateEdit();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
								<td style=""width: 25px"">
									&nbsp;
								</td>
								<td class=""formlabel"" style=""width: 90px"">
									Hours on end:
								</td>
								<td>
									"));
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl8;
            __ctrl8 = this.__BuildControlEndHoursSpin();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
							</tr>
						</table>
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						"));
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel3();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						Leave Type:
					</td>
					<td>
						"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl10;
            __ctrl10 = this.__BuildControlLeaveTypeCombo();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						"));
            System.Web.UI.WebControls.ObjectDataSource __ctrl11;
            __ctrl11 = this.__BuildControlLeaveTypeSource();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

						"));
            System.Web.UI.WebControls.Panel __ctrl12;
            __ctrl12 = this.__BuildControlSubTypePanel();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						"));
            System.Web.UI.WebControls.Panel __ctrl13;
            __ctrl13 = this.__BuildControlIllnessOverrideEditPanel();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Notes:
					</td>
					<td>
						"));
            DevExpress.Web.ASPxEditors.ASPxMemo __ctrl14;
            __ctrl14 = this.__BuildControlNotesMemo();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
			<br />
			<table style=""width: 100%"">
				<tr>
					<td align=""right"">
						&nbsp;
					</td>
					<td style=""width: 1px"">
						"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl15;
            __ctrl15 = this.__BuildControlSaveButton();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
					<td style=""width: 100px"">
						"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl16;
            __ctrl16 = this.__BuildControlCancelEditButton();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
			<br />
			<br />
		"));
            return __ctrl;
        }

        /// <summary>
        /// Read-view state label. This and the other read-view labels below are only created,
        /// skinned and named here. No text is set, so they render empty unless given text later in
        /// the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlStateLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.StateLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StateLabel";
            return __ctrl;
        }

        /// <summary>
        /// State image next to StateLabel. No ImageUrl is set here, so it has no picture until one
        /// is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlStateImage() {
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            this.StateImage = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StateImage";
            return __ctrl;
        }

        /// <summary>
        /// Read-only employee name slot in the read view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlEmployeeLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.EmployeeLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EmployeeLabel";
            return __ctrl;
        }

        /// <summary>
        /// Read-only start date slot. StartHoursLabel sits beside it with a "Hours:" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlStartDateLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.StartDateLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StartDateLabel";
            return __ctrl;
        }

        /// <summary>
        /// Read-only start hours slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlStartHoursLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.StartHoursLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StartHoursLabel";
            return __ctrl;
        }

        /// <summary>
        /// Read-only end date slot. It sits after a resource-based span of markup, not an inline
        /// literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlEndDateLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.EndDateLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EndDateLabel";
            return __ctrl;
        }

        /// <summary>
        /// Read-only end hours slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlEndHoursLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.EndHoursLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EndHoursLabel";
            return __ctrl;
        }

        /// <summary>
        /// Read-only leave type slot, followed by the illness panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLeaveTypeLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.LeaveTypeLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LeaveTypeLabel";
            return __ctrl;
        }

        /// <summary>
        /// Read-mode illness checkbox. It is both checked and disabled, so the user cannot change
        /// it. Whether the statement applies is decided by showing or hiding
        /// IllnessOverrideReadPanel, not by this box's state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlIllnessOverrideReadCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.IllnessOverrideReadCheck = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "IllnessOverrideReadCheck";
            __ctrl.Checked = true;
            __ctrl.Enabled = false;
            __ctrl.Text = "This leave type is being used for illness";
            return __ctrl;
        }

        /// <summary>
        /// Panel around the read-mode illness checkbox. No Visible value is set, so it shows by
        /// default, unlike the edit-mode illness panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlIllnessOverrideReadPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.IllnessOverrideReadPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "IllnessOverrideReadPanel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
							<table cellpadding=""0"" cellspacing=""0"" style=""width: 100%"">
								<tr>
									<td style=""width: 25px;"">
									</td>
									<td style=""height: 14px"">
										"));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlIllnessOverrideReadCheck();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
									</td>
								</tr>
							</table>
						"));
            return __ctrl;
        }

        /// <summary>
        /// Read-only visibility slot, placed under the "Visibility:" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlVisibleLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.VisibleLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "VisibleLabel";
            return __ctrl;
        }

        /// <summary>
        /// Read-only notes slot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlNotesLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.NotesLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "NotesLabel";
            return __ctrl;
        }

        /// <summary>
        /// Builds the per-item label of DateList. It has no page field because a new label is
        /// created for each data item. TemplateControl points at this page, and the label's
        /// DataBinding event runs __DataBinding__control23, which fills in its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control23() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DayLabel";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return __ctrl;
        }

        /// <summary>
        /// Sets a day's label text while DateList binds that item. this.Eval reads DayDate and
        /// ComputedHours from the item being bound, so it only works during data binding. DayDate
        /// must unbox as a DateTime or the cast throws. Example: ComputedHours 7.5 becomes "7.50
        /// hour(s)" under an English culture, joined to the short date with " - ". Both parts
        /// follow the current culture.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            // Casts the binding container to DataListItem. The cast throws InvalidCastException if
            // this label is ever bound outside a DataList item.
            System.Web.UI.WebControls.DataListItem Container;
            Container = ((System.Web.UI.WebControls.DataListItem)(__ctrl.BindingContainer));
            __ctrl.Text = System.Convert.ToString(((System.DateTime)(this.Eval("DayDate"))).ToShortDateString() + " - " + this.Eval("ComputedHours", "{0:N2} hour(s)").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Item template of DateList. For each item the compiled template calls this with the item
        /// as the container, and it adds a fresh DayLabel between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
							"));
        }

        /// <summary>
        /// Fixes each DateList item cell at 150 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Day-by-day list in the read view. No data source is set here, so it renders no items
        /// until something is bound to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList __BuildControlDateList() {
            System.Web.UI.WebControls.DataList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DataList();
            this.DateList = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
            __ctrl.ID = "DateList";
            this.__BuildControl__control24(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Hidden note reading "... (some days skipped)", placed after the day list. It renders
        /// only once made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlDotLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.DotLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DotLabel";
            __ctrl.Text = "... (some days skipped)";
            __ctrl.Visible = false;
            return __ctrl;
        }

        /// <summary>
        /// Content paddings of TotalPanel: 2 pixels, with top and bottom also set explicitly to 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingBottom = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingTop = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Header paddings of TotalPanel: 0 overall, 7 pixels at the bottom and 2 on the left and
        /// right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingBottom = new System.Web.UI.WebControls.Unit(7D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingRight = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Applies the header paddings above to TotalPanel's header style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(DevExpress.Web.ASPxRoundPanel.HeaderStyle __ctrl) {
            this.__BuildControl__control27(__ctrl.Paddings);
        }

        /// <summary>
        /// Caption label for the total. A Label turns a single parsed literal child into its Text,
        /// so its text starts as "Total:" and setting Text later replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlTotalCaptionLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.TotalCaptionLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TotalCaptionLabel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"Total:"));
            return __ctrl;
        }

        /// <summary>
        /// Label for the total value, in bold. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlTotalLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.TotalLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TotalLabel";
            __ctrl.CssClass = "Bold";
            return __ctrl;
        }

        /// <summary>
        /// Content of TotalPanel: the caption, a non-breaking space entity, then the bold total
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPanel.PanelContent __BuildControl__control29() {
            DevExpress.Web.ASPxPanel.PanelContent __ctrl;
            __ctrl = new DevExpress.Web.ASPxPanel.PanelContent();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlTotalCaptionLabel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"&#160;"));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlTotalLabel();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }

        /// <summary>
        /// Adds the single content block to TotalPanel's panel collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(DevExpress.Web.ASPxPanel.PanelCollection __ctrl) {
            DevExpress.Web.ASPxPanel.PanelContent __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Rounded box around the total, 300 pixels wide, with ShowHeader false. SkinID "tmp" is
        /// applied first, then the Office2003Blue CSS paths and disabled default appearance take
        /// precedence over the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __BuildControlTotalPanel() {
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl;
            __ctrl = new DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel();
            this.TotalPanel = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TotalPanel";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/Office2003Blue/{0}/styles.css";
            __ctrl.CssPostfix = "Office2003Blue";
            __ctrl.EnableDefaultAppearance = false;
            __ctrl.GroupBoxCaptionOffsetY = new System.Web.UI.WebControls.Unit(-25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderText = "Total";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Office2003Blue/{0}/sprite.css";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ShowHeader = false;
            this.__BuildControl__control25(__ctrl.ContentPaddings);
            this.__BuildControl__control26(__ctrl.HeaderStyle);
            this.__BuildControl__control28(__ctrl.PanelCollection);
            return __ctrl;
        }

        /// <summary>
        /// Content padding of the warning box: 14 pixels on every side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(14D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Label that holds warning text inside WarningRoundPanel. It starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlWarningLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.WarningLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "WarningLabel";
            return __ctrl;
        }

        /// <summary>
        /// Content of WarningRoundPanel: just WarningLabel, with no surrounding literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPanel.PanelContent __BuildControl__control32() {
            DevExpress.Web.ASPxPanel.PanelContent __ctrl;
            __ctrl = new DevExpress.Web.ASPxPanel.PanelContent();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlWarningLabel();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }

        /// <summary>
        /// Adds the warning content to WarningRoundPanel's panel collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(DevExpress.Web.ASPxPanel.PanelCollection __ctrl) {
            DevExpress.Web.ASPxPanel.PanelContent __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Rounded 500-pixel box with the header "Warning(s)" and RedWine CSS. The skin is applied
        /// before the CSS paths, so those paths take precedence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __BuildControlWarningRoundPanel() {
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl;
            __ctrl = new DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel();
            this.WarningRoundPanel = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "WarningRoundPanel";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/RedWine/{0}/styles.css";
            __ctrl.CssPostfix = "RedWine";
            __ctrl.HeaderText = "Warning(s)";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.GroupBoxCaptionOffsetY = new System.Web.UI.WebControls.Unit(-28D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.SpriteCssFilePath = "~/App_Themes/RedWine/{0}/sprite.css";
            this.__BuildControl__control30(__ctrl.ContentPaddings);
            this.__BuildControl__control31(__ctrl.PanelCollection);
            return __ctrl;
        }

        /// <summary>
        /// Hidden container for the warning box, placed below the read-view table with an empty
        /// 100-pixel caption cell. It renders only once made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlWarningPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.WarningPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "WarningPanel";
            __ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
				<table class=""formtable"" style=""width: 100%"">
					<tr>
						<td class=""formlabel"" style=""width: 100px"">
						</td>
						<td>
							"));
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl1;
            __ctrl1 = this.__BuildControlWarningRoundPanel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
							<br />
						</td>
					</tr>
				</table>
			"));
            return __ctrl;
        }

        /// <summary>
        /// Creates the workflow button user control and sets ShowPrevious to false before adding it
        /// to ButtonPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_workflowbuttoncontrol_ascx __BuildControlWorkflowButtons() {
            controls_workflowbuttoncontrol_ascx __ctrl;
            __ctrl = new controls_workflowbuttoncontrol_ascx();
            this.WorkflowButtons = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "WorkflowButtons";
            __ctrl.ShowPrevious = false;
            return __ctrl;
        }

        /// <summary>
        /// Hidden bold note stating that only managers or administrators can cancel processed
        /// requests. It appears only when made visible on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlProcessedNoteLabel() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.ProcessedNoteLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ProcessedNoteLabel";
            __ctrl.CssClass = "Bold";
            __ctrl.Text = "Processed requests can only be cancelled by managers or administrators.";
            __ctrl.Visible = false;
            return __ctrl;
        }

        /// <summary>
        /// Right-aligned row holding WorkflowButtons and the processed note, followed by a 50-pixel
        /// spacer cell. No Visible value is set, so it shows by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlButtonPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.ButtonPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ButtonPanel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
				<table style=""width: 100%"">
					<tr>
						<td align=""right"">
							"));
            controls_workflowbuttoncontrol_ascx __ctrl1;
            __ctrl1 = this.__BuildControlWorkflowButtons();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
							"));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlProcessedNoteLabel();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						</td>
						<td align=""right"" style=""width: 50px"">
							&nbsp;
						</td>
					</tr>
				</table>
			"));
            return __ctrl;
        }

        /// <summary>
        /// Second view of MainMultiView (index 1), a read-only presentation of the request. Its
        /// opening markup is a span of the string resource, and the inline literals that follow
        /// close the tags opened there. It also holds the day list, the total box, the warning
        /// panel and the button panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlReadView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.ReadView = __ctrl;
            __ctrl.ID = "ReadView";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1055, 375, true));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlStateLabel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
								<td style=""width: 10px; vertical-align: middle;"">
									&nbsp;</td>
								<td style=""vertical-align: middle"">
									"));
            System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControlStateImage();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
							</tr>
						</table>
						</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Employee:
					</td>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlEmployeeLabel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Start Date:
					</td>
					<td>
						<table cellpadding=""0"" cellspacing=""0"" style=""width: 100%"">
							<tr>
								<td style=""width: 75px"">
									"));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlStartDateLabel();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
								<td style=""width: 10px"">
									&nbsp;
								</td>
								<td class=""formlabel"" style=""width: 50px"">
									Hours:
								</td>
								<td>
									"));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlStartHoursLabel();
            __parser.AddParsedSubObject(__ctrl5);
            // Reads the markup between the start hours and end date labels from the string
            // resource at the given offset and length.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1430, 272, true));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlEndDateLabel();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
								<td style=""width: 10px"">
									&nbsp;
								</td>
								<td class=""formlabel"" style=""width: 50px"">
									Hours:
								</td>
								<td>
									"));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControlEndHoursLabel();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
								</td>
							</tr>
						</table>
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Leave Type:
					</td>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControlLeaveTypeLabel();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						"));
            System.Web.UI.WebControls.Panel __ctrl9;
            __ctrl9 = this.__BuildControlIllnessOverrideReadPanel();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Visibility:
					</td>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControlVisibleLabel();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Notes:
					</td>
					<td>
						"));
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControlNotesLabel();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						&nbsp;
					</td>
					<td>
						&nbsp;
					</td>
				</tr>
				<tr>
					<td class=""formlabel"">
						Day Details:
					</td>
					<td>
						"));
            System.Web.UI.WebControls.DataList __ctrl12;
            __ctrl12 = this.__BuildControlDateList();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						"));
            System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControlDotLabel();
            __parser.AddParsedSubObject(__ctrl13);
            // Reads the markup between DotLabel and TotalPanel from the string resource.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1702, 292, true));
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl14;
            __ctrl14 = this.__BuildControlTotalPanel();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
			<br />
			<br />
			"));
            System.Web.UI.WebControls.Panel __ctrl15;
            __ctrl15 = this.__BuildControlWarningPanel();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			"));
            System.Web.UI.WebControls.Panel __ctrl16;
            __ctrl16 = this.__BuildControlButtonPanel();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<br />
			<br />
		"));
            return __ctrl;
        }

        /// <summary>
        /// Switches between EditView (index 0) and ReadView (index 1). ActiveViewIndex 0 makes the
        /// edit view the one rendered unless the index is changed. Only the active view renders,
        /// but controls in both views are always in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMainMultiView() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.MainMultiView = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ID = "MainMultiView";
            __ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            System.Web.UI.WebControls.View __ctrl1;
            __ctrl1 = this.__BuildControlEditView();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlReadView();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            return __ctrl;
        }

        /// <summary>
        /// Disabled title item reading "Time Balance for Leave Type as of Request Start Date".
        /// Being disabled, it cannot be selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMenu.MenuItem __BuildControl__control34() {
            DevExpress.Web.ASPxMenu.MenuItem __ctrl;
            __ctrl = new DevExpress.Web.ASPxMenu.MenuItem();
            __ctrl.Enabled = false;
            __ctrl.Text = "Time Balance for Leave Type as of Request Start Date";
            return __ctrl;
        }

        /// <summary>
        /// Adds that title item to TimeBalanceHeader's items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(DevExpress.Web.ASPxMenu.MenuItemCollection __ctrl) {
            DevExpress.Web.ASPxMenu.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Gives time balance header items the same Blackish class as the other title bars.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "Blackish";
        }

        /// <summary>
        /// Full-width title bar above the time balance user control, with ClientIDMode AutoID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMenu.ASPxMenu __BuildControlTimeBalanceHeader() {
            DevExpress.Web.ASPxMenu.ASPxMenu __ctrl;
            __ctrl = new DevExpress.Web.ASPxMenu.ASPxMenu();
            this.TimeBalanceHeader = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "TimeBalanceHeader";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            this.__BuildControl__control33(__ctrl.Items);
            this.__BuildControl__control35(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the time balance user control and stores it in TimeBalancePanel. Despite the
        /// field name, this is a user control, not a Panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_timebalancecontrol_ascx __BuildControlTimeBalancePanel() {
            controls_timebalancecontrol_ascx __ctrl;
            __ctrl = new controls_timebalancecontrol_ascx();
            this.TimeBalancePanel = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "TimeBalancePanel";
            return __ctrl;
        }

        /// <summary>
        /// Panel holding the time balance header and control, followed by two line breaks. It sits
        /// outside MainMultiView, so it renders whichever view is active unless hidden on the
        /// server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlBalancePanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.BalancePanel = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "BalancePanel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            DevExpress.Web.ASPxMenu.ASPxMenu __ctrl1;
            __ctrl1 = this.__BuildControlTimeBalanceHeader();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            controls_timebalancecontrol_ascx __ctrl2;
            __ctrl2 = this.__BuildControlTimeBalancePanel();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		<br />
		<br />
	"));
            return __ctrl;
        }

        /// <summary>
        /// Disabled title item reading "Request History".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMenu.MenuItem __BuildControl__control37() {
            DevExpress.Web.ASPxMenu.MenuItem __ctrl;
            __ctrl = new DevExpress.Web.ASPxMenu.MenuItem();
            __ctrl.Enabled = false;
            __ctrl.Text = "Request History";
            return __ctrl;
        }

        /// <summary>
        /// Adds the history title item to DataLogHeader's items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(DevExpress.Web.ASPxMenu.MenuItemCollection __ctrl) {
            DevExpress.Web.ASPxMenu.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Gives history header items the Blackish class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            __ctrl.CssClass = "Blackish";
        }

        /// <summary>
        /// Full-width title bar above the data log.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMenu.ASPxMenu __BuildControlDataLogHeader() {
            DevExpress.Web.ASPxMenu.ASPxMenu __ctrl;
            __ctrl = new DevExpress.Web.ASPxMenu.ASPxMenu();
            this.DataLogHeader = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DataLogHeader";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control36(__ctrl.Items);
            this.__BuildControl__control38(__ctrl.ItemStyle);
            return __ctrl;
        }

        /// <summary>
        /// Creates the data log user control with RecordType set to LeaveRequest before adding it
        /// to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_datalogcontrol_ascx __BuildControlDataLog() {
            controls_datalogcontrol_ascx __ctrl;
            __ctrl = new controls_datalogcontrol_ascx();
            this.DataLog = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "DataLog";
            __ctrl.RecordType = global::RecordType.LeaveRequest;
            return __ctrl;
        }

        /// <summary>
        /// Panel holding the history header and data log, also outside MainMultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlDataLogPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.DataLogPanel = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DataLogPanel";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            DevExpress.Web.ASPxMenu.ASPxMenu __ctrl1;
            __ctrl1 = this.__BuildControlDataLogHeader();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            controls_datalogcontrol_ascx __ctrl2;
            __ctrl2 = this.__BuildControlDataLog();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            return __ctrl;
        }

        /// <summary>
        /// Public-calendar visibility checkbox in the submit step. It starts checked, so visibility
        /// is opted in unless the user clears it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlIsPublicCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.IsPublicCheck = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "IsPublicCheck";
            __ctrl.Checked = true;
            __ctrl.Text = "Once approved, allow this leave to be seen in public calendars";
            return __ctrl;
        }

        /// <summary>
        /// Content paddings of AgreementBox: 2 pixels, with 10 at top and bottom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingBottom = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingTop = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Header paddings of AgreementBox: 0 overall, 7 at the bottom, 2 left and right, matching
        /// TotalPanel's header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingBottom = new System.Web.UI.WebControls.Unit(7D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingRight = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Applies those header paddings to AgreementBox's header style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(DevExpress.Web.ASPxRoundPanel.HeaderStyle __ctrl) {
            this.__BuildControl__control43(__ctrl.Paddings);
        }

        /// <summary>
        /// Label that holds agreement text. No text is set here, so it starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxLabel __BuildControlAgreementLabel() {
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxLabel();
            this.AgreementLabel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "AgreementLabel";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            return __ctrl;
        }

        /// <summary>
        /// Content of AgreementBox: AgreementLabel between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPanel.PanelContent __BuildControl__control45() {
            DevExpress.Web.ASPxPanel.PanelContent __ctrl;
            __ctrl = new DevExpress.Web.ASPxPanel.PanelContent();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
										"));
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl1;
            __ctrl1 = this.__BuildControlAgreementLabel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
									"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the agreement content to AgreementBox's panel collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(DevExpress.Web.ASPxPanel.PanelCollection __ctrl) {
            DevExpress.Web.ASPxPanel.PanelContent __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Rounded 500-pixel box with the header "Agreement" and Office2003Blue CSS. The skin is
        /// applied first, then the explicit CSS properties take precedence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __BuildControlAgreementBox() {
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl;
            __ctrl = new DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel();
            this.AgreementBox = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "AgreementBox";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/Office2003Blue/{0}/styles.css";
            __ctrl.CssPostfix = "Office2003Blue";
            __ctrl.EnableDefaultAppearance = false;
            __ctrl.GroupBoxCaptionOffsetY = new System.Web.UI.WebControls.Unit(-25D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.HeaderText = "Agreement";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Office2003Blue/{0}/sprite.css";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control41(__ctrl.ContentPaddings);
            this.__BuildControl__control42(__ctrl.HeaderStyle);
            this.__BuildControl__control44(__ctrl.PanelCollection);
            return __ctrl;
        }

        /// <summary>
        /// Hidden panel in the submit step wrapping AgreementBox. Its opening markup comes from the
        /// string resource and its closing tags follow the box, so both must stay in step. It
        /// renders only once made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlAgreementPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.AgreementPanel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "AgreementPanel";
            __ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1994, 282, true));
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl1;
            __ctrl1 = this.__BuildControlAgreementBox();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
						</td>
					</tr>
				</table>
			"));
            return __ctrl;
        }

        /// <summary>
        /// Submit button of the submit step. CausesValidation keeps its default, so page validation
        /// runs before SubmitButton_Command is raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSubmitButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.SubmitButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SubmitButton";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            __ctrl.CssPostfix = "Youthful";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            __ctrl.Text = "Submit";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SubmitButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SubmitButton_Command);
            return __ctrl;
        }

        /// <summary>
        /// Cancel button of the submit step. It skips validation and shares CancelButton_Command
        /// with CancelApprovalButton, so that handler serves both steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelSubmissionButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelSubmissionButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CancelSubmissionButton";
            __ctrl.CausesValidation = false;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            __ctrl.CssPostfix = "PlasticBlue";
            __ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            __ctrl.Text = "Cancel";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return __ctrl;
        }

        /// <summary>
        /// First view of StepMultiView (index 0): the visibility checkbox, the hidden agreement
        /// panel, then the submit and cancel buttons. The markup between the agreement panel and
        /// the submit button is read from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlSubmitView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.SubmitView = __ctrl;
            __ctrl.ID = "SubmitView";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<table class=""formtable"" style=""width: 100%"">
				<tr>
					<td class=""formlabel"" style=""width: 50px"">
						Visibility:
					</td>
					<td>
						"));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlIsPublicCheck();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
				</tr>
			</table>
			"));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlAgreementPanel();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2276, 376, true));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl3;
            __ctrl3 = this.__BuildControlSubmitButton();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
					<td align=""right"" style=""width: 1px"">
						"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl4;
            __ctrl4 = this.__BuildControlCancelSubmissionButton();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
					<td align=""right"">
						&nbsp;
					</td>
				</tr>
			</table>
		"));
            return __ctrl;
        }

        /// <summary>
        /// Optional approval comment editor, 300 by 71 pixels, with ClientIDMode AutoID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxMemo __BuildControlCommentsMemo() {
            DevExpress.Web.ASPxEditors.ASPxMemo __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxMemo();
            this.CommentsMemo = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CommentsMemo";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(71D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        /// <summary>
        /// Approve button of the approval step. Validation runs by default before
        /// ApproveButton_Command is raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlApproveButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.ApproveButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ApproveButton";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            __ctrl.CssPostfix = "Youthful";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            __ctrl.Text = "Approve";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.ApproveButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ApproveButton_Command);
            return __ctrl;
        }

        /// <summary>
        /// Cancel button of the approval step. It skips validation and is handled by the same
        /// CancelButton_Command as the submit step's cancel button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelApprovalButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.CancelApprovalButton = __ctrl;
            __ctrl.SkinID = "tmp";
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "CancelApprovalButton";
            __ctrl.CausesValidation = false;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            __ctrl.CssPostfix = "PlasticBlue";
            __ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            __ctrl.Text = "Cancel";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return __ctrl;
        }

        /// <summary>
        /// Second view of StepMultiView (index 1): the comment memo under "Optional Comment:", then
        /// the approve and cancel buttons. The markup between the memo and the approve button is
        /// read from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlApproveView() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.ApproveView = __ctrl;
            __ctrl.ID = "ApproveView";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			<table class=""formtable"" style=""width: 100%"">
				<tr>
					<td class=""formlabel"" style=""width: 125px"">
						Optional Comment:
					</td>
					<td>
						"));
            DevExpress.Web.ASPxEditors.ASPxMemo __ctrl1;
            __ctrl1 = this.__BuildControlCommentsMemo();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2652, 392, true));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl2;
            __ctrl2 = this.__BuildControlApproveButton();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
					<td align=""right"" style=""width: 1px"">
						"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl3;
            __ctrl3 = this.__BuildControlCancelApprovalButton();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
					</td>
					<td align=""right"" style=""width: 10px"">
						&nbsp;
					</td>
				</tr>
			</table>
		"));
            return __ctrl;
        }

        /// <summary>
        /// Holds the submit and approval steps. ActiveViewIndex is not set, so it keeps the
        /// MultiView default of -1 and renders neither view until an index or view is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlStepMultiView() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.StepMultiView = __ctrl;
            __ctrl.ID = "StepMultiView";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            System.Web.UI.WebControls.View __ctrl1;
            __ctrl1 = this.__BuildControlSubmitView();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
		"));
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlApproveView();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            return __ctrl;
        }

        /// <summary>
        /// Content container of StepPopup, holding only StepMultiView between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControl__control40() {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __ctrl;
            __ctrl = new DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("SupportsDisabledAttribute", "True");
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            System.Web.UI.WebControls.MultiView __ctrl1;
            __ctrl1 = this.__BuildControlStepMultiView();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the popup content to StepPopup's content collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(DevExpress.Web.ASPxClasses.ContentControlCollection __ctrl) {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Modal popup for the submit or approval step, 600 pixels wide and centered on the browser
        /// window. CloseAction CloseButton means only its close button dismisses it. Its contents
        /// depend on which StepMultiView view is active.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlStepPopup() {
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl;
            __ctrl = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.StepPopup = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "StepPopup";
            __ctrl.CloseAction = DevExpress.Web.ASPxClasses.CloseAction.CloseButton;
            __ctrl.Modal = true;
            __ctrl.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
            __ctrl.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control39(__ctrl.ContentCollection);
            return __ctrl;
        }

        /// <summary>
        /// Content of InfoPopup, which holds only whitespace here. Anything it shows must be added
        /// or set elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControl__control47() {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __ctrl;
            __ctrl = new DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
			"));
            return __ctrl;
        }

        /// <summary>
        /// Adds the empty content container to InfoPopup's content collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(DevExpress.Web.ASPxClasses.ContentControlCollection __ctrl) {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __ctrl1;
            __ctrl1 = this.__BuildControl__control47();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Second popup, 400 pixels wide. No modality, alignment or close action is set here, so
        /// those keep the control's defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlInfoPopup() {
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl;
            __ctrl = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.InfoPopup = __ctrl;
            __ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "InfoPopup";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control46(__ctrl.ContentCollection);
            return __ctrl;
        }

        /// <summary>
        /// Fills the MasterContentHolder placeholder in this order: breadcrumb, main MultiView,
        /// balance panel, history panel, step popup, info popup. It runs through the content
        /// template registered in __BuildControlTree when the master page instantiates that
        /// template, not directly during FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlMainContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            controls_crumbcontrol_ascx __ctrl1;
            __ctrl1 = this.__BuildControlCrumb();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<br />
	"));
            System.Web.UI.WebControls.MultiView __ctrl2;
            __ctrl2 = this.__BuildControlMainMultiView();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlBalancePanel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlDataLogPanel();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl5;
            __ctrl5 = this.__BuildControlStepPopup();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	<br />
	"));
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl6;
            __ctrl6 = this.__BuildControlInfoPopup();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
	"));
        }

        /// <summary>
        /// Sets page-level settings and registers the content template. MasterPageFile and Theme
        /// are assigned here, inside FrameworkInitialize, because ASP.NET accepts those properties
        /// only up to PreInit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(leaverequestdetails_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/MasterPage.master";
            __ctrl.Theme = "Aqua";
            // Calls InitializeCulture before any content is built, so culture-dependent
            // formatting, such as the dates and N2 hours in DateList, follows whatever culture it
            // sets.
            this.InitializeCulture();
            // Registers __BuildControlMainContent as the template for the master's
            // MasterContentHolder region. The page's visible content lives there, not among the
            // page's direct children.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent)));
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }

        /// <summary>
        /// Order of steps: base initialization, then the string resource pointer, then the control
        /// tree, then file dependencies, then request validation. Each resource-based literal in
        /// the tree reads from the pointer, so the pointer must be set before __BuildControlTree
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // containing markup-like input throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed value identifying this page type. ASP.NET uses it in view state
        /// validation, so a postback whose view state was produced for a different type hash is
        /// rejected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1102108779;
        }

        /// <summary>
        /// Passes the request straight to the base Page pipeline, which runs the page life cycle
        /// including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
