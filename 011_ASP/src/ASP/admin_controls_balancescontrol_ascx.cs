/*
 * Builds the balances editor as a control tree: a DevExpress grid of time-balance rows, bound to
 * one ObjectDataSource for the rows and a second one that lists leave types for a drop-down
 * column. The constructor caches a string resource once for the type and records the control's
 * virtual path. FrameworkInitialize then registers that resource and calls __BuildControlTree.
 * __BuildControlTree builds the grid first, then the two data sources, and adds all three to the
 * control with line-break literals between them. The grid's row events are routed to handlers
 * inherited from BalancesControl, and the grid and sources are stored in fields of that base
 * class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Concrete form of BalancesControl. The base class supplies the BalancesGridView,
    /// BalanceSource and LeaveTypeSource members and the grid event handlers that this class fills
    /// in and wires up.
    /// </summary>
    public class admin_controls_balancescontrol_ascx : Vallanor.Admin.Controls.BalancesControl {
        
        /// <summary>
        /// Type-wide flag, shared by every instance in the application domain. Once the first
        /// constructor sets it, later instances skip reading the string resource.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource read by the first instance. Every later instance reuses this one object
        /// in FrameworkInitialize instead of reading it again.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Records the virtual path, then loads the string resource only if no earlier instance has
        /// done so. The check and the set are separate steps with no lock around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_controls_balancescontrol_ascx() {
            // ASP.NET resolves relative URLs and template paths for this control against this
            // app-relative path, so it must match where the control is deployed.
            this.AppRelativeVirtualPath = "~/Admin/Controls/BalancesControl.ascx";
            if ((admin_controls_balancescontrol_ascx.@__initialized == false)) {
                // The result is held in a static field, so it outlives this instance and serves
                // all later ones.
                admin_controls_balancescontrol_ascx.@__stringResource = this.ReadStringResource();
                // Set only after the resource is stored, so a later instance that sees true also
                // finds __stringResource filled.
                admin_controls_balancescontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The direct cast throws InvalidCastException
        /// if the configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile @Profile {
            get {
                // Reads Context on every access, so it is usable only while a request is being
                // processed.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed access to the running application object. The cast fails with InvalidCastException
        /// if the application instance is not global_asax.
        /// </summary>
        protected global::ASP.global_asax @ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Shows the grid's Edit button. It puts each row into the grid's edit form, which raises
        /// RowValidating and then RowUpdating on save.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        /// <summary>
        /// Shows the Delete button. It is the only route to RowDeleting and then RowDeleted in this
        /// control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        /// <summary>
        /// Builds the command column that holds the row Edit and Delete buttons. VisibleIndex 0
        /// makes it the first column on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            @__ctrl.VisibleIndex = 0;
            // Configures the column's existing Edit button in place rather than creating a new
            // one, so the settings apply to the button the grid renders.
            this.@__BuildControl__control4(@__ctrl.EditButton);
            this.@__BuildControl__control5(@__ctrl.DeleteButton);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the date editor reject an empty value, both in the grid's edit form and when a new
        /// row is inserted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
        }
        
        /// <summary>
        /// Applies only the required-field rule to the date editor's validation settings. All other
        /// rules are left at their defaults.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control9(@__ctrl.RequiredField);
        }
        
        /// <summary>
        /// Configures the date editor for the Effective column: null is not allowed and a value is
        /// required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::DevExpress.Web.ASPxEditors.DateEditProperties @__ctrl) {
            // With AllowNull false, the editor offers no way to clear the date, so a row cannot be
            // saved without an Effective value.
            @__ctrl.AllowNull = false;
            this.@__BuildControl__control8(@__ctrl.ValidationSettings);
        }
        
        /// <summary>
        /// Builds the Effective date column, the second column shown, bound to the row field of the
        /// same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__BuildControl__control6() {
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn();
            // Must match the row field and the Effective insert and update parameters of
            // BalanceSource, so the edited value flows into the table adapter call.
            @__ctrl.FieldName = "Effective";
            @__ctrl.VisibleIndex = 1;
            this.@__BuildControl__control7(@__ctrl.PropertiesDateEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes choosing a leave type mandatory in the grid's edit form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
        }
        
        /// <summary>
        /// Applies only the required-field rule to the combo box's validation settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control13(@__ctrl.RequiredField);
        }
        
        /// <summary>
        /// Fills the leave type drop-down from LeaveTypeSource. Each entry shows Description and
        /// stores LeaveTypeID as an int.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::DevExpress.Web.ASPxEditors.ComboBoxProperties @__ctrl) {
            // Looked up by ID when the combo binds, so it must equal the ID set in
            // __BuildControlLeaveTypeSource. Renaming either one breaks the drop-down list.
            @__ctrl.DataSourceID = "LeaveTypeSource";
            @__ctrl.TextField = "Description";
            // The stored value is the leave type key. The grid writes it into the row's
            // LeaveTypeID field, which feeds the Int32 LeaveTypeID parameter on insert and update.
            @__ctrl.ValueField = "LeaveTypeID";
            // Makes the selected value an int, which matches both the Int32 parameter type and the
            // key values in the drop-down. A string value type would not match rows whose key is
            // numeric.
            @__ctrl.ValueType = typeof(int);
            this.@__BuildControl__control12(@__ctrl.ValidationSettings);
        }
        
        /// <summary>
        /// Builds the Leave Type column, the third column. The row holds a LeaveTypeID number, and
        /// the combo box shows the matching Description in its place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__BuildControl__control10() {
            global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn();
            // An explicit caption is needed because the header would otherwise show the raw field
            // name LeaveTypeID.
            @__ctrl.Caption = "Leave Type";
            @__ctrl.FieldName = "LeaveTypeID";
            @__ctrl.VisibleIndex = 2;
            this.@__BuildControl__control11(@__ctrl.PropertiesComboBox);
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a minutes value before the grid accepts an edited or new row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
        }
        
        /// <summary>
        /// Applies only the required-field rule to the spin editor's validation settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control17(@__ctrl.RequiredField);
        }
        
        /// <summary>
        /// Configures the minutes spin editor: a general-format display plus a required value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::DevExpress.Web.ASPxEditors.SpinEditProperties @__ctrl) {
            // The "g" format shows the number with no grouping or fixed decimals. For example, 480
            // displays as "480" and 7.5 as "7.5".
            @__ctrl.DisplayFormatString = "g";
            this.@__BuildControl__control16(@__ctrl.ValidationSettings);
        }
        
        /// <summary>
        /// Builds the Minutes column, the last column, bound to BalanceMinutes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__BuildControl__control14() {
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn();
            @__ctrl.Caption = "Minutes";
            // Binds the BalanceMinutes field, which reaches the table adapter as an Int32
            // parameter. A fractional entry must convert to a whole number when the data source
            // calls the adapter.
            @__ctrl.FieldName = "BalanceMinutes";
            @__ctrl.VisibleIndex = 3;
            this.@__BuildControl__control15(@__ctrl.PropertiesSpinEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four columns in the same order as their VisibleIndex values 0 to 3: commands,
        /// Effective, Leave Type and Minutes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::DevExpress.Web.ASPxGridView.GridViewDataDateColumn @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            global::DevExpress.Web.ASPxGridView.GridViewDataComboBoxColumn @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the balances grid, stores it in the inherited BalancesGridView field, sets its
        /// binding and key, adds its columns and attaches all seven row event handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlBalancesGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            // The field is assigned before any configuration, so the base class sees the same
            // instance that ends up in the control tree.
            this.BalancesGridView = @__ctrl;
            // The theme's stylesheet skin is applied first, so the properties set explicitly below
            // override any matching skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "BalancesGridView";
            // Only the four columns built in __BuildControl__control2 are shown. No column is
            // created automatically from the data fields.
            @__ctrl.AutoGenerateColumns = false;
            // The grid reads, inserts, updates and deletes through the data source with this ID.
            // It must equal the ID set in __BuildControlBalanceSource.
            @__ctrl.DataSourceID = "BalanceSource";
            // The grid identifies rows by this key, which the edit and delete commands rely on. No
            // column displays the key.
            @__ctrl.KeyFieldName = "EmployeeTimeBalanceID";
            this.@__BuildControl__control2(@__ctrl.Columns);
            // Each handler is removed before it is added. The pair leaves exactly one subscription
            // even if this method ran twice on the same grid.
            @__ctrl.RowDeleting -= new global::DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.BalancesGridView_RowDeleting);
            @__ctrl.RowDeleting += new global::DevExpress.Web.Data.ASPxDataDeletingEventHandler(this.BalancesGridView_RowDeleting);
            @__ctrl.RowInserting -= new global::DevExpress.Web.Data.ASPxDataInsertingEventHandler(this.BalancesGridView_RowInserting);
            @__ctrl.RowInserting += new global::DevExpress.Web.Data.ASPxDataInsertingEventHandler(this.BalancesGridView_RowInserting);
            @__ctrl.RowUpdating -= new global::DevExpress.Web.Data.ASPxDataUpdatingEventHandler(this.BalancesGridView_RowUpdating);
            @__ctrl.RowUpdating += new global::DevExpress.Web.Data.ASPxDataUpdatingEventHandler(this.BalancesGridView_RowUpdating);
            @__ctrl.RowDeleted -= new global::DevExpress.Web.Data.ASPxDataDeletedEventHandler(this.BalancesGridView_RowDeleted);
            @__ctrl.RowDeleted += new global::DevExpress.Web.Data.ASPxDataDeletedEventHandler(this.BalancesGridView_RowDeleted);
            @__ctrl.RowInserted -= new global::DevExpress.Web.Data.ASPxDataInsertedEventHandler(this.BalancesGridView_RowInserted);
            @__ctrl.RowInserted += new global::DevExpress.Web.Data.ASPxDataInsertedEventHandler(this.BalancesGridView_RowInserted);
            @__ctrl.RowUpdated -= new global::DevExpress.Web.Data.ASPxDataUpdatedEventHandler(this.BalancesGridView_RowUpdated);
            @__ctrl.RowUpdated += new global::DevExpress.Web.Data.ASPxDataUpdatedEventHandler(this.BalancesGridView_RowUpdated);
            // RowValidating fires before an insert or update is committed, giving the inherited
            // handler a chance to reject the row.
            @__ctrl.RowValidating -= new global::DevExpress.Web.Data.ASPxDataValidationEventHandler(this.BalancesGridView_RowValidating);
            @__ctrl.RowValidating += new global::DevExpress.Web.Data.ASPxDataValidationEventHandler(this.BalancesGridView_RowValidating);
            // Returned to __BuildControlTree, which adds the grid as the first child of the
            // control.
            return @__ctrl;
        }
        
        /// <summary>
        /// Old-value key parameter for Delete. Its name follows the original_{0} pattern set on
        /// BalanceSource, so it receives the row's old EmployeeTimeBalanceID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_EmployeeTimeBalanceID";
            // All the integer fields are declared Int32, so the data source converts the grid's
            // values to int before the adapter call.
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_EmployeeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Effective";
            // Declared DateTime, so the old Effective value is converted to a date before it
            // reaches Delete.
            @__ctrl.Type = global::System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_LeaveTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_BalanceMinutes";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Delete parameters: the old key plus the old value of every other field.
        /// CompareAllValues requires these, so a delete can be matched against the row as it was
        /// first read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Insert parameters, in the same set and order as the data fields. The key is not
        /// included, so the adapter's Insert is called without it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Declared DateTime, so the Effective value entered in the grid is converted to a date
        /// before Insert receives it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Effective";
            @__ctrl.Type = global::System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "BalanceMinutes";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Insert parameters: EmployeeID, Effective, LeaveTypeID and BalanceMinutes. No
        /// grid column edits EmployeeID, so its value must come from elsewhere, such as the
        /// inherited RowInserting handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// The single Select parameter for GetDataByEmployee.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // A plain Parameter returns its DefaultValue, so unless other code changes this,
            // GetDataByEmployee receives -1 as the EmployeeID.
            @__ctrl.DefaultValue = "-1";
            @__ctrl.Name = "EmployeeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Select takes only EmployeeID, so the grid lists balance rows for one employee at a time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// New-value EmployeeID for Update. It is the first of four new-value parameters, followed
        /// by five Original_ parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "EmployeeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Effective";
            @__ctrl.Type = global::System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "LeaveTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "BalanceMinutes";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_EmployeeTimeBalanceID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_EmployeeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Effective";
            @__ctrl.Type = global::System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_LeaveTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_BalanceMinutes";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Update parameters: four new values, then the old key and the four old field
        /// values. The Original_ entries carry the row as first read, for the CompareAllValues
        /// check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.Parameter @__ctrl9 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Creates BalanceSource, which calls methods on the EmployeeTimeBalancesTableAdapter type
        /// for the grid's select, insert, update and delete, and stores it in the inherited
        /// BalanceSource field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlBalanceSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            // Stored before configuration, so base-class code can adjust the data source, for
            // example its parameters, later in the page life cycle.
            this.BalanceSource = @__ctrl;
            @__ctrl.ID = "BalanceSource";
            // With CompareAllValues, the data source passes every old field value to Update and
            // Delete, not just the key, so the adapter can match the row exactly as it was read.
            @__ctrl.ConflictDetection = global::System.Web.UI.ConflictOptions.CompareAllValues;
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            // Old values are passed under names built from this pattern, so the old value of the
            // EmployeeID field becomes the original_EmployeeID parameter.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // The data source finds this method by name on the adapter type and calls it with the
            // Select parameters, here only EmployeeID.
            @__ctrl.SelectMethod = "GetDataByEmployee";
            // A type named by a string is loaded at run time. If the name or the method names
            // above do not match, the error appears only when the grid binds or saves.
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.EmployeeTimeBalancesTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            // All four parameter collections are filled before the data source is returned, so
            // none is empty when the grid first binds.
            this.@__BuildControl__control18(@__ctrl.DeleteParameters);
            this.@__BuildControl__control24(@__ctrl.InsertParameters);
            this.@__BuildControl__control29(@__ctrl.SelectParameters);
            this.@__BuildControl__control31(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Old-key parameter for deleting a leave type. It is Int32, to match the LeaveTypeID
        /// values used by the combo box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control42() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_LeaveTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Old Description, declared as a string, for the leave type Delete call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Description";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control44() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_AccrualTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsExtended";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control46() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsPaid";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control47() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsIllness";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control48() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_PayrollCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills seven Delete parameters for leave types: the old key followed by the old value of
        /// each of the six other fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// New Description for the leave type Insert call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control51() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AccrualTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control52() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsExtended";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control53() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsPaid";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control54() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsIllness";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control55() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PayrollCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills six Insert parameters for leave types: Description, AccrualTypeID, the three flags
        /// and PayrollCode. The key is not included.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control57() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control58() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AccrualTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control59() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsExtended";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control60() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsPaid";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control61() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "IsIllness";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control62() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "PayrollCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control63() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_LeaveTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control64() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Description";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control65() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_AccrualTypeID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control66() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsExtended";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control67() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsPaid";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control68() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_IsIllness";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control69() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_PayrollCode";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills thirteen Update parameters for leave types: the six new field values followed by
        /// the old key and six old values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.Parameter @__ctrl9 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.Parameter @__ctrl10 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.Parameter @__ctrl11 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.Parameter @__ctrl12 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.Parameter @__ctrl13 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl13);
        }
        
        /// <summary>
        /// Creates LeaveTypeSource, which feeds the Leave Type drop-down from the
        /// LeaveTypesTableAdapter type, and stores it in the inherited LeaveTypeSource field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlLeaveTypeSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            // Stored in the base-class field before it is configured, as is done for the other two
            // controls.
            this.LeaveTypeSource = @__ctrl;
            @__ctrl.ID = "LeaveTypeSource";
            // ConflictDetection is not set here, so it keeps its default of OverwriteChanges.
            // Unlike BalanceSource, this data source passes only the key as an old value on update
            // and delete.
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Select has no parameters configured, so GetDataByAccruing is called without
            // arguments. Its rows must expose the LeaveTypeID and Description fields that the
            // combo box reads.
            @__ctrl.SelectMethod = "GetDataByAccruing";
            // Loaded by name at run time, in the same way as the balances adapter. A wrong name
            // fails only when the drop-down binds.
            @__ctrl.TypeName = "Vallanor.Data.PcyDataTableAdapters.LeaveTypesTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            // The parameter collections are filled after TypeName and the method names are set.
            // Their names must match the parameters of the adapter's Delete, Insert and Update
            // methods.
            this.@__BuildControl__control41(@__ctrl.DeleteParameters);
            this.@__BuildControl__control49(@__ctrl.InsertParameters);
            this.@__BuildControl__control56(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid, BalanceSource and LeaveTypeSource as children of the control, in that
        /// order, each followed by a line-break literal. The grid comes first even though it refers
        /// to both sources, because it looks them up by ID only when it binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(admin_controls_balancescontrol_ascx @__ctrl) {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl1 = this.@__BuildControlBalancesGridView();
            // Children are added through IParserAccessor, the same route used for parsed markup,
            // so they enter the control's Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Each literal renders a carriage return and line feed. The data source controls
            // render no markup of their own.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl2 = this.@__BuildControlBalanceSource();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl3 = this.@__BuildControlLeaveTypeSource();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs when the control initializes, before the page life cycle events. The base setup
        /// runs first, then the cached string resource is registered, then the child controls are
        /// built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Called first so the base TemplateControl finishes its own initialization before any
            // children are added.
            base.FrameworkInitialize();
            // Points the control at the type-wide resource loaded in the constructor, starting at
            // offset 0, so every instance uses the same loaded data.
            this.SetStringResourcePointer(admin_controls_balancescontrol_ascx.@__stringResource, 0);
            // Builds the whole child tree here, so the grid and data source fields are set before
            // the base class's event handlers can run.
            this.@__BuildControlTree(this);
        }
    }
}
