/*
 * Builds a page theme that tells ASP.NET how to restyle DevExpress web controls. The constructor
 * fills one dictionary that maps a skin key to a ControlSkin, which pairs a control type with a
 * builder delegate, and the overridden ControlSkins property hands that same dictionary to the
 * theming system. When a control is skinned, its builder casts it to the registered type, sets the
 * Aqua CSS file paths and postfix, and then passes nested settings objects to small helper
 * methods. Each helper changes one object in place, and some helpers call a deeper helper, so a
 * single builder can reach several levels of nested styles.
 */
namespace ASP {
    
    public partial class Aqua : System.Web.UI.PageTheme {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public Aqua() {
            // The capacity hint of 58 matches the 58 registrations that follow. HybridDictionary
            // stores entries in a small list while it is small and switches to a hashtable once it
            // grows, so adding more skins still works but goes past the hint.
            this.__controlSkins = new System.Collections.Specialized.HybridDictionary(58);
            // A null array means the theme supplies no linked stylesheets through
            // LinkedStyleSheets. The styling comes only from the CSS paths that each builder sets
            // on its control.
            this.__linkedStyleSheets = null;
            // Each builder casts its argument to the type registered beside it, so the type given
            // here must match that cast or skinning fails. The indexer is used instead of Add, so
            // a repeated key silently replaces the earlier skin rather than throwing.
            __controlSkins[__BuildControl__control2_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control2));
            __controlSkins[__BuildControl__control3_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxButtonEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control3));
            __controlSkins[__BuildControl__control7_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxCalendar), new System.Web.UI.ControlSkinDelegate(__BuildControl__control7));
            __controlSkins[__BuildControl__control16_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel), new System.Web.UI.ControlSkinDelegate(__BuildControl__control16));
            __controlSkins[__BuildControl__control18_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxCaptcha), new System.Web.UI.ControlSkinDelegate(__BuildControl__control18));
            __controlSkins[__BuildControl__control21_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxCheckBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control21));
            __controlSkins[__BuildControl__control22_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxCloudControl.ASPxCloudControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control22));
            __controlSkins[__BuildControl__control24_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxColorEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control24));
            __controlSkins[__BuildControl__control31_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxComboBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control31));
            __controlSkins[__BuildControl__control39_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxDataView.ASPxDataView), new System.Web.UI.ControlSkinDelegate(__BuildControl__control39));
            __controlSkins[__BuildControl__control42_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxDateEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control42));
            __controlSkins[__BuildControl__control52_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxScheduler.ASPxDateNavigator), new System.Web.UI.ControlSkinDelegate(__BuildControl__control52));
            __controlSkins[__BuildControl__control56_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxDropDownEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control56));
            __controlSkins[__BuildControl__control64_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxFileManager.ASPxFileManager), new System.Web.UI.ControlSkinDelegate(__BuildControl__control64));
            __controlSkins[__BuildControl__control67_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxFilterControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control67));
            __controlSkins[__BuildControl__control72_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxGridLookup.ASPxGridLookup), new System.Web.UI.ControlSkinDelegate(__BuildControl__control72));
            __controlSkins[__BuildControl__control104_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxGridView.ASPxGridView), new System.Web.UI.ControlSkinDelegate(__BuildControl__control104));
            __controlSkins[__BuildControl__control128_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxHeadline.ASPxHeadline), new System.Web.UI.ControlSkinDelegate(__BuildControl__control128));
            __controlSkins[__BuildControl__control133_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor), new System.Web.UI.ControlSkinDelegate(__BuildControl__control133));
            __controlSkins[__BuildControl__control140_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxHyperLink), new System.Web.UI.ControlSkinDelegate(__BuildControl__control140));
            __controlSkins[__BuildControl__control141_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxLabel), new System.Web.UI.ControlSkinDelegate(__BuildControl__control141));
            __controlSkins[__BuildControl__control142_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxListBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control142));
            __controlSkins[__BuildControl__control147_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxLoadingPanel.ASPxLoadingPanel), new System.Web.UI.ControlSkinDelegate(__BuildControl__control147));
            __controlSkins[__BuildControl__control149_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxMemo), new System.Web.UI.ControlSkinDelegate(__BuildControl__control149));
            // ASPxMenu is registered four times, each time with a different key field and a
            // different builder. Only the keys keep these entries apart, so if two of those keys
            // were equal, the later registration would overwrite the earlier one.
            __controlSkins[__BuildControl__control153_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), new System.Web.UI.ControlSkinDelegate(__BuildControl__control153));
            __controlSkins[__BuildControl__control158_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), new System.Web.UI.ControlSkinDelegate(__BuildControl__control158));
            __controlSkins[__BuildControl__control165_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), new System.Web.UI.ControlSkinDelegate(__BuildControl__control165));
            __controlSkins[__BuildControl__control172_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), new System.Web.UI.ControlSkinDelegate(__BuildControl__control172));
            __controlSkins[__BuildControl__control174_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxNavBar.ASPxNavBar), new System.Web.UI.ControlSkinDelegate(__BuildControl__control174));
            __controlSkins[__BuildControl__control176_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxNewsControl.ASPxNewsControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control176));
            __controlSkins[__BuildControl__control189_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxTabControl.ASPxPageControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control189));
            __controlSkins[__BuildControl__control194_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxPager.ASPxPager), new System.Web.UI.ControlSkinDelegate(__BuildControl__control194));
            __controlSkins[__BuildControl__control200_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid), new System.Web.UI.ControlSkinDelegate(__BuildControl__control200));
            __controlSkins[__BuildControl__control220_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxPopupControl.ASPxPopupControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control220));
            __controlSkins[__BuildControl__control223_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxMenu.ASPxPopupMenu), new System.Web.UI.ControlSkinDelegate(__BuildControl__control223));
            __controlSkins[__BuildControl__control228_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxProgressBar), new System.Web.UI.ControlSkinDelegate(__BuildControl__control228));
            __controlSkins[__BuildControl__control229_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxRadioButton), new System.Web.UI.ControlSkinDelegate(__BuildControl__control229));
            __controlSkins[__BuildControl__control230_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxRadioButtonList), new System.Web.UI.ControlSkinDelegate(__BuildControl__control230));
            __controlSkins[__BuildControl__control231_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxRatingControl.ASPxRatingControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control231));
            __controlSkins[__BuildControl__control232_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel), new System.Web.UI.ControlSkinDelegate(__BuildControl__control232));
            __controlSkins[__BuildControl__control234_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxScheduler.ASPxScheduler), new System.Web.UI.ControlSkinDelegate(__BuildControl__control234));
            __controlSkins[__BuildControl__control258_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxSiteMapControl.ASPxSiteMapControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control258));
            __controlSkins[__BuildControl__control281_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxSpellChecker.ASPxSpellChecker), new System.Web.UI.ControlSkinDelegate(__BuildControl__control281));
            __controlSkins[__BuildControl__control294_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxSpinEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control294));
            __controlSkins[__BuildControl__control304_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxSplitter.ASPxSplitter), new System.Web.UI.ControlSkinDelegate(__BuildControl__control304));
            __controlSkins[__BuildControl__control306_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxTabControl.ASPxTabControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control306));
            __controlSkins[__BuildControl__control310_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxTextBox), new System.Web.UI.ControlSkinDelegate(__BuildControl__control310));
            __controlSkins[__BuildControl__control314_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxEditors.ASPxTimeEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control314));
            __controlSkins[__BuildControl__control320_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex), new System.Web.UI.ControlSkinDelegate(__BuildControl__control320));
            __controlSkins[__BuildControl__control341_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxTreeList.ASPxTreeList), new System.Web.UI.ControlSkinDelegate(__BuildControl__control341));
            __controlSkins[__BuildControl__control359_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxTreeView.ASPxTreeView), new System.Web.UI.ControlSkinDelegate(__BuildControl__control359));
            __controlSkins[__BuildControl__control364_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxUploadControl.ASPxUploadControl), new System.Web.UI.ControlSkinDelegate(__BuildControl__control364));
            __controlSkins[__BuildControl__control365_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxScheduler.Controls.MonthEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control365));
            __controlSkins[__BuildControl__control372_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxScheduler.Controls.RecurrenceTypeEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control372));
            __controlSkins[__BuildControl__control373_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.XtraReports.Web.ReportToolbar), new System.Web.UI.ControlSkinDelegate(__BuildControl__control373));
            __controlSkins[__BuildControl__control387_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.XtraReports.Web.ReportViewer), new System.Web.UI.ControlSkinDelegate(__BuildControl__control387));
            __controlSkins[__BuildControl__control390_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxScheduler.Controls.WeekDaysEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control390));
            __controlSkins[__BuildControl__control397_skinKey] = new System.Web.UI.ControlSkin(typeof(DevExpress.Web.ASPxScheduler.Controls.WeekOfMonthEdit), new System.Web.UI.ControlSkinDelegate(__BuildControl__control397));
            // The flag is only ever set to true here and guards no other work in this constructor.
            // Building a second instance still registers every skin again.
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// The theme reports this folder as its template source directory. Every URL the builders
        /// assign points into the same Aqua folder, written with the application-root "~" prefix.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                return "/App_Themes/Aqua/";
            }
        }
        
        /// <summary>
        /// Returns the live dictionary filled in the constructor, not a copy. Anything that changes
        /// this dictionary changes which skins the theme applies.
        /// </summary>
        protected override System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        /// <summary>
        /// Returns whatever the constructor stored, which here is null.
        /// </summary>
        protected override string[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }
        
        /// <summary>
        /// Applies the Aqua look to an ASPxButton. It sets the sprite CSS path, the postfix and the
        /// style CSS path, then returns the same control it was given. DebuggerNonUserCode on this
        /// method and on the builders below makes the debugger step over them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control2(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxButton)(ctrl));
            // The "{0}" placeholder is left in the path for the control to fill in. The same path
            // pattern appears in every builder that sets these properties, so all skinned controls
            // read from sibling folders under the Aqua theme.
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            // This postfix must match the class-name suffix used in the Aqua stylesheets, or the
            // CSS rules would not apply to the rendered markup.
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Only the left padding is set, to 4 pixels. The other sides of the error text padding
        /// keep whatever values the control already had.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// This is the last link in the ButtonEdit chain: control3 calls control4, control4 calls
        /// control5, and control5 calls control6. The result is 4 pixels between the error image
        /// and its text, plus 4 pixels of left padding on the error text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(DevExpress.Web.ASPxEditors.ErrorFrameStyle __ctrl) {
            __ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control6(__ctrl.ErrorTextPaddings);
        }
        
        /// <summary>
        /// Adds no settings of its own. It only forwards the error frame style, so the change lands
        /// on the object that the ValidationSettings getter returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            this.__BuildControl__control5(__ctrl.ErrorFrameStyle);
        }
        
        /// <summary>
        /// Applies the same three CSS settings as the ASPxButton builder, then walks down the
        /// validation chain. The helpers return nothing and change objects in place, so the skin
        /// only reaches the control if its property getters return the control's own settings
        /// objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control3(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxButtonEdit __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxButtonEdit)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            this.__BuildControl__control4(__ctrl.ValidationSettings);
            return __ctrl;
        }
        
        /// <summary>
        /// Called with the calendar's FooterStyle and sets its spacing to 17 pixels. The header
        /// gets 1 pixel through control9, so take care not to swap the two calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle __ctrl) {
            __ctrl.Spacing = new System.Web.UI.WebControls.Unit(17D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Called with HeaderStyle, as the calendar builder shows. It sets the spacing to 1 pixel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle __ctrl) {
            __ctrl.Spacing = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// This duplicates control6 as a separate method. Changing the padding here affects only
        /// the calendar's error text, not the ButtonEdit's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Uses the same values as control5, 4 pixels of image spacing, but belongs to the calendar
        /// chain that control10 starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(DevExpress.Web.ASPxEditors.ErrorFrameStyle __ctrl) {
            __ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control12(__ctrl.ErrorTextPaddings);
        }
        
        /// <summary>
        /// Forwards only the error frame style, the same way control4 does for ButtonEdit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            this.__BuildControl__control11(__ctrl.ErrorFrameStyle);
        }
        
        /// <summary>
        /// Points the calendar's loading image at the Editors subfolder. The callback panel's image
        /// at control17 comes from the Web subfolder instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(DevExpress.Web.ASPxClasses.ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Editors/Loading.gif";
        }
        
        /// <summary>
        /// Sets the loading panel image to appear to the right, matching the position the callback
        /// panel sets directly on itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(DevExpress.Web.ASPxClasses.SettingsLoadingPanel __ctrl) {
            __ctrl.ImagePosition = DevExpress.Web.ASPxClasses.ImagePosition.Right;
        }
        
        /// <summary>
        /// Sets 8 pixels of spacing between the loading image and the loading text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(DevExpress.Web.ASPxClasses.LoadingPanelStyle __ctrl) {
            __ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The calendar gets the most nested settings in this file. After the three CSS properties,
        /// it configures the footer and header spacing, the validation error frame, and three
        /// loading-panel settings (image URL, image position and spacing). These calls touch
        /// separate objects, so their order does not change the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control7(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxCalendar __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxCalendar)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            this.__BuildControl__control8(__ctrl.FooterStyle);
            this.__BuildControl__control9(__ctrl.HeaderStyle);
            this.__BuildControl__control10(__ctrl.ValidationSettings);
            this.__BuildControl__control13(__ctrl.LoadingPanelImage);
            this.__BuildControl__control14(__ctrl.SettingsLoadingPanel);
            this.__BuildControl__control15(__ctrl.LoadingPanelStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Points the loading image at the Web subfolder, unlike the editor controls, which use the
        /// Editors subfolder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(DevExpress.Web.ASPxClasses.ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Unlike the editor builders, this one sets no sprite CSS path. It also sets the loading
        /// image position directly on the panel rather than through a SettingsLoadingPanel object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control16(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel __ctrl;
            __ctrl = ((DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.LoadingPanelImagePosition = DevExpress.Web.ASPxClasses.ImagePosition.Right;
            this.__BuildControl__control17(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        /// <summary>
        /// FromArgb with three arguments yields fully opaque colors; for example, (66, 103, 152)
        /// has alpha 255. The foreground, background and border of the challenge image are each set
        /// separately, so changing one leaves the other two alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(DevExpress.Web.ASPxEditors.Captcha.CaptchaImageProperties __ctrl) {
            __ctrl.BorderWidth = 1;
            __ctrl.ForegroundColor = System.Drawing.Color.FromArgb(66, 103, 152);
            __ctrl.BackgroundColor = System.Drawing.Color.FromArgb(242, 248, 255);
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(174, 202, 240);
        }
        
        /// <summary>
        /// Uses the same URL as control13 but is a separate method, so the captcha and calendar
        /// loading images can be changed independently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(DevExpress.Web.ASPxClasses.ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Editors/Loading.gif";
        }
        
        /// <summary>
        /// Styles the captcha in two nested steps: the challenge image colors and border through
        /// control19, and the loading image through control20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control18(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxCaptcha __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxCaptcha)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            this.__BuildControl__control19(__ctrl.ChallengeImage);
            this.__BuildControl__control20(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        /// <summary>
        /// Besides the shared CSS settings, sets only the gap between the check box and its text,
        /// to 2 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control21(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxCheckBox __ctrl;
            __ctrl = ((DevExpress.Web.ASPxEditors.ASPxCheckBox)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.TextSpacing = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets only the foreground color of the given DisabledStyle, to opaque RGB 166, 166, 166.
        /// All other disabled-style properties keep their existing values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(DevExpress.Web.ASPxClasses.DisabledStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(166, 166, 166);
        }
    }
}
