/*
 * Builds a user control that lists the fields of one customizable list in an editable DevExpress
 * grid, with a Reset button under it. FrameworkInitialize calls __BuildControlTree, which creates
 * three controls and adds them in page order with whitespace literals between them. The first is
 * the grid with its five columns and an edit template. The second is an ObjectDataSource whose
 * select, insert, update and delete calls go to a table adapter. The third is the button. The grid
 * finds the data source through DataSourceID "FieldSource", and the grid's RowUpdating and the
 * button's Command events are wired to handlers in the base class CustomListControl.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Vallanor.Admin.Controls;
    using Vallanor.Data;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxClasses.Internal;
    using DevExpress.Web.ASPxDataView;
    using DevExpress.Web.ASPxDataView.Rendering;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxEditors.ComboBox;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxGridView.Export;
    using DevExpress.Web.ASPxGridView.Export.Rendering;
    using DevExpress.Web.ASPxGridView.Helpers;
    using DevExpress.Web.ASPxGridView.Menu;
    using DevExpress.Web.ASPxGridView.Rendering;
    using DevExpress.Web.ASPxHiddenField;
    using DevExpress.Web.ASPxPager;
    using DevExpress.Web.ASPxSiteMap;
    using DevExpress.Web.ASPxTabControl;
    using DevExpress.Web.ASPxThemes;
    using DevExpress.Web.Data.LinqServerMode;
    using DevExpress.Web.Internal;
    
    
    /// <summary>
    /// admin_controls_customlistcontrol_ascx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class admin_controls_customlistcontrol_ascx : global::Vallanor.Admin.Controls.CustomListControl {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain; the first
        /// constructor call sets it to true and later calls see it already set and skip the branch.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public admin_controls_customlistcontrol_ascx() {
            // Records the markup file this control was built from; relative "~/" paths used by the
            // control are resolved against it.
            this.AppRelativeVirtualPath = "~/Admin/Controls/CustomListControl.ascx";
            if ((global::ASP.admin_controls_customlistcontrol_ascx.@__initialized == false)) {
                global::ASP.admin_controls_customlistcontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Explicit cast of the request's profile; if Context.Profile is some other profile type,
        /// reading this property throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Explicit cast of the running application object to the global_asax type; any other
        /// application type makes this getter throw InvalidCastException.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Turns on the edit button passed in from the command column, so every grid row gets an
        /// Edit link that switches the row into its edit form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::DevExpress.Web.ASPxGridView.GridViewCommandColumnButton @__ctrl) {
            @__ctrl.Visible = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__BuildControl__control3() {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewCommandColumn();
            @__ctrl.VisibleIndex = 0;
            this.@__BuildControl__control4(@__ctrl.EditButton);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxLabel @__BuildControl__control7() {
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FieldLabel";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the label when the edit template binds. Eval reads "FieldName" from the row being
        /// edited, and Convert.ToString turns a null value into an empty string. The cast of
        /// BindingContainer throws InvalidCastException unless the label sits inside the grid's
        /// edit-item template container.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            global::DevExpress.Web.ASPxEditors.ASPxLabel Target = ((global::DevExpress.Web.ASPxEditors.ASPxLabel)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(Target.BindingContainer));
            Target.Text = global::System.Convert.ToString(this.Eval("FieldName"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "VisibleField";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes DefaultVisible as text; a true value becomes "True" and a null becomes an empty
        /// string. The cast of BindingContainer fails outside the grid's edit template.
        /// </summary>
        public void @__DataBinding__control8(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField Target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(Target.BindingContainer));
            Target.Value = global::System.Convert.ToString(this.Eval("DefaultVisible"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control9() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "OrdinalField";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes DefaultOrdinal as text in the current culture; for example 3 becomes "3", and a
        /// null becomes an empty string.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField Target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(Target.BindingContainer));
            Target.Value = global::System.Convert.ToString(this.Eval("DefaultOrdinal"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control10() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LengthField";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes DefaultLength as text; for example 250 becomes "250". The same container cast
        /// applies here as in the other handlers.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField Target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer Container = ((global::DevExpress.Web.ASPxGridView.GridViewEditItemTemplateContainer)(Target.BindingContainer));
            Target.Value = global::System.Convert.ToString(this.Eval("DefaultLength"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxLabel @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t"));
            global::System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__BuildControl__control5() {
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // A null extract-values delegate means the template returns no values to the grid. Its
            // controls are bound one way through Eval only, and edited values for this column are
            // not collected from them.
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6), null);
            @__ctrl.FieldName = "FieldName";
            // Read-only because FieldName is half of the row key; the edit form shows it as a
            // label instead of an editor.
            @__ctrl.ReadOnly = true;
            @__ctrl.VisibleIndex = 1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__BuildControl__control11() {
            global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn();
            // A check box column bound to the Visible field, placed third.
            @__ctrl.FieldName = "Visible";
            @__ctrl.VisibleIndex = 2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::DevExpress.Web.ASPxEditors.SpinEditProperties @__ctrl) {
            // Sets up the Position editor. The "g" format shows the plain number. The decimal
            // built from {99,0,0,0} has low bits 99, zero high bits and zero flags (positive,
            // scale 0), so the maximum is 99. Integer mode rejects fractions.
            @__ctrl.DisplayFormatString = "g";
            @__ctrl.MaxValue = new decimal(new int[] {
                        99,
                        0,
                        0,
                        0});
            @__ctrl.NumberType = global::DevExpress.Web.ASPxEditors.SpinEditNumberType.Integer;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__BuildControl__control12() {
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn();
            // The Ordinal field is shown under the caption "Position", in the fourth place.
            @__ctrl.FieldName = "Ordinal";
            @__ctrl.VisibleIndex = 3;
            @__ctrl.Caption = "Position";
            this.@__BuildControl__control13(@__ctrl.PropertiesSpinEdit);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::DevExpress.Web.ASPxEditors.SpinEditProperties @__ctrl) {
            // Sets up the same editor as for Position, but with the decimal array giving a maximum
            // of 9999, so Length accepts whole numbers up to 9999.
            @__ctrl.DisplayFormatString = "g";
            @__ctrl.MaxValue = new decimal(new int[] {
                        9999,
                        0,
                        0,
                        0});
            @__ctrl.NumberType = global::DevExpress.Web.ASPxEditors.SpinEditNumberType.Integer;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__BuildControl__control14() {
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__ctrl = new global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn();
            // No column in this collection uses VisibleIndex 4. Columns are shown in order of
            // their indexes, so Length still comes after Position as the last column.
            @__ctrl.FieldName = "Length";
            @__ctrl.VisibleIndex = 5;
            this.@__BuildControl__control15(@__ctrl.PropertiesSpinEdit);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::DevExpress.Web.ASPxGridView.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.ASPxGridView.GridViewCommandColumn @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            global::DevExpress.Web.ASPxGridView.GridViewDataTextColumn @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            global::DevExpress.Web.ASPxGridView.GridViewDataCheckColumn @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            global::DevExpress.Web.ASPxGridView.GridViewDataSpinEditColumn @__ctrl5 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView.ASPxGridView @__BuildControlFieldGridView() {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl = new global::DevExpress.Web.ASPxGridView.ASPxGridView();
            this.FieldGridView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FieldGridView";
            // Columns are not generated from the data source, so only the five columns built in
            // __BuildControl__control2 appear.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.AutoID;
            // Must equal the ID set on the ObjectDataSource ("FieldSource"), because the grid
            // looks up its data source by this ID within the same naming container.
            @__ctrl.DataSourceID = "FieldSource";
            // The key is made of the two semicolon-separated fields, so a row is identified by the
            // pair of list ID and field name. For example, list 5 with field "Title" is one key.
            @__ctrl.KeyFieldName = "CustomizableListID;FieldName";
            this.@__BuildControl__control2(@__ctrl.Columns);
            // Removing the handler before adding it means the base handler is attached once, even
            // if this builder runs again on the same grid.
            @__ctrl.RowUpdating -= base.FieldGridView_RowUpdating;
            @__ctrl.RowUpdating += base.FieldGridView_RowUpdating;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            // Delete parameter for the old list ID. Its name is "original_" plus the key field,
            // which follows the OldValuesParameterFormatString set on the data source.
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_CustomizableListID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            // Delete parameter for the old field name, typed as a string to match the second key
            // field.
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_FieldName";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parm = this.@__BuildControl__control17();
            @__ctrl.Add(@__parm);
            global::System.Web.UI.WebControls.Parameter @__parm1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__parm1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            // Insert parameters start here. The list ID is converted to Int32 before the call.
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "CustomizableListID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "FieldName";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            // The Boolean type means the posted check box value is converted to bool before it is
            // passed to Insert.
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Visible";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DefaultVisible";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Ordinal";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DefaultOrdinal";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Length";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DefaultLength";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parm = this.@__BuildControl__control20();
            @__ctrl.Add(@__parm);
            global::System.Web.UI.WebControls.Parameter @__parm1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__parm1);
            global::System.Web.UI.WebControls.Parameter @__parm2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__parm2);
            global::System.Web.UI.WebControls.Parameter @__parm3 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parm3);
            global::System.Web.UI.WebControls.Parameter @__parm4 = this.@__BuildControl__control24();
            @__ctrl.Add(@__parm4);
            global::System.Web.UI.WebControls.Parameter @__parm5 = this.@__BuildControl__control25();
            @__ctrl.Add(@__parm5);
            global::System.Web.UI.WebControls.Parameter @__parm6 = this.@__BuildControl__control26();
            @__ctrl.Add(@__parm6);
            global::System.Web.UI.WebControls.Parameter @__parm7 = this.@__BuildControl__control27();
            @__ctrl.Add(@__parm7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            // The one select parameter. No default value is set here, so GetDataByList gets
            // whatever value this parameter holds when the select runs.
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "CustomizableListID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parm = this.@__BuildControl__control29();
            @__ctrl.Add(@__parm);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Visible";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DefaultVisible";
            @__ctrl.Type = global::System.TypeCode.Boolean;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Ordinal";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DefaultOrdinal";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Length";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "DefaultLength";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_CustomizableListID";
            @__ctrl.Type = global::System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.Parameter @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_FieldName";
            @__ctrl.Type = global::System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parm = this.@__BuildControl__control31();
            @__ctrl.Add(@__parm);
            global::System.Web.UI.WebControls.Parameter @__parm1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__parm1);
            global::System.Web.UI.WebControls.Parameter @__parm2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__parm2);
            global::System.Web.UI.WebControls.Parameter @__parm3 = this.@__BuildControl__control34();
            @__ctrl.Add(@__parm3);
            global::System.Web.UI.WebControls.Parameter @__parm4 = this.@__BuildControl__control35();
            @__ctrl.Add(@__parm4);
            global::System.Web.UI.WebControls.Parameter @__parm5 = this.@__BuildControl__control36();
            @__ctrl.Add(@__parm5);
            global::System.Web.UI.WebControls.Parameter @__parm6 = this.@__BuildControl__control37();
            @__ctrl.Add(@__parm6);
            global::System.Web.UI.WebControls.Parameter @__parm7 = this.@__BuildControl__control38();
            @__ctrl.Add(@__parm7);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlFieldSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.FieldSource = @__ctrl;
            @__ctrl.ID = "FieldSource";
            @__ctrl.DeleteMethod = "Delete";
            @__ctrl.InsertMethod = "Insert";
            // With this format, old values are passed under names like "original_FieldName". These
            // names match the Original_* parameters in the delete and update collections.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            @__ctrl.SelectMethod = "GetDataByList";
            // ObjectDataSource creates an instance of this adapter type by reflection for each
            // operation, unless an ObjectCreating handler supplies one. It then calls the named
            // methods, matching parameters by name.
            @__ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.CustomizableListFieldsTableAdapter";
            @__ctrl.UpdateMethod = "Update";
            // Each collection is filled from its own builder; the select, insert, update and
            // delete methods each receive only the parameters listed for them.
            this.@__BuildControl__control16(@__ctrl.DeleteParameters);
            this.@__BuildControl__control19(@__ctrl.InsertParameters);
            this.@__BuildControl__control28(@__ctrl.SelectParameters);
            this.@__BuildControl__control30(@__ctrl.UpdateParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::DevExpress.Web.ASPxEditors.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e) {
	e.processOnServer = confirm('Are you sure you want to reset?');
}";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxButton @__BuildControlResetButton() {
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxButton();
            this.ResetButton = @__ctrl;
            @__ctrl.SkinID = "tmp";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ResetButton";
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.AutoID;
            // The PlasticBlue theme files are given directly, with "{0}" left as a placeholder in
            // each path.
            @__ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            @__ctrl.CssPostfix = "PlasticBlue";
            @__ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            @__ctrl.Text = "Reset";
            // Fixes the button width at 100 pixels, whatever its text.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control39(@__ctrl.ClientSideEvents);
            // Removes the handler and then adds it, so the base-class ResetButton_Command is
            // attached once. It runs only for postbacks the client click handler lets through.
            @__ctrl.Command -= base.ResetButton_Command;
            @__ctrl.Command += base.ResetButton_Command;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.admin_controls_customlistcontrol_ascx @__ctrl) {
            global::DevExpress.Web.ASPxGridView.ASPxGridView @__ctrl1 = this.@__BuildControlFieldGridView();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl2 = this.@__BuildControlFieldSource();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n\t\t\t"));
            global::DevExpress.Web.ASPxEditors.ASPxButton @__ctrl3 = this.@__BuildControlResetButton();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
