/*
 * Renders a leave-balance panel by building a fixed control tree when the control is initialized:
 * a two-row HTML table holding a DevExpress grid with 19 declared columns, the ObjectDataSource
 * that feeds it, a help control and a link button. FrameworkInitialize calls __BuildControlTree,
 * which calls one builder per child and appends each result between literal HTML fragments in
 * render order. The builders store the grid, data source, help control and button in fields of the
 * base class TimeBalanceControl. They also attach the grid's rendering events and the button's
 * Command event to handlers there. Balance figures come as days/hours column pairs that share a
 * caption and a visible index.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using DevExpress.Utils;
    using Vallanor.Controls;
    using Vallanor.Data.Adapters;
    using System.Web.UI.WebControls.Expressions;
    using DevExpress.Web.ASPxGridView;
    
    
    #line 1 "/Controls/TimeBalanceControl.ascx"
    /// <summary>
    /// Derives from TimeBalanceControl, whose fields receive the built controls and whose methods
    /// handle the grid and button events. Under legacy code-access security, the hosting-permission
    /// attributes assert Minimal and deny Medium ASP.NET hosting permission for this class's code.
    /// Calls from it that demand Medium or higher hosting permission are therefore refused.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Web.AspNetHostingPermission(global::System.Security.Permissions.SecurityAction.Assert, Level=global::System.Web.AspNetHostingPermissionLevel.Minimal)]
    [global::System.Web.AspNetHostingPermission(global::System.Security.Permissions.SecurityAction.Deny, Level=global::System.Web.AspNetHostingPermissionLevel.Medium)]
    public class controls_timebalancecontrol_ascx : Vallanor.Controls.TimeBalanceControl {
        
        /// <summary>
        /// Shared by every instance in the application domain. It starts false, and the first
        /// constructor call sets it to true; every later construction sees true and skips the
        /// block.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Sets the app-relative virtual path that this control is registered under. ASP.NET
        /// resolves relative URLs in the control against that path, so with the application at
        /// /app, ResolveUrl("logo.png") gives /app/Controls/logo.png. The child controls are not
        /// created here; that waits for FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_timebalancecontrol_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/TimeBalanceControl.ascx";
            if ((controls_timebalancecontrol_ascx.__initialized == false)) {
                controls_timebalancecontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current request's profile. The direct cast throws
        /// InvalidCastException when the configured profile object is not a DefaultProfile. Because
        /// it reads this.Context, it is only usable while a request is being processed.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the request's HttpApplication as the site's global_asax type. As with Profile,
        /// the cast is a direct one, so an application object of another type makes it throw
        /// InvalidCastException instead of returning null.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

    #pragma warning disable 1998
    #pragma warning disable 649

        /// <summary>
        /// Shades one column's data cells with a light grey background. The column's CellStyle
        /// object is passed in and changed in place, so the column builder needs no return value
        /// from it. Twelve of the nineteen columns go through a helper like this one; LeaveType and
        /// the Carry Over, Available and Year End Balance pairs stay unshaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 23 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the EmployeeNumber column, the first one added to the grid's Columns collection.
        /// It is read-only, captioned "Employee #", given visible index 0 and declared hidden, then
        /// shaded through __BuildControl__control4. The object is returned so that
        /// __BuildControl__control2 can add it; a column not added there never appears in the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 20 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 20 "/Controls/TimeBalanceControl.ascx"
            // FieldName ties the column to a member of each row returned by GetDataByScope, and
            // the link is by name only. Renaming that member in the adapter's result therefore
            // requires changing this string too.
            __ctrl.FieldName = "EmployeeNumber";
            
            #line default
            #line hidden
            
            #line 20 "/Controls/TimeBalanceControl.ascx"
            // Visible index 0 puts it first among the shown columns whenever it is made visible.
            // The other identity columns take indices 1 to 5, LeaveType takes 6 and the balance
            // figures take 7 to 12.
            __ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden
            
            #line 20 "/Controls/TimeBalanceControl.ascx"
            // ReadOnly stops the grid from accepting a new value for this column if a row is put
            // into edit mode.
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 20 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Employee #";
            
            #line default
            #line hidden
            
            #line 21 "/Controls/TimeBalanceControl.ascx"
            // Declared hidden. Of the six identity columns at indices 0 to 5, only FullName is
            // left visible.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 23 "/Controls/TimeBalanceControl.ascx"
            // The helper only touches the background colour, so calling it after the other
            // properties are set gives the same result as calling it before.
            this.__BuildControl__control4(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Same light grey shading as the EmployeeNumber column, applied to the FullName column's
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 30 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the FullName column, captioned "Employee" and placed at visible index 1. It is
        /// the only identity column not declared hidden. In the declared layout, each grid row
        /// therefore starts with the employee's name, followed by the leave type at index 6 and its
        /// balance figures.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control5() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 26 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 26 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "FullName";
            
            #line default
            #line hidden
            
            #line 26 "/Controls/TimeBalanceControl.ascx"
            // Index 1 keeps the name directly after the hidden EmployeeNumber slot, so it is the
            // leftmost column while EmployeeNumber stays hidden.
            __ctrl.VisibleIndex = 1;
            
            #line default
            #line hidden
            
            #line 26 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Employee";
            
            #line default
            #line hidden
            
            #line 27 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 30 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control6(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shading helper for the Department column's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 38 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Department column at visible index 2: read-only, shaded and declared hidden.
        /// A hidden column stays in the Columns collection, so code that sets Visible to true can
        /// show it without rebuilding anything.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control7() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 33 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 33 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "Department";
            
            #line default
            #line hidden
            
            #line 33 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 2;
            
            #line default
            #line hidden
            
            #line 34 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 35 "/Controls/TimeBalanceControl.ascx"
            // Hiding happens after ReadOnly is set; both are independent flags on the column.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 38 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control8(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shading helper for the ManagerFullName column's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 46 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the ManagerFullName column, captioned "Manager" and placed at visible index 3.
        /// Declaring it hidden keeps the manager's name out of the default view while leaving the
        /// column available to code that switches it on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control9() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 41 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 41 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "ManagerFullName";
            
            #line default
            #line hidden
            
            #line 41 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 3;
            
            #line default
            #line hidden
            
            #line 41 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Manager";
            
            #line default
            #line hidden
            
            #line 42 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 43 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 46 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control10(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shading helper for the EmployeeCategory column's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 54 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the EmployeeCategory column, shown as "Category" at visible index 4 when visible.
        /// Like Department and Manager, it is read-only, shaded and declared hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control11() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 49 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 49 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "EmployeeCategory";
            
            #line default
            #line hidden
            
            #line 49 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 4;
            
            #line default
            #line hidden
            
            #line 49 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Category";
            
            #line default
            #line hidden
            
            #line 50 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 51 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 54 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control12(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shading helper for the Calendar column's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 62 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Calendar column at visible index 5, the last identity slot before the leave
        /// figures. It is read-only, shaded and declared hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control13() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 57 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 57 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "Calendar";
            
            #line default
            #line hidden
            
            #line 57 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 5;
            
            #line default
            #line hidden
            
            #line 58 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 59 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 62 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control14(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 67 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the LeaveType column at visible index 6, which separates the identity columns
        /// from the balance figures. It gets no shading. With indices 7, 9 and 11 shaded and 8, 10
        /// and 12 plain, the figures alternate grey and white to the right of the plain LeaveType
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control15() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 64 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 64 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "LeaveType";
            
            #line default
            #line hidden
            
            #line 64 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 6;
            
            #line default
            #line hidden
            
            #line 67 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control16(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Formats Annual Accrual values as numbers with two decimals and group separators; under
        /// an en-US culture, 12.5 shows as 12.50 and 1234.567 as 1,234.57. Every balance column
        /// from Annual Accrual onward uses the same N2 pattern, so days and hours display with the
        /// same precision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 71 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Turns off auto-filtering for this column explicitly. DefaultBoolean.False overrides the
        /// grid-level default, so users cannot filter by this value even if the grid's filter row
        /// is turned on. All twelve balance columns do the same, while the identity columns and
        /// LeaveType keep the grid default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 73 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Shades the Annual Accrual days cells; index 7 is the first grey slot in the alternating
        /// pattern of the balance figures.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 74 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the AnnualAccrualDays column, captioned "Annual Accrual" at visible index 7. It
        /// is the day-based half of a pair with AnnualAccrualHours, which takes the same caption
        /// and index but is declared hidden. Whichever of the two is visible therefore appears in
        /// the same slot under the same header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control17() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 69 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 69 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "AnnualAccrualDays";
            
            #line default
            #line hidden
            
            #line 69 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 7;
            
            #line default
            #line hidden
            
            #line 70 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Annual Accrual";
            
            #line default
            #line hidden
            
            #line 71 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 71 "/Controls/TimeBalanceControl.ascx"
            // The three helpers run in order: display format, column settings, then cell style.
            // Each one touches a different sub-object of the column, so reordering them leaves the
            // column the same.
            this.__BuildControl__control18(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 73 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control19(__ctrl.Settings);
            
            #line default
            #line hidden
            
            #line 74 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control20(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Same N2 two-decimal format as the days column, so 7.5 hours shows as 7.50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 78 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Auto-filter is off for the hours figure too, so both halves of the Annual Accrual pair
        /// behave alike in filtering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 80 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Grey shading for the hours half, matching AnnualAccrualDays, so index 7 stays a grey
        /// slot whichever half is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 81 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the AnnualAccrualHours column, the hours half of the Annual Accrual pair. It
        /// repeats the caption and visible index 7 of AnnualAccrualDays and is declared hidden, so
        /// the accrual figure in hours and the one in days share one slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control21() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 76 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 76 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "AnnualAccrualHours";
            
            #line default
            #line hidden
            
            #line 76 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 7;
            
            #line default
            #line hidden
            
            #line 77 "/Controls/TimeBalanceControl.ascx"
            // The column keeps its place in the Columns collection while hidden, so code can later
            // find it by field name and show it.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 78 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Annual Accrual";
            
            #line default
            #line hidden
            
            #line 79 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 78 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control22(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 80 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control23(__ctrl.Settings);
            
            #line default
            #line hidden
            
            #line 81 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control24(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for the carry-over figure in days, e.g. 3 shows as 3.00.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 85 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by carry-over days, consistent with the other balance columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 87 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the CarryOverAvailableDays column, captioned "Carry Over" at visible index 8. It
        /// is one of the unshaded balance columns and forms the white slot between the grey Annual
        /// Accrual and Taken columns. Its hours twin, CarryOverAvailableHours, shares the caption
        /// and index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control25() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 83 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 83 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Carry Over";
            
            #line default
            #line hidden
            
            #line 83 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "CarryOverAvailableDays";
            
            #line default
            #line hidden
            
            #line 84 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 84 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 8;
            
            #line default
            #line hidden
            
            #line 85 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control26(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 87 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control27(__ctrl.Settings);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for carry-over hours, e.g. 22.5 shows as 22.50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 92 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Filtering is disabled here as on the days half.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 94 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds CarryOverAvailableHours, the hidden hours counterpart of Carry Over at visible
        /// index 8. Like its days twin it has no cell style, so the slot at index 8 stays white
        /// whichever of the two is visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control28() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 90 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 90 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Carry Over";
            
            #line default
            #line hidden
            
            #line 90 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "CarryOverAvailableHours";
            
            #line default
            #line hidden
            
            #line 91 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 92 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 92 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 8;
            
            #line default
            #line hidden
            
            #line 92 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control29(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 94 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control30(__ctrl.Settings);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for days taken, e.g. 1.5 shows as 1.50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 99 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by days taken.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 101 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Grey shading for the Taken slot at index 9.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 102 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the TakenDays column, captioned "Taken" at visible index 9. It is read-only and
        /// shaded grey, and sits between the white Carry Over and Available slots.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control31() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 97 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 97 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "TakenDays";
            
            #line default
            #line hidden
            
            #line 97 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 97 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 9;
            
            #line default
            #line hidden
            
            #line 98 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Taken";
            
            #line default
            #line hidden
            
            #line 99 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control32(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 101 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control33(__ctrl.Settings);
            
            #line default
            #line hidden
            
            #line 102 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control34(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for hours taken.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 106 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by hours taken, matching TakenDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 108 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Grey shading, matching TakenDays, so slot 9 looks the same in either unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 109 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds TakenHours, the hidden hours counterpart of Taken. It shares caption and visible
        /// index 9 with TakenDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control35() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 104 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 104 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "TakenHours";
            
            #line default
            #line hidden
            
            #line 104 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 105 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 105 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 9;
            
            #line default
            #line hidden
            
            #line 105 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Taken";
            
            #line default
            #line hidden
            
            #line 106 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control36(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 108 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control37(__ctrl.Settings);
            
            #line default
            #line hidden
            
            #line 109 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control38(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for available days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 113 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by available days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 115 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds AsOfAvailableDays, captioned "Available" at visible index 10. It has no cell
        /// style, which makes it the white slot between the grey Taken and Future Leave columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control39() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 111 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 111 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "AsOfAvailableDays";
            
            #line default
            #line hidden
            
            #line 111 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 10;
            
            #line default
            #line hidden
            
            #line 112 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Available";
            
            #line default
            #line hidden
            
            #line 113 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 113 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control40(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 115 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control41(__ctrl.Settings);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for available hours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 120 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by available hours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 122 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds AsOfAvailableHours, the hidden hours counterpart of Available. It has the same
        /// caption and visible index 10 as AsOfAvailableDays, and like it carries no shading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control42() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 118 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 118 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "AsOfAvailableHours";
            
            #line default
            #line hidden
            
            #line 118 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 10;
            
            #line default
            #line hidden
            
            #line 119 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 119 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Available";
            
            #line default
            #line hidden
            
            #line 120 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 120 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control43(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 122 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control44(__ctrl.Settings);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for future leave in days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 127 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by future leave days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 129 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Grey shading for the Future Leave slot at index 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 130 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds FutureLeaveDays, captioned "Future Leave" at visible index 11. It is read-only
        /// and shaded, completing the grey slots at 7, 9 and 11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control45() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 125 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 125 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "FutureLeaveDays";
            
            #line default
            #line hidden
            
            #line 125 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 125 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 11;
            
            #line default
            #line hidden
            
            #line 126 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Future Leave";
            
            #line default
            #line hidden
            
            #line 127 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control46(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 129 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control47(__ctrl.Settings);
            
            #line default
            #line hidden
            
            #line 130 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control48(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for future leave in hours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 135 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by future leave hours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 137 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Grey shading, matching FutureLeaveDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(global::DevExpress.Web.ASPxGridView.GridViewCellStyle __ctrl) {
            
            #line 138 "/Controls/TimeBalanceControl.ascx"
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds FutureLeaveHours, the hidden hours counterpart of Future Leave, sharing caption
        /// and visible index 11 with FutureLeaveDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control49() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 133 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 133 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "FutureLeaveHours";
            
            #line default
            #line hidden
            
            #line 133 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 133 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 133 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 11;
            
            #line default
            #line hidden
            
            #line 134 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Future Leave";
            
            #line default
            #line hidden
            
            #line 135 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control50(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 137 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control51(__ctrl.Settings);
            
            #line default
            #line hidden
            
            #line 138 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control52(__ctrl.CellStyle);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for the year-end balance in days; a negative balance such as -2.25
        /// keeps its sign and shows as -2.25.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 143 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by year-end days.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 145 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds YearEndBalanceDays, captioned "Year End Balance" at visible index 12. That is the
        /// highest index in the grid, so it is the last column shown. It is unshaded, which ends
        /// the alternating run on a white column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control53() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 141 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 141 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "YearEndBalanceDays";
            
            #line default
            #line hidden
            
            #line 141 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 141 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 12;
            
            #line default
            #line hidden
            
            #line 142 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Year End Balance";
            
            #line default
            #line hidden
            
            #line 143 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control54(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 145 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control55(__ctrl.Settings);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Two-decimal display for the year-end balance in hours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control57(global::DevExpress.Web.ASPxEditors.TextBoxProperties __ctrl) {
            
            #line 150 "/Controls/TimeBalanceControl.ascx"
            __ctrl.DisplayFormatString = "N2";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// No filtering by year-end hours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control58(global::DevExpress.Web.ASPxGridView.GridViewDataColumnSettings __ctrl) {
            
            #line 152 "/Controls/TimeBalanceControl.ascx"
            __ctrl.AllowAutoFilter = DevExpress.Utils.DefaultBoolean.False;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds YearEndBalanceHours, the last column added and the hidden hours counterpart at
        /// index 12. Like YearEndBalanceDays, it carries no cell style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control56() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            
            #line 148 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 148 "/Controls/TimeBalanceControl.ascx"
            __ctrl.FieldName = "YearEndBalanceHours";
            
            #line default
            #line hidden
            
            #line 149 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 149 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 149 "/Controls/TimeBalanceControl.ascx"
            __ctrl.VisibleIndex = 12;
            
            #line default
            #line hidden
            
            #line 149 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Caption = "Year End Balance";
            
            #line default
            #line hidden
            
            #line 150 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control57(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 152 "/Controls/TimeBalanceControl.ascx"
            this.__BuildControl__control58(__ctrl.Settings);
            
            #line default
            #line hidden
            return __ctrl;
        }

    #pragma warning restore 1998
    #pragma warning restore 649
        
        /// <summary>
        /// Fills the grid's Columns collection with the nineteen columns in a fixed order: six
        /// identity columns, LeaveType, then six days/hours pairs. Display order follows
        /// VisibleIndex rather than the order of these Add calls. Collection position still matters
        /// to any code that reads columns by index instead of by field name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection __ctrl) {
            
            #line 20 "/Controls/TimeBalanceControl.ascx"
            // Each column is fully configured before it is added, so its field, caption,
            // visibility and styles are already in place when it joins the collection.
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl1 = this.__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 20 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 26 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl2 = this.__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 26 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 33 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl3 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 33 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 41 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl4 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 41 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            
            #line 49 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl5 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 49 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            
            #line 57 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl6 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 57 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            
            #line 64 "/Controls/TimeBalanceControl.ascx"
            // LeaveType goes in at collection position 6, matching its visible index 6, between
            // the identity columns and the balance pairs.
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl7 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 64 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
            
            #line 69 "/Controls/TimeBalanceControl.ascx"
            // From here on each figure is added days first, then hours. For example,
            // AnnualAccrualDays lands at collection position 7 and AnnualAccrualHours at position
            // 8, although both have visible index 7.
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl8 = this.__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 69 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl8);
            
            #line default
            #line hidden
            
            #line 76 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl9 = this.__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 76 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl9);
            
            #line default
            #line hidden
            
            #line 83 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl10 = this.__BuildControl__control25();
            
            #line default
            #line hidden
            
            #line 83 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl10);
            
            #line default
            #line hidden
            
            #line 90 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl11 = this.__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 90 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl11);
            
            #line default
            #line hidden
            
            #line 97 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl12 = this.__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 97 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl12);
            
            #line default
            #line hidden
            
            #line 104 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl13 = this.__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 104 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl13);
            
            #line default
            #line hidden
            
            #line 111 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl14 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 111 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl14);
            
            #line default
            #line hidden
            
            #line 118 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl15 = this.__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 118 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl15);
            
            #line default
            #line hidden
            
            #line 125 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl16 = this.__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 125 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl16);
            
            #line default
            #line hidden
            
            #line 133 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl17 = this.__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 133 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl17);
            
            #line default
            #line hidden
            
            #line 141 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl18 = this.__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 141 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl18);
            
            #line default
            #line hidden
            
            #line 148 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl19 = this.__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 148 "/Controls/TimeBalanceControl.ascx"
            // YearEndBalanceHours is the nineteenth and last column, at collection position 18.
            __ctrl.Add(__ctrl19);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the text the grid shows in place of rows when the data source returns none. The
        /// message covers two cases, no rows at all or no leave types enabled for the employee's
        /// calendar, and the grid cannot tell the user which one applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(global::DevExpress.Web.ASPxGridView.ASPxGridViewTextSettings __ctrl) {
            
            #line 158 "/Controls/TimeBalanceControl.ascx"
            __ctrl.EmptyDataRow = "No items, or no leave types enabled for employee\'s calendar";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates and configures the balance grid in a set order. It is stored in the base class
        /// field first. The page's stylesheet skin is applied before any declared property, so
        /// those properties win over the skin. Then columns, empty-row text and event handlers are
        /// attached. The grid holds no rows of its own until data binding asks BalanceSource for
        /// them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlBalanceGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView __ctrl;
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // Storing the grid in BalanceGridView lets the base class's methods and event handlers
            // reach it; the field is set only when this builder runs.
            this.BalanceGridView = __ctrl;
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // Applies the page's StyleSheetTheme skin for this grid type, if one exists. Because
            // it runs before the ID and the other settings, any property set below overrides the
            // same property in the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // Lookups by ID inside this control, such as FindControl("BalanceGridView"), depend on
            // this exact string; it also feeds the rendered client id.
            __ctrl.ID = "BalanceGridView";
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // With automatic columns off, only the nineteen columns added below appear, even if
            // GetDataByScope returns more fields.
            __ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // The grid binds to its source by ID: at data-binding time it looks up "BalanceSource"
            // within this user control. The data source is added to the tree after the grid, which
            // works because the lookup happens when binding runs, not here. Renaming either ID on
            // its own breaks the binding.
            __ctrl.DataSourceID = "BalanceSource";
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // AutoID keeps the older client-id scheme, which joins the IDs of the enclosing naming
            // containers, so the rendered id depends on where this control sits on the page.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // Passes the grid's own Columns collection, which __BuildControl__control2 fills in
            // place.
            this.__BuildControl__control2(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 154 "/Controls/TimeBalanceControl.ascx"
            // SettingsText is filled after the columns; the two steps touch unrelated settings, so
            // either order gives the same grid.
            this.__BuildControl__control59(__ctrl.SettingsText);
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // Each handler is removed before it is added, so it is attached exactly once even if
            // this wiring ran twice on the same grid; removing a delegate that was never attached
            // does nothing. HtmlDataCellPrepared fires once per data cell as the grid renders,
            // passing each cell to the base class's handler.
            __ctrl.HtmlDataCellPrepared -= new DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler(this.BalanceGridView_HtmlDataCellPrepared);
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            __ctrl.HtmlDataCellPrepared += new DevExpress.Web.ASPxGridView.ASPxGridViewTableDataCellEventHandler(this.BalanceGridView_HtmlDataCellPrepared);
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // HtmlRowPrepared fires once per rendered row and goes to the base class's row
            // handler, attached with the same remove-then-add pattern.
            __ctrl.HtmlRowPrepared -= new DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler(this.BalanceGridView_HtmlRowPrepared);
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            __ctrl.HtmlRowPrepared += new DevExpress.Web.ASPxGridView.ASPxGridViewTableRowEventHandler(this.BalanceGridView_HtmlRowPrepared);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the DayDate select parameter. It has no DefaultValue or bound source, so unless
        /// code assigns a value it evaluates to null. When a value is present, it is converted to
        /// DateTime before GetDataByScope receives it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control61() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 161 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 161 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "DayDate";
            
            #line default
            #line hidden
            
            #line 161 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.DateTime;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds LeaveTypeID, converted to Int32 before the call. Like every parameter in this
        /// collection it has no default, so the adapter receives null unless a value is assigned at
        /// run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control62() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 162 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 162 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "LeaveTypeID";
            
            #line default
            #line hidden
            
            #line 162 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ScopeID as Int32. Its name has to line up with an argument name of GetDataByScope
        /// for the data source to find that method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control63() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 163 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 163 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "ScopeID";
            
            #line default
            #line hidden
            
            #line 163 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds EmployeeID as Int32; a value such as "42" is converted to the integer 42, while a
        /// non-numeric string makes the conversion fail when the select runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control64() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 164 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 164 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "EmployeeID";
            
            #line default
            #line hidden
            
            #line 164 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds RecordID as Int32, with no default value, like the other identifiers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control65() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 165 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 165 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "RecordID";
            
            #line default
            #line hidden
            
            #line 165 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.Int32;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ActiveOnly as Boolean. String values such as "true" or "False" are converted to
        /// bool, and a string that is not a boolean makes the conversion throw when the select
        /// runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control66() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 166 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 166 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "ActiveOnly";
            
            #line default
            #line hidden
            
            #line 166 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.Boolean;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds IncludeMeWithReports as Boolean, with no default, so it reaches the adapter as
        /// null unless assigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control67() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 167 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 167 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "IncludeMeWithReports";
            
            #line default
            #line hidden
            
            #line 167 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.Boolean;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ReportingGroupMembersOnly, the last of the three Boolean flags passed to
        /// GetDataByScope.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control68() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            
            #line 168 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            
            #line default
            #line hidden
            
            #line 168 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Name = "ReportingGroupMembersOnly";
            
            #line default
            #line hidden
            
            #line 168 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Type = System.TypeCode.Boolean;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the eight select parameters. ObjectDataSource picks the select method by its name
        /// and by matching these parameter names against the method's argument names, not by their
        /// order here. Renaming a parameter on one side without the other makes the lookup fail
        /// when the grid binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control60(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            
            #line 161 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control61();
            
            #line default
            #line hidden
            
            #line 161 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 162 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control62();
            
            #line default
            #line hidden
            
            #line 162 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 163 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control63();
            
            #line default
            #line hidden
            
            #line 163 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 164 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control64();
            
            #line default
            #line hidden
            
            #line 164 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            
            #line 165 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control65();
            
            #line default
            #line hidden
            
            #line 165 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            
            #line 166 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control66();
            
            #line default
            #line hidden
            
            #line 166 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            
            #line 167 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control67();
            
            #line default
            #line hidden
            
            #line 167 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
            
            #line 168 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control68();
            
            #line default
            #line hidden
            
            #line 168 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Add(__ctrl8);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the non-visual data source that supplies the grid's rows. On each select it
        /// finds Vallanor.Data.Adapters.TimeBalanceDataAdapter by reflection and calls
        /// GetDataByScope with the eight parameters. If that is an instance method, a new adapter
        /// object is created for the call unless an ObjectCreating handler supplies one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlBalanceSource() {
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl;
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            // Exposes the data source to the base class through BalanceSource, where its select
            // parameters can be reached.
            this.BalanceSource = __ctrl;
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            // Must equal the grid's DataSourceID exactly, or the grid cannot find its rows.
            __ctrl.ID = "BalanceSource";
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            // Names old-value parameters for update and delete calls, e.g. original_EmployeeID.
            // Only a SelectMethod is set here, so it has no effect on reading balances.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            __ctrl.SelectMethod = "GetDataByScope";
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            // The type is resolved from this string when a select runs, so a typo or a renamed
            // adapter class shows up as a run-time error rather than a build error.
            __ctrl.TypeName = "Vallanor.Data.Adapters.TimeBalanceDataAdapter";
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            // Fills the data source's own SelectParameters collection, which ObjectDataSource
            // reads when it builds the argument list.
            this.__BuildControl__control60(__ctrl.SelectParameters);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the help user control shown beside the grid. InitializeAsUserControl ties it to
        /// the page and builds its child controls, which is why it runs before ID and Bookmark are
        /// set. The control is also stored in the base class field BalHelp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.controls_helpcontrol_ascx __BuildControlBalHelp() {
            global::ASP.controls_helpcontrol_ascx __ctrl;
            
            #line 180 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new global::ASP.controls_helpcontrol_ascx();
            
            #line default
            #line hidden
            
            #line 180 "/Controls/TimeBalanceControl.ascx"
            this.BalHelp = __ctrl;
            
            #line default
            #line hidden
            
            #line 180 "/Controls/TimeBalanceControl.ascx"
            __ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 180 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ID = "BalHelp";
            
            #line default
            #line hidden
            
            #line 183 "/Controls/TimeBalanceControl.ascx"
            // The Bookmark string is passed to the help control unchanged; its meaning is defined
            // by that control.
            __ctrl.Bookmark = "USR;TimeBalance";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the link button under the grid. Clicking it posts back and raises Command with
        /// CommandArgument "Hours", which goes to the base class's TimeFormatButton_Command
        /// handler. Nothing in this builder changes the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlTimeFormatButton() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            this.TimeFormatButton = __ctrl;
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            // The skin is applied before ID and CommandArgument, so those declared values take
            // precedence over the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            __ctrl.ID = "TimeFormatButton";
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            // CommandArgument reaches the handler through CommandEventArgs.CommandArgument. No
            // CommandName is set, so the handler sees an empty CommandName.
            __ctrl.CommandArgument = "Hours";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            // A LinkButton with a single literal child uses it as its Text, so this string becomes
            // the clickable link label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Show time in hours instead of days"));
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            // Remove-then-add keeps TimeFormatButton_Command attached only once to the button's
            // Command event.
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.TimeFormatButton_Command);
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.TimeFormatButton_Command);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Assembles the control's children in render order. First comes literal HTML opening a
        /// table, then the grid and the data source. Markup then closes the first cell and opens a
        /// padded second cell for the help control. More markup starts a second row, followed by
        /// the link button and the closing markup. Each AddParsedSubObject call appends one child,
        /// so moving a call moves its output in the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.controls_timebalancecontrol_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 10 "/Controls/TimeBalanceControl.ascx"
            // Opens the outer table with the formtable CSS class, plus its first cell, which will
            // hold the grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<table cellpadding=\"0\" cellspacing=\"0\" class=\"formtable\">\r\n\t<tr>\r\n\t\t<td>\r\n\r\n"));
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            global::DevExpress.Web.ASPxGridView.ASPxGridView __ctrl1 = this.__BuildControlBalanceGridView();
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            // The grid becomes the first server-control child and renders inside the first table
            // cell.
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 17 "/Controls/TimeBalanceControl.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            // The data source follows the grid in the same cell. It renders no visible output, so
            // what matters about its position is that it shares the grid's naming scope.
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl2 = this.__BuildControlBalanceSource();
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 160 "/Controls/TimeBalanceControl.ascx"
            // Closes the grid cell and opens the right-hand cell, padded 5px top and left, for the
            // help control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t\t</td>\r\n\t\t<td style=\"padding-top: 5px; padding-left: 5px;\">\r\n\t\t\t"));
            
            #line 180 "/Controls/TimeBalanceControl.ascx"
            global::ASP.controls_helpcontrol_ascx __ctrl3 = this.__BuildControlBalHelp();
            
            #line default
            #line hidden
            
            #line 180 "/Controls/TimeBalanceControl.ascx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 180 "/Controls/TimeBalanceControl.ascx"
            // Ends the first row and opens a second row whose first cell, padded 5px top and 2px
            // left, holds the button under the grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n\t<tr>\r\n\t\t<td style=\"padding-top: 5px; padding-left: 2px\">\r\n\r\n\t\t\t"));
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            global::System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControlTimeFormatButton();
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 192 "/Controls/TimeBalanceControl.ascx"
            // Closes the button cell and adds a right-hand cell holding only a non-breaking space,
            // so the second row has two cells like the first; then it closes the table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t\t</td>\r\n\t\t<td style=\"padding-top: 5px; padding-left: 5px;\">\r\n\t\t\t&nbsp;</td>" +
                        "\r\n\t</tr>\r\n</table>\r\n\r\n\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Called by ASP.NET while it initializes the control, before Init. The base implementation
        /// runs first, then the child tree is built. By the time Init and Load run,
        /// BalanceGridView, BalanceSource, BalHelp and TimeFormatButton are set and their handlers
        /// are attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
