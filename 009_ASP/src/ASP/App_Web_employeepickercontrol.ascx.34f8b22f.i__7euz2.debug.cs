/*
 * Builds the employee picker's child controls and hands each one to a field of the
 * EmployeePickerControl base class, so the base-class handlers can reach them. FrameworkInitialize
 * calls the tree builder, which lays out an HTML table holding the list panel, a scope combo and
 * an admin panel. Each panel builder in turn calls the builders for its own children. The employee
 * combo takes its rows from an ObjectDataSource that it finds by the ID "EmployeeSource", and
 * every select parameter is a plain typed value with no control binding. User actions reach the
 * base class as postbacks raised by the two combos and the check box.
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
    using DevExpress.Web.ASPxEditors;
    using Vallanor.Data;
    
    
    /// <summary>
    /// Inherits from EmployeePickerControl, which declares the fields and event handlers used
    /// below; this class only creates, configures and arranges the controls.
    /// </summary>
    public class controls_employeepickercontrol_ascx : Vallanor.Controls.EmployeePickerControl {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_employeepickercontrol_ascx() {
            // Records the markup path of the control; relative URLs and other path lookups made by
            // this control resolve against the folder of this path.
            this.AppRelativeVirtualPath = "~/Controls/EmployeePickerControl.ascx";
            if ((global::ASP.controls_employeepickercontrol_ascx.@__initialized == false)) {
                global::ASP.controls_employeepickercontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; if Context.Profile holds some other
        /// profile type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The cast succeeds only when the running HttpApplication is the global_asax type, and
        /// throws InvalidCastException otherwise.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the caption label and assigns it to the base-class field before setting any
        /// property, so the field and the returned object are the same configured instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlListCaptionLabel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 32 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            this.ListCaptionLabel = @__ctrl;
            #line default
            #line 32 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Applies the page's stylesheet-theme skin before the explicit settings below, so the
            // values set here override the skin rather than the other way round.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 32 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ID = "ListCaptionLabel";
            #line default
            #line 32 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Text = "Employee:\u00A0";
            #line default
            #line 32 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // The caption cell is styled width 0px in the surrounding markup, so a cell that
            // narrow widens to fit its content and this 70-pixel label sets the column width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the employee combo, which lists employees from EmployeeSource and reports
        /// selection changes and finished binding to base-class handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxComboBox @__BuildControlEmployeeCombo() {
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxComboBox();
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            this.EmployeeCombo = @__ctrl;
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ID = "EmployeeCombo";
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // AutoPostBack makes a selection change submit the form at once, which is what raises
            // SelectedIndexChanged on the server.
            @__ctrl.AutoPostBack = true;
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // The source is looked up by this ID when the combo binds, not when it is built, so it
            // must match the ID set in the data source builder; renaming either side breaks the
            // link.
            @__ctrl.DataSourceID = "EmployeeSource";
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // With StartsWith filtering enabled, typing "Jo" narrows the list to items whose text
            // begins with "Jo", such as "Jones"; a match in the middle of a name does not count.
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Each row's FullName becomes the item text and its EmployeeID the item value; with
            // ValueType int, a row with EmployeeID 42 reads back as the int 42 rather than the
            // text "42".
            @__ctrl.TextField = "FullName";
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ValueField = "EmployeeID";
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ValueType = typeof(int);
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.EnableIncrementalFiltering = true;
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Removing the handler before adding it keeps the base-class method subscribed once,
            // even if these two lines ran again on the same combo.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.EmployeeCombo_SelectedIndexChanged);
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.EmployeeCombo_SelectedIndexChanged);
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // DataBound fires after the items from EmployeeSource are loaded, so the base-class
            // handler works on the full bound list.
            @__ctrl.DataBound -= new System.EventHandler(base.EmployeeCombo_DataBound);
            #line default
            #line 37 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.DataBound += new System.EventHandler(base.EmployeeCombo_DataBound);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// DefaultValue is text that Type converts: "-1" becomes the Int32 value -1 when the select
        /// runs, unless other code assigns a different value first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control3() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 39 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.DefaultValue = "-1";
            #line default
            #line 39 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Name = "SpecificEmployeeID";
            #line default
            #line 39 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// No DefaultValue is set, so this parameter carries no value unless other code assigns one
        /// before the select runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 40 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Name = "ScopeID";
            #line default
            #line 40 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Like SpecificEmployeeID, this defaults to the Int32 value -1 when nothing else sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control5() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 41 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.DefaultValue = "-1";
            #line default
            #line 41 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Name = "EmployeeID";
            #line default
            #line 41 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Typed Int32 with no default value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 42 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Name = "RecordID";
            #line default
            #line 42 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Type = System.TypeCode.Int32;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Typed Boolean, so a text value such as "true" is converted to the bool true; no default
        /// is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 43 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Name = "ActiveOnly";
            #line default
            #line 43 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Type = System.TypeCode.Boolean;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Another Boolean switch with no default value, as is the next parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 44 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Name = "IncludeMeWithReports";
            #line default
            #line 44 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Type = System.TypeCode.Boolean;
            #line default
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 45 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Name = "ReportingGroupMembersOnly";
            #line default
            #line 45 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Type = System.TypeCode.Boolean;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the select-parameter collection passed in; ObjectDataSource matches parameters to
        /// the select method by name, so these seven names must equal the parameter names of
        /// GetDataByScope, while their order here does not matter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control3();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Add(@__ctrl2);
            #line default
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control4();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Add(@__ctrl3);
            #line default
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control5();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Add(@__ctrl4);
            #line default
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control6();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Add(@__ctrl5);
            #line default
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control7();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Add(@__ctrl6);
            #line default
            global::System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control8();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Add(@__ctrl7);
            #line default
            global::System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control9();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Add(@__ctrl8);
            #line default
        }
        
        /// <summary>
        /// Creates the data source the employee combo binds to; the type named below is resolved
        /// from its full name when the select runs, and GetDataByScope on it supplies the rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlEmployeeSource() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Stored in the base-class field so code there can reach the data source, for example
            // its SelectParameters, by field.
            this.EmployeeSource = @__ctrl;
            #line default
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ID = "EmployeeSource";
            #line default
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Names old-value parameters for update and delete calls, e.g. the previous EmployeeID
            // would be passed as original_EmployeeID.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            #line default
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.SelectMethod = "GetDataByScope";
            #line default
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.TypeName = "Vallanor.Data.EeDataTableAdapters.ViewEmployeeListTableAdapter";
            #line default
            #line 38 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // SelectParameters belongs to the data source and is filled in place, so the helper
            // returns nothing.
            this.@__BuildControl__control2(@__ctrl.SelectParameters);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list panel: a one-row table whose cells hold the caption label, then the
        /// employee combo with its data source, then a 10-pixel spacer cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlListPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            #line 31 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            this.ListPanel = @__ctrl;
            #line default
            #line 31 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 31 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ID = "ListPanel";
            #line default
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 31 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // The table markup is split across literal fragments around the child controls;
            // AddParsedSubObject appends each piece to the panel in call order, which is the
            // render order, so a tag opened in one literal closes in a later one and the calls
            // cannot be reordered without breaking the HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n" +
                        "\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t<td class=\"formlabel2\" style=\"width: 0px\">\r\n\t\t\t\t\t\t\t"));
            #line default
            // The label is built only after the opening literal, so it lands inside the first
            // table cell.
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlListCaptionLabel();
            #line 35 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line 35 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t"));
            #line default
            // The combo follows the literal that closes the first cell and opens the second, so it
            // renders in the second cell.
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl3 = this.@__BuildControlEmployeeCombo();
            #line 35 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line default
            #line 35 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t\t"));
            #line default
            // A Panel is not a naming container, so the combo's lookup of "EmployeeSource"
            // searches this user control's scope and finds the data source placed here; the data
            // source renders no visible markup.
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl4 = this.@__BuildControlEmployeeSource();
            #line 35 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            #line default
            #line 35 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Closes the combo's cell, adds a 10-pixel spacer cell and closes the table opened in
            // the first literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t<td style=\"width: 10px\">\r\n\t\t\t\t\t\t\t&nbsp;\r\n\t\t" +
                        "\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t</table>\r\n\t\t\t"));
            #line default
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the scope combo; ValueType string means its Value reads back as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxComboBox @__BuildControlScopeCombo() {
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxComboBox();
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            this.ScopeCombo = @__ctrl;
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ID = "ScopeCombo";
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ValueType = typeof(string);
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.StartsWith;
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.EnableIncrementalFiltering = true;
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Same once-only subscription as the employee combo; with AutoPostBack set, a change
            // of scope posts back and runs ScopeCombo_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(base.ScopeCombo_SelectedIndexChanged);
            #line default
            #line 53 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(base.ScopeCombo_SelectedIndexChanged);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Include inactive" check box; AutoPostBack makes each tick or untick post
        /// back and raise CheckedChanged for the base-class handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlActiveCheck() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 68 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            this.ActiveCheck = @__ctrl;
            #line default
            #line 68 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 68 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ID = "ActiveCheck";
            #line default
            #line 68 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.AutoPostBack = true;
            #line default
            #line 68 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.Text = "Include inactive";
            #line default
            #line 68 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.CheckedChanged -= new System.EventHandler(base.ActiveCheck_CheckedChanged);
            #line default
            #line 68 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.CheckedChanged += new System.EventHandler(base.ActiveCheck_CheckedChanged);
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the admin panel that wraps the check box in a small table with a 5-pixel spacer
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlAdminPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            #line 67 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            this.AdminPanel = @__ctrl;
            #line default
            #line 67 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 67 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__ctrl.ID = "AdminPanel";
            #line default
            #line 67 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Starts hidden; a hidden panel renders neither itself nor the check box inside it, so
            // the check box stays off the page until something sets Visible to true.
            @__ctrl.Visible = false;
            #line default
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 67 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t\t\t\t" +
                        "\t<tr>\r\n\t\t\t\t\t\t<td style=\"width: 5px\">\r\n\t\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t\t</" +
                        "td>\r\n\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t"));
            #line default
            // Built after the opening literal so the check box falls into the second cell, after
            // the spacer.
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControlActiveCheck();
            #line 72 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line 72 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t\t</td>\r\n\t\t\t\t\t</tr>\r\n\t\t\t\t</table>\r\n\t\t\t"));
            #line default
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top-level layout: an outer one-row table whose cells hold the list panel, a
        /// "Scope:" caption, the scope combo and the admin panel, appended to this control in
        /// render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_employeepickercontrol_ascx @__ctrl) {
            // The control itself is the parser target, so these pieces become its direct children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" class=\"formtable\">\r\n\t<tr>\r\n\t\t"+
                        "<td>\r\n\t\t\t"));
            #line default
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlListPanel();
            #line 30 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line 30 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // Closes the list panel's cell and writes the right-aligned "Scope:" caption cell
            // before opening the combo's cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t\t<td align=\"right\" class=\"formlabel\" style=\"padding-right: 4p" +
                        "x;\">\r\n\t\t\tScope:\r\n\t\t</td>\r\n\t\t<td>\r\n\t\t\t"));
            #line default
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl3 = this.@__BuildControlScopeCombo();
            #line 52 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            #line default
            #line 52 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            // The nowrap cell keeps the admin panel's content on one line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t\t<td style=\"white-space: nowrap\">\r\n\t\t\t"));
            #line default
            global::System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlAdminPanel();
            #line 66 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            #line default
            #line 66 "d:\dev\vallanor\ola1\Vallanor\Controls\EmployeePickerControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n"));
            #line default
        }
        
        /// <summary>
        /// Called by the page framework before the Init event, so every field the builders assign
        /// is in place before base-class Init and Load code reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
