/*
 * Builds the help control's only real child: a hyperlink shown as a help image with a "Help"
 * tooltip, stored in the HelpLink field of the HelpControl base class. FrameworkInitialize creates
 * it through the tree builder, and because it starts hidden the control renders only line breaks
 * until other code makes the link visible.
 */
namespace ASP {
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
    
    
    public class controls_helpcontrol_ascx : Vallanor.Controls.HelpControl {
        
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public controls_helpcontrol_ascx() {
            // Sets the markup path; the "~/Images/help.png" URL below starts at the application
            // root, so it does not depend on this folder.
            this.AppRelativeVirtualPath = "~/Controls/HelpControl.ascx";
            if ((global::ASP.controls_helpcontrol_ascx.@__initialized == false)) {
                global::ASP.controls_helpcontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the running application is not the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The skin is applied first, so the image, tooltip and Visible values set after it win
        /// over the theme.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxEditors.ASPxHyperLink @__BuildControlHelpLink() {
            global::DevExpress.Web.ASPxEditors.ASPxHyperLink @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxEditors.ASPxHyperLink();
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            this.HelpLink = @__ctrl;
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            @__ctrl.ID = "HelpLink";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            @__ctrl.ImageUrl = "~/Images/help.png";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            @__ctrl.ToolTip = "Help";
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            // Hidden by default: nothing of the link renders, yet the tree builder still adds it
            // so other code can switch it on.
            @__ctrl.Visible = false;
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the link, then a literal pair of line breaks, as the control's two children in
        /// render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.controls_helpcontrol_ascx @__ctrl) {
            global::DevExpress.Web.ASPxEditors.ASPxHyperLink @__ctrl2 = this.@__BuildControlHelpLink();
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            #line default
            #line 5 "d:\dev\vallanor\ola1\Vallanor\Controls\HelpControl.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            #line default
        }
        
        /// <summary>
        /// Runs before Init, so HelpLink is assigned before any base-class code reads it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
