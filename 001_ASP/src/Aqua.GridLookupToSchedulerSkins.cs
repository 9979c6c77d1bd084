// The skin builders that the constructor (Aqua.ConstructorAndButtonToCheckBoxSkins.cs) registers
// for the Aqua theme but no other part defines: each gives its control the theme's stylesheet paths
// and "Aqua" class postfix, as the other builders do.
namespace ASP {
    
    public partial class Aqua : System.Web.UI.PageTheme {
        
        /// <summary>
        /// Skin builder for grid lookups. It casts the control the theme hands over, sets the
        /// sprite path, class postfix and stylesheet path used by every Aqua builder here, and
        /// returns the same instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control72(System.Web.UI.Control ctrl) {
            // The local is typed so that the DevExpress-only properties below can be set; the
            // parameter arrives only as a System.Web.UI.Control.
            DevExpress.Web.ASPxGridLookup.ASPxGridLookup __ctrl;
            // An explicit cast, so pairing this builder with any other control type throws
            // InvalidCastException instead of silently skipping the skin.
            __ctrl = ((DevExpress.Web.ASPxGridLookup.ASPxGridLookup)(ctrl));
            // Both paths keep a literal {0} placeholder; this builder stores the pattern as
            // written and does no formatting of its own.
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            // The same "Aqua" postfix is set in every builder here, so all these controls share
            // one postfix.
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            // Hands back the instance it was given, now carrying the theme values; no new control
            // is created.
            return __ctrl;
        }
        
        /// <summary>
        /// Same three settings for the grid view. If the theme folder is renamed, the sprite path
        /// and stylesheet path in every builder must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control104(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxGridView.ASPxGridView __ctrl;
            // Throws InvalidCastException for anything that is not an ASPxGridView.
            __ctrl = ((DevExpress.Web.ASPxGridView.ASPxGridView)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Headline builder; it sets the same three values, so headlines pick up the same
        /// stylesheet and sprite files as the grids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control128(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxHeadline.ASPxHeadline __ctrl;
            __ctrl = ((DevExpress.Web.ASPxHeadline.ASPxHeadline)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// HTML editor builder; only the cast type differs from the other builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control133(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor __ctrl;
            __ctrl = ((DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// ASPxHyperLink comes from the ASPxEditors namespace, like the label and list box below,
        /// but receives the identical three values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control140(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxHyperLink __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxHyperLink)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Label builder; like the others, the cast fails for a control of any other type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control141(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxLabel __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxLabel)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// List box builder; it sets the same paths and postfix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control142(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxListBox __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxListBox)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Loading panel builder; it sets the same three theme values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control147(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxLoadingPanel.ASPxLoadingPanel __ctrl;
            __ctrl = ((DevExpress.Web.ASPxLoadingPanel.ASPxLoadingPanel)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Pager builder; it sets the same three theme values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control194(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxPager.ASPxPager __ctrl;
            __ctrl = ((DevExpress.Web.ASPxPager.ASPxPager)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Pivot grid builder; it sets the same three theme values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control200(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid __ctrl;
            __ctrl = ((DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Popup control builder; ASPxPopupControl is cast from its own namespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control220(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl;
            __ctrl = ((DevExpress.Web.ASPxPopupControl.ASPxPopupControl)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// The popup menu's type lives in the ASPxMenu namespace; the values set are unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control223(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxMenu.ASPxPopupMenu __ctrl;
            __ctrl = ((DevExpress.Web.ASPxMenu.ASPxPopupMenu)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Progress bar builder; it sets the same three theme values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control228(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxProgressBar __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxProgressBar)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Radio button builder; the list variant below is a separate type and needs its own
        /// builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control229(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxRadioButton __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxRadioButton)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Radio button list builder; it sets the same three theme values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control230(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxRadioButtonList __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxRadioButtonList)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Rating control builder; it sets the same three theme values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control231(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxRatingControl.ASPxRatingControl __ctrl;
            __ctrl = ((DevExpress.Web.ASPxRatingControl.ASPxRatingControl)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Round panel builder; it sets the same three theme values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control232(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel __ctrl;
            __ctrl = ((DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Scheduler builder, the last of the control builders here; it sets the same three theme
        /// values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control234(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxScheduler.ASPxScheduler __ctrl;
            __ctrl = ((DevExpress.Web.ASPxScheduler.ASPxScheduler)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike the builders above, this one takes the validation settings object, not a control,
        /// and returns nothing. It changes only the error frame style, by handing that style object
        /// to the builder numbered 312.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control150(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            // The memo's error frame is spaced like the text box's (control311).
            this.__BuildControl__control312(__ctrl.ErrorFrameStyle);
        }
    }
}
