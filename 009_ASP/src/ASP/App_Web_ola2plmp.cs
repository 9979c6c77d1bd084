/*
 * Builds the child controls of two user controls when the page initializes them: a day calendar
 * inside a callback panel, and a horizontal list of links separated by ">". Each class overrides
 * FrameworkInitialize, which runs the base logic and then a tree-building method. That method
 * creates the children depth-first, stores the named ones in inherited fields, and adds them
 * through IParserAccessor in markup order, with literal whitespace between them. Handlers
 * inherited from the base classes are attached to calendar rendering, selection changes and the
 * list's PreRender. In the calendar, a client script ties date selection to a callback on the
 * panel that contains the calendar.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Resources;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Web.ASPxCallbackPanel;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxClasses.Internal;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxHeadline;
    using DevExpress.Web.ASPxHiddenField;
    using DevExpress.Web.ASPxMenu;
    using DevExpress.Web.ASPxPanel;
    using DevExpress.Web.ASPxTabControl;
    using DevExpress.Web.ASPxVariousControls;
    using DevExpress.Web.Internal;
    
    
    public class controls_dayinfocalendarcontrol_ascx : Vallanor.Controls.DayInfoCalendarControl {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_dayinfocalendarcontrol_ascx() {
            // The app-relative path sets TemplateSourceDirectory, which is used to resolve
            // relative URLs in this control.
            this.AppRelativeVirtualPath = "~/Controls/DayInfoCalendarControl.ascx";
            if ((controls_dayinfocalendarcontrol_ascx.@__initialized == false)) {
                controls_dayinfocalendarcontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the configured profile is not a
        /// DefaultProfile. A null profile passes through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws if the running application object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            // Removes the padding around the month grid. The call at 125 writes the same zero
            // value again, so the result is unchanged.
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(DevExpress.Web.ASPxEditors.CalendarElementStyle __ctrl) {
            // These CSS classes take effect only if the page's stylesheets define rules with these
            // names.
            __ctrl.CssClass = "DayStyle";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(DevExpress.Web.ASPxEditors.CalendarElementStyle __ctrl) {
            __ctrl.CssClass = "HideDaySelected";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(DevExpress.Web.ASPxClasses.BorderWrapper __ctrl) {
            // FromArgb with three arguments takes red, green and blue and gives a fully opaque
            // colour. The border is drawn 2 pixels wide and solid around today's cell.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(255, 171, 63);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(DevExpress.Web.ASPxClasses.BorderWrapper __ctrl) {
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(255, 171, 63);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(DevExpress.Web.ASPxEditors.CalendarElementStyle __ctrl) {
            // Both builders write the same colour, style and width to the same Border, so applying
            // both leaves today's border as either one alone would.
            this.__BuildControl__control9(__ctrl.Border);
            this.__BuildControl__control10(__ctrl.Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(DevExpress.Web.ASPxEditors.CalendarClientSideEvents __ctrl) {
            // When a date is selected in the browser, this script sends a callback through the
            // client object named CalendarCallbackPanel. That name must match the
            // ClientInstanceName set at 165, or the script fails.
            __ctrl.SelectionChanged = "function(s, e) {\r\n\tCalendarCallbackPanel.PerformCallback();\r\n}";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle __ctrl) {
            // Underlines the text in the calendar header.
            __ctrl.Font.Underline = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(DevExpress.Web.ASPxEditors.CalendarClientSideEvents __ctrl) {
            __ctrl.SelectionChanged = "function(s, e) {\r\n\tCalendarCallbackPanel.PerformCallback();\r\n}";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxCalendar __BuildControlDayInfoCalendar() {
            DevExpress.Web.ASPxEditors.ASPxCalendar @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxEditors.ASPxCalendar();
            // The new calendar goes into the inherited field before it is configured, so
            // base-class code reaches this instance through DayInfoCalendar.
            this.DayInfoCalendar = @__ctrl;
            // The page's stylesheet theme is applied first. The explicit settings that follow then
            // override any values from the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DayInfoCalendar";
            // AutoID builds client IDs from the naming-container hierarchy.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // These four settings turn off weekend highlighting, the clear and today buttons, and
            // week numbers. What remains is the header and the day grid.
            @__ctrl.HighlightWeekends = false;
            @__ctrl.ShowClearButton = false;
            @__ctrl.ShowTodayButton = false;
            @__ctrl.ShowWeekNumbers = false;
            // Sets the width to 100% of the containing element.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control4(@__ctrl.MonthGridPaddings);
            this.__BuildControl__control5(@__ctrl.MonthGridPaddings);
            this.__BuildControl__control6(@__ctrl.DayStyle);
            this.__BuildControl__control7(@__ctrl.DaySelectedStyle);
            this.__BuildControl__control8(@__ctrl.TodayStyle);
            this.__BuildControl__control11(@__ctrl.ClientSideEvents);
            // Writes the same SelectionChanged script as 129, so the client handler stays the one
            // defined at 98.
            this.__BuildControl__control13(@__ctrl.ClientSideEvents);
            this.__BuildControl__control12(@__ctrl.HeaderStyle);
            // Removing an equal delegate before adding it means this handler is subscribed only
            // once. The same applies to SelectionChanged below.
            @__ctrl.DayRender -= new DevExpress.Web.ASPxEditors.DayRenderEventHandler(this.DayInfoCalendar_DayRender);
            @__ctrl.DayRender += new DevExpress.Web.ASPxEditors.DayRenderEventHandler(this.DayInfoCalendar_DayRender);
            @__ctrl.SelectionChanged -= new System.EventHandler(this.DayInfoCalendar_SelectionChanged);
            @__ctrl.SelectionChanged += new System.EventHandler(this.DayInfoCalendar_SelectionChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPanel.PanelContent __BuildControl__control3() {
            DevExpress.Web.ASPxPanel.PanelContent @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPanel.PanelContent();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The calendar is built first and then placed between whitespace literals, so it is
            // the panel content's only non-literal child.
            DevExpress.Web.ASPxEditors.ASPxCalendar __ctrl1 = this.__BuildControlDayInfoCalendar();
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.ASPxPanel.PanelCollection __ctrl) {
            DevExpress.Web.ASPxPanel.PanelContent __ctrl1 = this.__BuildControl__control3();
            // The panel gets exactly one content block, which holds the calendar.
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel __BuildControlCalendarCallbackPanel() {
            DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel();
            // The field gives base-class code access to the panel.
            this.CalendarCallbackPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarCallbackPanel";
            // Fixes the global client-side name of the panel. The selection script at 98 depends
            // on this name.
            @__ctrl.ClientInstanceName = "CalendarCallbackPanel";
            // Callback responses from this panel are sent without compression.
            @__ctrl.EnableCallbackCompression = false;
            this.__BuildControl__control2(@__ctrl.PanelCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_dayinfocalendarcontrol_ascx __ctrl) {
            // The callback panel becomes this control's first child, followed by a newline
            // literal.
            DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel __ctrl1 = this.__BuildControlCalendarCallbackPanel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before the children are added, so the control tree
            // exists by the time later page events reach the base class.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
    
    public class controls_crumbcontrol_ascx : Vallanor.Controls.CrumbControl {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public controls_crumbcontrol_ascx() {
            // Sets the app-relative path used to resolve relative URLs for this control.
            this.AppRelativeVirtualPath = "~/Controls/CrumbControl.ascx";
            if ((controls_crumbcontrol_ascx.@__initialized == false)) {
                controls_crumbcontrol_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control3() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            // Binding the link to this control makes Eval in its DataBinding handler evaluate in
            // this control's data-binding context.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PageLink";
            // The handler fires when the DataList binds the item that contains this link.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control3);
            return @__ctrl;
        }
        
        public void __DataBinding__control3(object sender, System.EventArgs e) {
            // Reads the current data item of the DataList row into the link's URL and text.
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));

            System.Web.UI.WebControls.DataListItem Container;
            // The cast throws InvalidCastException if the link's binding container is not a
            // DataListItem.
            Container = ((System.Web.UI.WebControls.DataListItem)(target.BindingContainer));
            // Eval reads the Path property of the current data item and throws if that property
            // does not exist. Convert.ToString turns a null value into an empty string.
            target.NavigateUrl = System.Convert.ToString(this.Eval("Path"), System.Globalization.CultureInfo.CurrentCulture);
            target.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Runs once per instantiated item, so each row gets its own PageLink. The ID stays
            // unique because each DataListItem is a naming container.
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The HTML entity renders as ">" between links. DataList puts separators only between
            // items, so three crumbs show two separators.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t&gt;\r\n\t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // Centres the separator in a cell 12 pixels wide.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DataList __BuildControlCrumbList() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            this.CrumbList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CompiledTemplateBuilder calls __BuildControl__control2 for each item it
            // instantiates, rather than sharing one control tree.
            System.Web.UI.ITemplate __template_ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ItemTemplate = __template_ItemTemplate;
            System.Web.UI.ITemplate __template_SeparatorTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.SeparatorTemplate = __template_SeparatorTemplate;
            @__ctrl.ID = "CrumbList";
            // Lays out all items in a single row, in data-source order.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control5(@__ctrl.SeparatorStyle);
            // Removing the equal delegate first keeps a single PreRender subscription.
            @__ctrl.PreRender -= new System.EventHandler(this.CrumbList_PreRender);
            @__ctrl.PreRender += new System.EventHandler(this.CrumbList_PreRender);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(controls_crumbcontrol_ascx __ctrl) {
            // The list is this control's first child, followed by a literal of two newlines.
            System.Web.UI.WebControls.DataList __ctrl1 = this.__BuildControlCrumbList();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Initializes the base first, then builds the list, so CrumbList is set before later
            // page events reach the base class.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
