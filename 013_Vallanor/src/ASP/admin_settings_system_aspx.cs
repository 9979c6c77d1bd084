/*
 * Builds the control tree for an administration page that edits system settings: SMTP mail
 * options, a system start and end date, the organization's working days, and two log-size limits,
 * with test, save and cancel buttons and a popup. The page framework calls ProcessRequest, and the
 * base page lifecycle calls FrameworkInitialize. That method points at the shared string resource,
 * then runs __BuildControlTree, which sets the master page and theme and registers
 * __BuildControlMainContent as the content template. That template calls one builder per panel,
 * button and popup in page order, and each builder stores its control in a base-class member.
 * Static resource and dependency data are loaded once on the first construction and then shared by
 * every later instance.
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
    using System.Web.UI.MobileControls;
    using System.Web.Mail;
    using Vallanor.Admin.Controls;
    using Vallanor.Admin.Settings;
    
    
    #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
    /// <summary>
    /// Page class for the system settings form. It adds the control-building code to the
    /// SystemSettings base class, which holds the control members and the event handlers wired
    /// below. IRequiresSessionState gives each request read and write access to session state.
    /// IHttpHandler lets this class be served directly as the request handler.
    /// </summary>
    public class admin_settings_system_aspx : Vallanor.Admin.Settings.SystemSettings, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set true once the first instance has loaded the static resource and dependency list.
        /// Every later constructor skips that work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared string resource that CreateResourceBasedLiteralControl slices for the longer
        /// static markup blocks. FrameworkInitialize must point the page at it before any builder
        /// runs.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the page, master page and user control files that this page's output
        /// depends on. FrameworkInitialize adds it to each request.
        /// </summary>
        private static object __fileDependencies;
        
        #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Runs for every request's page instance. The virtual path is set each time, but the
        /// string resource and the file dependency list are built only while __initialized is still
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public admin_settings_system_aspx() {
            string[] dependencies;
            // App-relative path of the page file that this class renders. The framework uses it to
            // resolve relative paths such as the "~/" theme and master page paths used below.
            this.AppRelativeVirtualPath = "~/Admin/Settings/System.aspx";
            // First-time setup. Both static members are filled before __initialized is set, so any
            // instance that sees the flag as true finds them already assigned.
            if ((ASP.admin_settings_system_aspx.__initialized == false)) {
                // Loads the string resource attached to this page type. Its offsets are later read
                // by CreateResourceBasedLiteralControl.
                ASP.admin_settings_system_aspx.__stringResource = this.ReadStringResource();
                // Six entries: the page itself, three user controls, the master page and the crumb
                // control. If the array size changes, the index assignments below must change with
                // it.
                dependencies = new string[6];
                dependencies[0] = "~/Admin/Settings/System.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                // Converts the plain path array into the form that AddWrappedFileDependencies
                // expects, so the conversion happens once rather than on every request.
                ASP.admin_settings_system_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both static members are assigned.
                ASP.admin_settings_system_aspx.__initialized = true;
            }
        }
        
        #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Typed view of the current request's profile. The cast fails with an InvalidCastException
        /// if the configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Typed view of the application object, cast to the application class global_asax so its
        /// members can be used without a cast at each call site.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Creates the breadcrumb user control and stores it in the Crumb member.
        /// __BuildControlMainContent places it first in the page content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private controls_crumbcontrol_ascx __BuildControlCrumb() {
            controls_crumbcontrol_ascx __ctrl;
            #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new controls_crumbcontrol_ascx();
            #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.Crumb = __ctrl;
            #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // User controls are initialized against the owning page rather than skinned like the
            // web controls below. This call links the control to the page before its ID is set and
            // before it joins the tree.
            __ctrl.InitializeAsUserControl(this.Page);
            #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "Crumb";
            return __ctrl;
        }
        
        #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the SMTP host text box: 170 pixels wide, with at most 250 characters accepted,
        /// which is the largest limit of any text box on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlSmtpHostBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Assigned to the base-class member before any property is set, so the settings code
            // works on this exact instance.
            this.SmtpHostBox = __ctrl;
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Applies any stylesheet-theme skin for the text box before the explicit settings
            // below, so those settings take precedence over skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpHostBox";
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.MaxLength = 250;
            return __ctrl;
        }
        
        #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the SMTP port spin editor as an integer field, 100 by 21 pixels, starting at
        /// zero. No minimum or maximum value is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxSpinEdit __BuildControlSmtpPortSpin() {
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl;
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxSpinEdit();
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpPortSpin = __ctrl;
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpPortSpin";
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(21);
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The decimal is built from its four-part bit form: low, middle and high 32 bits, then
            // the sign and scale word. Here {0,0,0,0} gives 0, so the editor starts at 0 until the
            // page loads a stored port.
            __ctrl.Number = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Integer mode means the editor accepts whole numbers only, as a port number requires.
            __ctrl.NumberType = DevExpress.Web.ASPxEditors.SpinEditNumberType.Integer;
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            return __ctrl;
        }
        
        #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the checkbox that turns on SSL/TLS for the SMTP connection. Its caption text
        /// comes from this builder, not from the surrounding table markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlSmtpEnableSslCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpEnableSslCheck = __ctrl;
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpEnableSslCheck";
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Text = "Use SSL (TLS)";
            return __ctrl;
        }
        
        #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the text box for the system's sender address. It is 170 pixels wide and accepts
        /// up to 50 characters, which is a much tighter limit than the 250 allowed for the host
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlSmtpSysAddressBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpSysAddressBox = __ctrl;
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpSysAddressBox";
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "Use credentials" checkbox, which sits in the panel between the system
        /// address row and the default-credentials row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlSmtpCredentialsCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpCredentialsCheck = __ctrl;
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpCredentialsCheck";
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Text = "Use credentials";
            return __ctrl;
        }
        
        #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the checkbox that selects the process identity's default credentials. Its caption
        /// states that the process identity will be used instead of the user name and password
        /// typed below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlSmtpDefaultsCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpDefaultsCheck = __ctrl;
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpDefaultsCheck";
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Text = "Use default credentials (process identity will be used)";
            return __ctrl;
        }
        
        #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the SMTP user name text box, 170 pixels wide with a 50-character limit, shown in
        /// the row after the default-credentials checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlSmtpUserBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpUserBox = __ctrl;
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpUserBox";
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.MaxLength = 50;
            return __ctrl;
        }
        
        #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the SMTP password text box, 170 pixels wide with a 50-character limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlSmtpPasswordBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpPasswordBox = __ctrl;
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpPasswordBox";
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.MaxLength = 50;
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Password mode masks the typed characters in the browser.
            __ctrl.Password = true;
            return __ctrl;
        }
        
        #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the second password box, shown under "Confirm Password". It has the same
        /// 50-character limit, masking and width as SmtpPasswordBox; only the order of the property
        /// assignments differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlSmtpPasswordBox2() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpPasswordBox2 = __ctrl;
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpPasswordBox2";
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.MaxLength = 50;
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Password = true;
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            return __ctrl;
        }
        
        #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the text box for the error notification address. The test button's confirmation
        /// text says the test message goes to this address.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlSmtpErrorAddressBox() {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpErrorAddressBox = __ctrl;
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpErrorAddressBox";
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.MaxLength = 50;
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            return __ctrl;
        }
        
        #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the checkbox that sends error emails with high priority. It is the last control
        /// in the SMTP panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlSmtpErrorHighCheck() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpErrorHighCheck = __ctrl;
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpErrorHighCheck";
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Text = "Send error emails as high priority";
            return __ctrl;
        }
        
        #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "SMTP (Email)" panel. It interleaves static table markup with the eleven SMTP
        /// controls so that each control lands in its own labeled row. The order of the
        /// AddParsedSubObject calls is the order in which the rows render, so moving a call moves
        /// that field on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlSmtpPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            System.Web.UI.IParserAccessor __parser;
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl1;
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl2;
            System.Web.UI.WebControls.CheckBox __ctrl3;
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl4;
            System.Web.UI.WebControls.CheckBox __ctrl5;
            System.Web.UI.WebControls.CheckBox __ctrl6;
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl7;
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl8;
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl9;
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl10;
            System.Web.UI.WebControls.CheckBox __ctrl11;
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpPanel = __ctrl;
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Ties the panel to this page as its template control, so that relative paths and
            // template-based lookups inside it resolve against this page.
            __ctrl.TemplateControl = this;
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Setting GroupingText makes the panel render as a fieldset with this text as its
            // legend, which produces the boxed section heading.
            __ctrl.GroupingText = "SMTP (Email)";
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpPanel";
            #line default
            #line hidden
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Children are added through IParserAccessor, the same path used for parsed markup, so
            // literals and controls keep their exact interleaved order.
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 26 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Opens the table and the first row. The label cell is fixed at 100 pixels and the
            // value cell is given 1 pixel, so it shrinks to fit the text box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"grouptable formtable\" style=\"width: 100%\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td " +
                        "style=\"width: 100px\" class=\"formlabel\">\r\n\t\t\t\t\tHost:\r\n\t\t\t\t</td>\r\n\t\t\t\t<td" +
                        " class=\"formvalue\" style=\"width: 1px\">\r\n\t\t\t\t\t"));
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Each builder is called right before its control is added. The control is therefore
            // fully configured by the time it joins the panel.
            __ctrl1 = this.__BuildControlSmtpHostBox();
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 33 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>\r\n\t\t" +
                        "\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tPort:\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalu" +
                        "e\">\r\n\t\t\t\t\t"));
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl2 = this.__BuildControlSmtpPortSpin();
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 75 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>\r\n\t\t\t<tr>" +
                        "\r\n\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tSSL:</td>\r\n\t\t\t\t<td class=\"formvalue" +
                        "\">\r\n\t\t\t\t\t"));
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl3 = this.__BuildControlSmtpEnableSslCheck();
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line 103 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>" +
                        "\r\n\t\t\t<tr>\r\n\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tSystem Address:\r\n\t\t\t\t</td" +
                        ">\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t"));
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl4 = this.__BuildControlSmtpSysAddressBox();
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            #line hidden
            #line 118 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // This longer block of static markup is taken from the shared string resource by
            // offset and length instead of an inline string. It only works because
            // FrameworkInitialize has already set the resource pointer. The final true marks the
            // slice as plain ASCII text.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1833, 266, true));
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl5 = this.__BuildControlSmtpCredentialsCheck();
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            #line 151 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>" +
                        "\r\n\t\t\t<tr>\r\n\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tDefaults:\r\n\t\t\t\t</td>\r\n\t\t" +
                        "\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t"));
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl6 = this.__BuildControlSmtpDefaultsCheck();
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            #line 169 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>" +
                        "\r\n\t\t\t<tr>\r\n\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tUser Name:\r\n\t\t\t\t</td>\r\n\t" +
                        "\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t"));
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl7 = this.__BuildControlSmtpUserBox();
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            #line 206 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>" +
                        "\r\n\t\t\t<tr>\r\n\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tPassword:\r\n\t\t\t\t</td>\r\n\t\t" +
                        "\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t"));
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl8 = this.__BuildControlSmtpPasswordBox();
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            #line 236 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>" +
                        "\r\n\t\t\t<tr>\r\n\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tConfirm Password:\r\n\t\t\t\t<" +
                        "/td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t"));
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl9 = this.__BuildControlSmtpPasswordBox2();
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            #line 270 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t</tr>" +
                        "\r\n\t\t\t<tr>\r\n\t\t\t\t<td class=\"formlabel\">\r\n\t\t\t\t\tError Address:\r\n\t\t\t\t</td>\r" +
                        "\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t"));
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl10 = this.__BuildControlSmtpErrorAddressBox();
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            #line hidden
            #line 297 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Another resource-backed markup slice, placed between the error address box and the
            // high-priority checkbox.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2099, 296, true));
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl11 = this.__BuildControlSmtpErrorHighCheck();
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            #line 331 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>" +
                        "\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t"));
            // Returns the filled panel to __BuildControlMainContent, which adds it to the page
            // content after the breadcrumb.
            return __ctrl;
        }
        
        #line 412 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Makes the start date required. It is called only from __BuildControl__control2 with the
        /// editor's RequiredField settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern __ctrl) {
            #line 412 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.IsRequired = true;
        }
        
        #line 412 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Applies the start date editor's validation settings by passing on their RequiredField
        /// part. Setting IsRequired there is the only change made.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            #line 412 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control3(__ctrl.RequiredField);
        }
        
        #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the start date editor. Empty values are rejected in two ways: AllowNull is false,
        /// and required-field validation is switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxDateEdit __BuildControlStartDateEdit() {
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl;
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxDateEdit();
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.StartDateEdit = __ctrl;
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "StartDateEdit";
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // With AllowNull false, the editor does not offer an empty value.
            __ctrl.AllowNull = false;
            #line 412 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Validation is configured after the other properties, through the helper chain that
            // ends by setting IsRequired.
            this.__BuildControl__control2(__ctrl.ValidationSettings);
            return __ctrl;
        }
        
        #line 461 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Same required-field rule as __BuildControl__control3, applied to the end date editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern __ctrl) {
            #line 461 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.IsRequired = true;
        }
        
        #line 461 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Passes the end date editor's RequiredField settings on to __BuildControl__control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            #line 461 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control5(__ctrl.RequiredField);
        }
        
        #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the end date editor with the same rules as the start date: no null value and a
        /// required field. The panel's help text describes it as the latest date for which users
        /// will actively modify data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxDateEdit __BuildControlEndDateEdit() {
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl;
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxDateEdit();
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.EndDateEdit = __ctrl;
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "EndDateEdit";
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.AllowNull = false;
            #line 461 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control4(__ctrl.ValidationSettings);
            return __ctrl;
        }
        
        #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "System Dates" panel: a one-row table with the start date editor, static
        /// markup, the end date editor, and a help cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlSysDatesPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            System.Web.UI.IParserAccessor __parser;
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl1;
            DevExpress.Web.ASPxEditors.ASPxDateEdit __ctrl2;
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SysDatesPanel = __ctrl;
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TemplateControl = this;
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.GroupingText = "System Dates";
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SysDatesPanel";
            #line default
            #line hidden
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 364 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td " +
                        "style=\"width: 100px\" class=\"formlabel\">\r\n\t\t\t\t\tStart Date:\r\n\t\t\t\t</td>\r\n" +
                        "\t\t\t\t<td class=\"formvalue\" style=\"width: 1px\">\r\n\t\t\t\t\t"));
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl1 = this.__BuildControlStartDateEdit();
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            #line hidden
            #line 393 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Resource-backed markup slice that sits between the start date and end date editors.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2395, 367, true));
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl2 = this.__BuildControlEndDateEdit();
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 442 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The text here tells administrators not to raise the end date without need. Keep that
            // text in step with any change to how the end date is used.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t\t<td cl" +
                        "ass=\"formvalue\">\r\n\t\t\t\t\tThe latest date for which users will be actively " +
                        "modifying any data; do not increase this value unecessarily</td>\r\n\t\t\t</tr>\r\n\t" +
                        "\t</table>\r\n\t"));
            return __ctrl;
        }
        
        #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the working-days list as a check-column list box. It is bound to DaySource, shows
        /// each row's Description and holds each row's DayOfWeekID as its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxListBox __BuildControlDayList() {
            DevExpress.Web.ASPxEditors.ASPxListBox __ctrl;
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxListBox();
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.DayList = __ctrl;
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "DayList";
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The data source is found by its ID when the list binds, not at this point. It
            // therefore does not matter that DaySource is built after this list within the panel.
            __ctrl.DataSourceID = "DaySource";
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // CheckColumn shows a checkbox beside each day, so several days can be selected at
            // once, for example Monday to Friday.
            __ctrl.SelectionMode = DevExpress.Web.ASPxEditors.ListEditSelectionMode.CheckColumn;
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TextField = "Description";
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Values come from the DayOfWeekID column. Selected items therefore identify days by
            // that key rather than by the displayed text.
            __ctrl.ValueField = "DayOfWeekID";
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Item values are typed as int, matching the Int32 type declared for the DayOfWeekID
            // parameters below.
            __ctrl.ValueType = typeof(int);
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return __ctrl;
        }
        
        #line 528 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Declares the Int32 parameter Original_DayOfWeekID, which __BuildControl__control6 adds
        /// to the delete parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 528 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 528 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Original_DayOfWeekID";
            #line 528 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        #line 530 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 530 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 530 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Original_Description";
            #line 530 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        #line 532 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 532 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 532 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Original_IsWorking";
            #line 532 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        #line 527 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Fills the delete parameter collection with three entries, in order:
        /// Original_DayOfWeekID, Original_Description and Original_IsWorking. These are the values
        /// the adapter's Delete method receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            #line 528 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control7();
            #line 528 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 530 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control8();
            #line 530 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 532 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control9();
            #line 532 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
        }
        
        #line 546 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Declares the Int32 DayOfWeekID insert parameter. Insert uses current values, so it has
        /// no Original_ prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 546 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 546 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "DayOfWeekID";
            #line 546 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        #line 548 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 548 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 548 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Description";
            #line 548 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        #line 550 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 550 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 550 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "IsWorking";
            #line 550 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        #line 545 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Fills the insert parameter collection with DayOfWeekID, Description and IsWorking, in
        /// that order, for the adapter's Insert method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            #line 546 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control11();
            #line 546 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 548 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control12();
            #line 548 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 550 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control13();
            #line 550 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
        }
        
        #line 566 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Declares Description, the first of five update parameters. Update takes the two new
        /// values followed by the three Original_ values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 566 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 566 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Description";
            #line 566 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        #line 568 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 568 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 568 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "IsWorking";
            #line 568 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        #line 570 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 570 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 570 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Original_DayOfWeekID";
            #line 570 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        #line 572 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 572 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 572 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Original_Description";
            #line 572 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        #line 574 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 574 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();
            #line 574 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Name = "Original_IsWorking";
            #line 574 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Type = System.TypeCode.Boolean;
            return __ctrl;
        }
        
        #line 565 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Fills the update parameter collection with five entries, in order: Description and
        /// IsWorking (the new values), then Original_DayOfWeekID, Original_Description and
        /// Original_IsWorking.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter;
            #line 566 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control15();
            #line 566 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 568 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control16();
            #line 568 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 570 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control17();
            #line 570 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 572 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control18();
            #line 572 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
            #line 574 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parameter = this.__BuildControl__control19();
            #line 574 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Add(__parameter);
        }
        
        #line 513 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the object data source for the days list. It creates the named table adapter type
        /// and calls its methods by name: GetData to select, plus Insert, Update and Delete. It
        /// also attaches this page's handler for the Selected event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlDaySource() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            #line 513 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            #line 513 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.DaySource = __ctrl;
            #line 513 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "DaySource";
            #line 520 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.DeleteMethod = "Delete";
            #line 521 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.InsertMethod = "Insert";
            #line 522 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Format used to name old-value parameters. For the key DayOfWeekID it yields
            // "original_DayOfWeekID".
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            #line 519 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // GetData is called when DayList binds. Its result rows supply the Description and
            // DayOfWeekID fields used by the list.
            __ctrl.SelectMethod = "GetData";
            #line 518 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The adapter is named by a string. Renaming the class or its namespace breaks the
            // page at run time, not at build time.
            __ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.DaysOfWeekTableAdapter";
            #line 523 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.UpdateMethod = "Update";
            #line 527 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Each parameter collection is filled right after the method names are set and before
            // the control joins the tree.
            this.__BuildControl__control6(__ctrl.DeleteParameters);
            #line 545 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control10(__ctrl.InsertParameters);
            #line 565 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control14(__ctrl.UpdateParameters);
            #line 585 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Removing the handler before adding it keeps exactly one subscription, even if this
            // builder runs again for the same control.
            __ctrl.Selected -= new System.Web.UI.WebControls.ObjectDataSourceStatusEventHandler(this.DaySource_Selected);
            #line 585 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // DaySource_Selected runs after each GetData call returns, with the result and any
            // exception in the event arguments.
            __ctrl.Selected += new System.Web.UI.WebControls.ObjectDataSourceStatusEventHandler(this.DaySource_Selected);
            return __ctrl;
        }
        
        #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "Working Days" panel: a one-row table with the check-column day list, its
        /// data source right after it in the same cell, and a help cell describing the
        /// organization-wide default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlWorkDaysPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            System.Web.UI.IParserAccessor __parser;
            DevExpress.Web.ASPxEditors.ASPxListBox __ctrl1;
            System.Web.UI.WebControls.ObjectDataSource __ctrl2;
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.WorkDaysPanel = __ctrl;
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TemplateControl = this;
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.GroupingText = "Working Days";
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "WorkDaysPanel";
            #line default
            #line hidden
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 489 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"grouptable formtable\" style=\"width: 100%\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td" +
                        " style=\"width: 100px\" class=\"formlabel\">\r\n\t\t\t\t\tSelect working:\r\n\t\t\t\t</td" +
                        ">\r\n\t\t\t\t<td class=\"formvalue\" style=\"width: 1px\">\r\n\t\t\t\t\t"));
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl1 = this.__BuildControlDayList();
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 510 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t\t"));
            #line 513 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The data source is added to the tree as well. It renders no markup of its own, but
            // it must be in the page for DayList's DataSourceID lookup to find it.
            __ctrl2 = this.__BuildControlDaySource();
            #line 513 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 513 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\" style=\"width: 10px\">\r\n\t\t\t\t\t&nbsp" +
                        ";</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\tDetermines which days ar" +
                        "e typically considered working days by default across the entire organization</" +
                        "td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t"));
            return __ctrl;
        }
        
        #line 623 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Marks the max-error spin editor's value as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern __ctrl) {
            #line 623 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.IsRequired = true;
        }
        
        #line 623 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Passes the max-error editor's RequiredField settings on to __BuildControl__control21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            #line 623 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control21(__ctrl.RequiredField);
        }
        
        #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the integer spin editor for the maximum number of error events kept. It starts at
        /// 0, is capped at 10000 and must not be empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxSpinEdit __BuildControlMaxErrorSpin() {
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl;
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxSpinEdit();
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.MaxErrorSpin = __ctrl;
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "MaxErrorSpin";
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(21);
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Number = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Decimal bit form again: {10000,0,0,0} means low word 10000, no high bits, scale 0
            // and positive, so the cap is 10000.
            __ctrl.MaxValue = new decimal(new int[] {
                    10000,
                    0,
                    0,
                    0});
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.NumberType = DevExpress.Web.ASPxEditors.SpinEditNumberType.Integer;
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            #line 623 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Validation is set after the range, through the helper chain that marks the field
            // required.
            this.__BuildControl__control20(__ctrl.ValidationSettings);
            return __ctrl;
        }
        
        #line 673 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Marks the max-sent spin editor's value as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern __ctrl) {
            #line 673 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.IsRequired = true;
        }
        
        #line 673 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Passes the max-sent editor's RequiredField settings on to __BuildControl__control23.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            #line 673 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control23(__ctrl.RequiredField);
        }
        
        #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the spin editor for the maximum number of sent alerts kept in the alert log. Its
        /// settings match MaxErrorSpin: integer, 0 to start, a cap of 10000 and required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxSpinEdit __BuildControlMaxSentSpin() {
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl;
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxSpinEdit();
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.MaxSentSpin = __ctrl;
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "MaxSentSpin";
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(21);
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Number = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.MaxValue = new decimal(new int[] {
                    10000,
                    0,
                    0,
                    0});
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.NumberType = DevExpress.Web.ASPxEditors.SpinEditNumberType.Integer;
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            #line 673 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control22(__ctrl.ValidationSettings);
            return __ctrl;
        }
        
        #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "System Management" panel holding the two log-limit spin editors, each with a
        /// help cell describing the limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlSysManPanel() {
            System.Web.UI.WebControls.Panel __ctrl;
            System.Web.UI.IParserAccessor __parser;
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl1;
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl2;
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SysManPanel = __ctrl;
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TemplateControl = this;
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.GroupingText = "System Management";
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SysManPanel";
            #line default
            #line hidden
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 591 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<table class=\"grouptable\" style=\"width: 100%\">\r\n\t\t\t<tr>\r\n\t\t\t\t<td st" +
                        "yle=\"width: 100px\" class=\"formlabel\">\r\n\t\t\t\t\tMax. Error Events:\r\n\t\t\t\t</td" +
                        ">\r\n\t\t\t\t<td class=\"formvalue\" style=\"width: 1px\">\r\n\t\t\t\t\t"));
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl1 = this.__BuildControlMaxErrorSpin();
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            #line hidden
            #line 603 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Resource-backed markup slice placed between the max-error and max-sent editors.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2762, 302, true));
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl2 = this.__BuildControlMaxSentSpin();
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 653 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t</td>\r\n\t\t\t\t<td class=\"formvalue\">\r\n\t\t\t\t\t&nbsp;</td>\r\n\t\t\t\t<td cl" +
                        "ass=\"formvalue\">\r\n\t\t\t\t\tThe maximum number of sent alerts that will be kept " +
                        "in the alert log</td>\r\n\t\t\t</tr>\r\n\t\t</table>\r\n\t"));
            return __ctrl;
        }
        
        #line 685 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Sets the test button's client click script. The script shows a confirm dialog and passes
        /// its answer to e.processOnServer. Cancelling the dialog keeps the click in the browser,
        /// so no postback happens and SmtpTestButton_Command is not called.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(DevExpress.Web.ASPxEditors.ButtonClientSideEvents __ctrl) {
            #line 685 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Client-side JavaScript stored as a string. Any single quote inside the message must
            // stay escaped, or the script breaks.
            __ctrl.Click = "function(s, e) {\r\n\te.processOnServer = confirm(\'A test email will be sent to th" +
                "e email address specified for the error address. If the email does not arrive, che" +
                "ck the EmployeeVu alert log for errors.\');\r\n}";
        }
        
        #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "Save &amp; Send Test Email" button. It uses the PlasticBlue theme files and
        /// a confirm prompt in the browser, and posts a Command event to SmtpTestButton_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSmtpTestButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SmtpTestButton = __ctrl;
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TemplateControl = this;
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // SkinID is set before ApplyStyleSheetSkin, because the skin lookup uses it to choose
            // a named skin.
            __ctrl.SkinID = "tmp";
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SmtpTestButton";
            #line 700 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Text = "Save & Send Test Email";
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // AutoID builds client IDs from the naming container chain, so they change if the
            // button moves to another container.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The library fills the {0} placeholder when it resolves the stylesheet path under the
            // PlasticBlue theme folder.
            __ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.CssPostfix = "PlasticBlue";
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            #line 685 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The client events are set before the Command handler is attached. Both are in place
            // before the button joins the tree.
            this.__BuildControl__control24(__ctrl.ClientSideEvents);
            #line 693 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The remove-then-add pair keeps a single Command subscription. Because
            // CausesValidation is left at its default, the required date and spin fields are
            // checked before this handler runs.
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SmtpTestButton_Command);
            #line 693 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SmtpTestButton_Command);
            return __ctrl;
        }
        
        #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "Save" button, which posts to SaveButton_Command. It uses the Youthful theme
        /// files, unlike the test and cancel buttons, which use PlasticBlue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSaveButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.SaveButton = __ctrl;
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TemplateControl = this;
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.SkinID = "tmp";
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "SaveButton";
            #line 713 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Text = "Save";
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Youthful theme stylesheet path, with the same {0} placeholder scheme as the
            // PlasticBlue paths.
            __ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.CssPostfix = "Youthful";
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            #line 709 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Single Command subscription for saving, kept by the remove-then-add pair. Validation
            // runs first, so an empty required date or limit stops the postback from reaching the
            // handler.
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            #line 709 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return __ctrl;
        }
        
        #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds the "Cancel" button, which posts to CancelButton_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelButton() {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.CancelButton = __ctrl;
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TemplateControl = this;
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.SkinID = "tmp";
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "CancelButton";
            #line 726 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Text = "Cancel";
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Turns validation off so that Cancel works even when required fields, such as a
            // cleared start date, are empty.
            __ctrl.CausesValidation = false;
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.CssPostfix = "PlasticBlue";
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            #line 720 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            #line 720 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return __ctrl;
        }
        
        #line 733 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Creates the popup's single content container. Its only child is a whitespace literal, so
        /// the popup starts with no content of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.PopupControlContentControl __BuildControl__control26() {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __ctrl;
            System.Web.UI.IParserAccessor __parser;
            #line 733 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxPopupControl.PopupControlContentControl();
            #line 733 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line hidden
            #line 734 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 735 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t"));
            return __ctrl;
        }
        
        #line 732 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Adds that one content container to the popup's content collection. The cast exposes the
        /// plain ControlCollection Add method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(DevExpress.Web.ASPxClasses.ContentControlCollection __ctrl) {
            DevExpress.Web.ASPxPopupControl.PopupControlContentControl __ctrl1;
            #line 733 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl1 = this.__BuildControl__control26();
            #line 733 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            ((System.Web.UI.ControlCollection)(__ctrl)).Add(__ctrl1);
        }
        
        #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Builds InfoPopup, 400 pixels wide, and fills its content collection. It is the last
        /// control placed in the page content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlInfoPopup() {
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl;
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.InfoPopup = __ctrl;
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.TemplateControl = this;
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.ID = "InfoPopup";
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            #line 732 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            this.__BuildControl__control25(__ctrl.ContentCollection);
            return __ctrl;
        }
        
        #line 10 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Template method for the master page's "MasterContentHolder" area. It adds, in render
        /// order: the breadcrumb, the SMTP, System Dates, Working Days and System Management
        /// panels, a right-aligned row with the test, save and cancel buttons, and the popup,
        /// separated by line-break markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlMainContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            controls_crumbcontrol_ascx __ctrl1;
            System.Web.UI.WebControls.Panel __ctrl2;
            System.Web.UI.WebControls.Panel __ctrl3;
            System.Web.UI.WebControls.Panel __ctrl4;
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl5;
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl6;
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl7;
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl8;
            #line 10 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The content container is filled through IParserAccessor, so each literal and control
            // is added in markup order.
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 11 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl1 = this.__BuildControlCrumb();
            #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line 18 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Each builder call both creates its section and stores the base-class member. After
            // this method runs, every settings control member is assigned.
            __ctrl2 = this.__BuildControlSmtpPanel();
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line 25 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl3 = this.__BuildControlSysDatesPanel();
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line 363 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t"));
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl4 = this.__BuildControlWorkDaysPanel();
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            #line 488 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<br />\r\n\t"));
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The System Management panel is added straight from its builder call. The member
            // SysManPanel still gets its value inside that builder.
            __parser.AddParsedSubObject(this.__BuildControlSysManPanel());
            #line 590 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Opens the button row. The buttons' 1-pixel cells shrink to fit, and the empty first
            // cell takes the remaining width, which pushes the buttons to the right.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<br />\r\n\t<table style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t\t<td align=\"right\">\r\n" +
                        "\t\t\t\t&nbsp;</td>\r\n\t\t\t<td align=\"right\" style=\"width: 10px\">\r\n\t\t\t\t&nbs" +
                        "p;</td>\r\n\t\t\t<td align=\"right\" style=\"width: 1px\">\r\n\t\t\t\t\t"));
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl5 = this.__BuildControlSmtpTestButton();
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            #line 699 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td align=\"right\" style=\"width: 1px\">\r\n\t\t\t\t"));
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl6 = this.__BuildControlSaveButton();
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            #line 712 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t\t<td style=\"width: 1px\">\r\n\t\t\t\t"));
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __ctrl7 = this.__BuildControlCancelButton();
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            #line 725 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n\t<br />\r\n\t"));
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // The popup is added after the button table, so it is the last control in the content
            // area.
            __ctrl8 = this.__BuildControlInfoPopup();
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            #line 731 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Sets the page-level directives and connects the content template. It runs from
        /// FrameworkInitialize, before the PreInit stage, which is when MasterPageFile and Theme
        /// may still be assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(admin_settings_system_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Empty title. The master page or code in the base class may supply the visible title.
            __ctrl.Title = "";
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Assigning a master page after PreInit throws InvalidOperationException, so it is set
            // here, during initialization.
            __ctrl.MasterPageFile = "~/MasterPage.master";
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Sets the Aqua page theme. Its skins are applied to controls later in the lifecycle,
            // which differs from the ApplyStyleSheetSkin calls made in each builder.
            __ctrl.Theme = "Aqua";
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Culture is set up before any content is built, so culture-dependent formatting in
            // the controls uses the request's culture.
            this.InitializeCulture();
            #line 10 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Registers __BuildControlMainContent under the name "MasterContentHolder". The master
            // page must have a ContentPlaceHolder with that ID, or the framework throws when it
            // cannot find one.
            this.AddContentTemplate("MasterContentHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlMainContent)));
            #line 732 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            #line hidden
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Only a line-break literal is added directly to the page. All visible content comes
            // through the content template.
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Called by the page framework before the page lifecycle starts. The order of the steps
        /// matters: the string resource pointer must be set before the tree is built, because the
        /// resource-backed literals read from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Points this instance at the shared static resource, starting at offset 0. The
            // offsets passed to CreateResourceBasedLiteralControl, such as 1833, are read relative
            // to it.
            this.SetStringResourcePointer(ASP.admin_settings_system_aspx.__stringResource, 0);
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Builds the whole control tree, with the page itself as the root.
            this.__BuildControlTree(this);
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Adds the six files listed in the constructor as dependencies of this response, so a
            // cached copy of the page is tied to those files.
            this.AddWrappedFileDependencies(ASP.admin_settings_system_aspx.__fileDependencies);
            #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
            // Turns on request validation for this request. Reading form, query string or cookie
            // values that look like markup, such as a password typed as "<abc", then throws
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// Returns a fixed value that the page framework uses as this page type's hash. View state
        /// posted back is tied to this value, so changing it can make pending postbacks fail
        /// validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1933385908;
        }
        
        #line 1 "P:\EmployeeVu\EmployeeVu\Admin\Settings\System.aspx"
        /// <summary>
        /// IHttpHandler entry point. It hands the whole request to the base page processing, which
        /// runs FrameworkInitialize and then the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
