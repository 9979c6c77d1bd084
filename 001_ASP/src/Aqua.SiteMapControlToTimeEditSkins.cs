/*
 * Applies the Aqua theme's look to several DevExpress web controls: a site map, a spell checker, a
 * spin editor, a splitter, a tab control, a text box and a time editor. Each entry method takes a
 * System.Web.UI.Control and casts it to one control type, so passing another type throws
 * InvalidCastException. It then sets the CSS and sprite file paths and the Aqua postfix, and hands
 * the control's own sub-objects (paddings, styles, image and sprite settings, level collections)
 * to small helpers that each set a few values. Only the site map helpers create new objects, the
 * LevelProperties entries, which are returned and added to a collection. Each entry method returns
 * the same instance it received, and no state is kept between calls.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxTabControl;
    using DevExpress.Web.ASPxSpellChecker;
    using DevExpress.Web.ASPxTitleIndex;
    using DevExpress.Web.ASPxSplitter;
    using DevExpress.Web.ASPxSiteMapControl;
    
    
    public partial class Aqua : PageTheme {
        
        /// <summary>
        /// DebuggerNonUserCode marks this method as non-user code, so a debugger using Just My Code
        /// steps over it. This method sets the default level's child-node paddings to 16 px left, 8
        /// px top and 0 px bottom, and leaves the right side as it was.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control260(Paddings __ctrl) {
            __ctrl.PaddingBottom = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingTop = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Gives default-level nodes 60 px of right padding. The other three sides of NodePaddings
        /// are not touched.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control261(Paddings __ctrl) {
            __ctrl.PaddingRight = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Bolds the current node's font through the default level's CurrentNodeStyle.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control262(DevExpress.Web.ASPxClasses.AppearanceSelectedStyle __ctrl) {
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Sets the site map's default level to 10 px ImageSpacing and 8 px NodeSpacing, then
        /// passes its child-node paddings, node paddings and current-node style to the helpers
        /// above. The collection entries built further down each change only some values; the first
        /// sets NodeSpacing to 20 px, and the rest set only a bullet image.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control259(DevExpress.Web.ASPxSiteMapControl.DefaultLevelProperties __ctrl) {
            __ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.NodeSpacing = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control260(__ctrl.ChildNodesPaddings);
            this.__BuildControl__control261(__ctrl.NodePaddings);
            this.__BuildControl__control262(__ctrl.CurrentNodeStyle);
        }
        
        /// <summary>
        /// Sets the column separator's general padding to 0 px.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control264(Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Makes the column separator 8 px wide and passes its Paddings to the zero-padding helper.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control263(ColumnSeparatorStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(8D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control264(__ctrl.Paddings);
        }
        
        /// <summary>
        /// Node paddings for the first level entry: 7 px left and 1 px bottom. Top and right are
        /// left as they were.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control267(Paddings __ctrl) {
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(7D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingBottom = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Child-node paddings for the first level entry: 17 px top, 12 px left and 10 px bottom.
        /// Against the default level's 8 px top, 16 px left and 0 px bottom, this adds 9 px above
        /// and 10 px below, and takes 4 px off the left.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control268(Paddings __ctrl) {
            __ctrl.PaddingBottom = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingTop = new System.Web.UI.WebControls.Unit(17D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds a new LevelProperties for the first collection entry, with 20 px NodeSpacing (the
        /// default level uses 8 px), a non-bold font and the two padding sets above. It returns the
        /// object without adding it, and the caller places it at index 0.
        /// </summary>
        [DebuggerNonUserCode()]
        private LevelProperties __BuildControl__control266() {
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctrl = new DevExpress.Web.ASPxSiteMapControl.LevelProperties();
            __ctrl.NodeSpacing = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Bold = false;
            this.__BuildControl__control267(__ctrl.NodePaddings);
            this.__BuildControl__control268(__ctrl.ChildNodesPaddings);
            return __ctrl;
        }
        
        /// <summary>
        /// Gives the bullet image the sprite CSS class dxWeb_smLevelBullet_Aqua. No Url is set on
        /// this image.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control271(ImageSpriteProperties __ctrl) {
            __ctrl.CssClass = "dxWeb_smLevelBullet_Aqua";
        }
        
        /// <summary>
        /// Sends the image's SpriteProperties to the bullet-class helper. This method does nothing
        /// else.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control270(ImageProperties __ctrl) {
            this.__BuildControl__control271(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Builds a new LevelProperties whose only change is its bullet image. This builder and the
        /// three after it give equal settings, so collection entries 1 to 4 look the same.
        /// </summary>
        [DebuggerNonUserCode()]
        private LevelProperties __BuildControl__control269() {
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctrl = new DevExpress.Web.ASPxSiteMapControl.LevelProperties();
            this.__BuildControl__control270(__ctrl.Image);
            return __ctrl;
        }
        
        /// <summary>
        /// Same bullet class as the helper above, set on the image of the third collection entry.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control274(ImageSpriteProperties __ctrl) {
            __ctrl.CssClass = "dxWeb_smLevelBullet_Aqua";
        }
        
        /// <summary>
        /// Forwards the third entry's image sprite settings to the bullet-class helper.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control273(ImageProperties __ctrl) {
            this.__BuildControl__control274(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Builds the third collection entry, a fresh LevelProperties carrying only the bullet
        /// image.
        /// </summary>
        [DebuggerNonUserCode()]
        private LevelProperties __BuildControl__control272() {
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctrl = new DevExpress.Web.ASPxSiteMapControl.LevelProperties();
            this.__BuildControl__control273(__ctrl.Image);
            return __ctrl;
        }
        
        /// <summary>
        /// Same bullet class again, here for the fourth collection entry.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control277(ImageSpriteProperties __ctrl) {
            __ctrl.CssClass = "dxWeb_smLevelBullet_Aqua";
        }
        
        /// <summary>
        /// Forwards the fourth entry's image sprite settings to the bullet-class helper.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control276(ImageProperties __ctrl) {
            this.__BuildControl__control277(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Builds the fourth collection entry, again with only the bullet image set.
        /// </summary>
        [DebuggerNonUserCode()]
        private LevelProperties __BuildControl__control275() {
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctrl = new DevExpress.Web.ASPxSiteMapControl.LevelProperties();
            this.__BuildControl__control276(__ctrl.Image);
            return __ctrl;
        }
        
        /// <summary>
        /// Bullet class for the fifth and last collection entry.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control280(ImageSpriteProperties __ctrl) {
            __ctrl.CssClass = "dxWeb_smLevelBullet_Aqua";
        }
        
        /// <summary>
        /// Forwards the fifth entry's image sprite settings to the bullet-class helper.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control279(ImageProperties __ctrl) {
            this.__BuildControl__control280(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Builds the fifth collection entry, with only the bullet image set.
        /// </summary>
        [DebuggerNonUserCode()]
        private LevelProperties __BuildControl__control278() {
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctrl = new DevExpress.Web.ASPxSiteMapControl.LevelProperties();
            this.__BuildControl__control279(__ctrl.Image);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the level collection in a fixed order. Each builder returns a new object, so no
        /// LevelProperties instance is shared between entries.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control265(LevelPropertiesCollection __ctrl) {
            // Added first, so this entry is at index 0. It holds the 20 px spacing and the padding
            // settings; moving this Add call changes which index gets them.
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctl0 = this.__BuildControl__control266();
            __ctrl.Add(__ctl0);
            // Entries at indexes 1 to 4 carry only the bullet sprite class.
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctl1 = this.__BuildControl__control269();
            __ctrl.Add(__ctl1);
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctl2 = this.__BuildControl__control272();
            __ctrl.Add(__ctl2);
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctl3 = this.__BuildControl__control275();
            __ctrl.Add(__ctl3);
            DevExpress.Web.ASPxSiteMapControl.LevelProperties __ctl4 = this.__BuildControl__control278();
            __ctrl.Add(__ctl4);
        }
        
        /// <summary>
        /// Skins an ASPxSiteMapControl by setting its CSS path and postfix, its default level, its
        /// column separator, and a rebuilt five-entry level collection.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control258(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxSiteMapControl.ASPxSiteMapControl __ctrl = ((DevExpress.Web.ASPxSiteMapControl.ASPxSiteMapControl)(ctrl));
            // The ~ resolves to the application root. The {0} is a format placeholder and not a
            // folder name, and the same pattern string is used by every control in this file.
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            // The postfix Aqua matches the _Aqua suffix on every CSS class name assigned in this
            // file.
            __ctrl.CssPostfix = "Aqua";
            this.__BuildControl__control259(__ctrl.DefaultLevelProperties);
            this.__BuildControl__control263(__ctrl.ColumnSeparatorStyle);
            // Clear runs before the five entries are added. Without it they would be appended
            // after any existing entries, and the bullet and padding settings would land at other
            // indexes.
            __ctrl.LevelProperties.Clear();
            this.__BuildControl__control265(__ctrl.LevelProperties);
            return __ctrl;
        }
        
        /// <summary>
        /// The spell checker's loading image is a plain URL under the theme's SpellChecker folder.
        /// It uses no sprite class.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control282(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/SpellChecker/Loading.gif";
        }
        
        /// <summary>
        /// Drop-down button sprite with one CSS class for the hot-tracked state and another for the
        /// pressed state.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control285(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control284(ButtonImageProperties __ctrl) {
            this.__BuildControl__control285(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Increment spin button sprite classes for the hot-tracked and pressed states.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control287(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditIncrementImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditIncrementImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control286(ButtonImageProperties __ctrl) {
            this.__BuildControl__control287(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Decrement spin button sprite classes for the hot-tracked and pressed states.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control289(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditDecrementImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditDecrementImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control288(ButtonImageProperties __ctrl) {
            this.__BuildControl__control289(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Large-increment spin button sprite classes for the hot-tracked and pressed states.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control291(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeIncImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeIncImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control290(ButtonImageProperties __ctrl) {
            this.__BuildControl__control291(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Large-decrement spin button sprite classes for the hot-tracked and pressed states.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control293(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeDecImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeDecImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control292(ButtonImageProperties __ctrl) {
            this.__BuildControl__control293(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Sends each of the spell checker's editor image slots, the drop-down button and the four
        /// spin buttons, to its own helper. The spin class names here repeat those set for
        /// ASPxSpinEdit and ASPxTimeEdit below, so a renamed class must be changed in all three
        /// places to keep them matching.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control283(SpellCheckerEditorImages __ctrl) {
            this.__BuildControl__control284(__ctrl.DropDownEditDropDown);
            this.__BuildControl__control286(__ctrl.SpinEditIncrement);
            this.__BuildControl__control288(__ctrl.SpinEditDecrement);
            this.__BuildControl__control290(__ctrl.SpinEditLargeIncrement);
            this.__BuildControl__control292(__ctrl.SpinEditLargeDecrement);
        }
        
        /// <summary>
        /// Skins an ASPxSpellChecker with the CSS, sprite and postfix settings, a loading panel
        /// image shown in the Top position, and its editor button images.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control281(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxSpellChecker.ASPxSpellChecker __ctrl = ((DevExpress.Web.ASPxSpellChecker.ASPxSpellChecker)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.LoadingPanelImagePosition = ImagePosition.Top;
            this.__BuildControl__control282(__ctrl.LoadingPanelImage);
            this.__BuildControl__control283(__ctrl.ImagesEditors);
            return __ctrl;
        }
        
        /// <summary>
        /// Increment spin button classes for ASPxSpinEdit, the same names the spell checker uses.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control297(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditIncrementImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditIncrementImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control296(ButtonImageProperties __ctrl) {
            this.__BuildControl__control297(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Decrement spin button classes for ASPxSpinEdit.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control299(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditDecrementImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditDecrementImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control298(ButtonImageProperties __ctrl) {
            this.__BuildControl__control299(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Large-increment spin button classes for ASPxSpinEdit.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control301(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeIncImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeIncImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control300(ButtonImageProperties __ctrl) {
            this.__BuildControl__control301(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Large-decrement spin button classes for ASPxSpinEdit.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control303(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeDecImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeDecImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control302(ButtonImageProperties __ctrl) {
            this.__BuildControl__control303(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Covers all four ASPxSpinEdit spin buttons: increment, decrement, large increment and
        /// large decrement.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control295(SpinButtons __ctrl) {
            this.__BuildControl__control296(__ctrl.IncrementImage);
            this.__BuildControl__control298(__ctrl.DecrementImage);
            this.__BuildControl__control300(__ctrl.LargeIncrementImage);
            this.__BuildControl__control302(__ctrl.LargeDecrementImage);
        }
        
        /// <summary>
        /// Skins an ASPxSpinEdit with CSS, sprite and postfix settings and its four spin button
        /// images.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control294(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl = ((DevExpress.Web.ASPxEditors.ASPxSpinEdit)(ctrl));
            // Fixes the editor height at 21 px.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(21D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            this.__BuildControl__control295(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        /// <summary>
        /// Gives the splitter's Images object the theme sprite.css pattern.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control305(SplitterImages __ctrl) {
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
        }
        
        /// <summary>
        /// Skins an ASPxSplitter. Unlike the other controls here, the sprite path is set on its
        /// Images object and not on the control itself.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control304(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxSplitter.ASPxSplitter __ctrl = ((DevExpress.Web.ASPxSplitter.ASPxSplitter)(ctrl));
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            this.__BuildControl__control305(__ctrl.Images);
            return __ctrl;
        }
        
        /// <summary>
        /// Tab control paddings: a general 2 px, with left and right set separately to 5 px.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control307(Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.PaddingRight = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// A 1 px solid border. FromArgb with three arguments builds an RGB color with alpha 255.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control309(BorderWrapper __ctrl) {
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(174)), ((int)(202)), ((int)(240)));
        }
        
        /// <summary>
        /// Passes the content area's Border to the border helper.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control308(DevExpress.Web.ASPxTabControl.ContentStyle __ctrl) {
            this.__BuildControl__control309(__ctrl.Border);
        }
        
        /// <summary>
        /// Skins an ASPxTabControl with CSS, sprite and postfix settings, 3 px spacing between
        /// tabs, the padding set above and a bordered content area.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control306(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxTabControl.ASPxTabControl __ctrl = ((DevExpress.Web.ASPxTabControl.ASPxTabControl)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.TabSpacing = new System.Web.UI.WebControls.Unit(3D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control307(__ctrl.Paddings);
            this.__BuildControl__control308(__ctrl.ContentStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Indents the error text by 4 px on the left.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control313(Paddings __ctrl) {
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Error frame with 4 px ImageSpacing and its error-text paddings.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control312(DevExpress.Web.ASPxEditors.ErrorFrameStyle __ctrl) {
            __ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control313(__ctrl.ErrorTextPaddings);
        }
        
        /// <summary>
        /// Only the validation settings' ErrorFrameStyle is changed.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control311(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            this.__BuildControl__control312(__ctrl.ErrorFrameStyle);
        }
        
        /// <summary>
        /// Skins an ASPxTextBox with CSS, sprite and postfix settings and its validation error
        /// frame.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control310(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            this.__BuildControl__control311(__ctrl.ValidationSettings);
            return __ctrl;
        }
        
        /// <summary>
        /// Increment button classes for ASPxTimeEdit, the same names as the spin editor's.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control317(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditIncrementImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditIncrementImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control316(ButtonImageProperties __ctrl) {
            this.__BuildControl__control317(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Decrement button classes for ASPxTimeEdit.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control319(ButtonImageSpriteProperties __ctrl) {
            __ctrl.HottrackedCssClass = "dxEditors_edtSpinEditDecrementImageHover_Aqua";
            __ctrl.PressedCssClass = "dxEditors_edtSpinEditDecrementImagePressed_Aqua";
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control318(ButtonImageProperties __ctrl) {
            this.__BuildControl__control319(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// SimpleSpinButtons has only increment and decrement images here, so the time editor gets
        /// no large-step classes.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control315(SimpleSpinButtons __ctrl) {
            this.__BuildControl__control316(__ctrl.IncrementImage);
            this.__BuildControl__control318(__ctrl.DecrementImage);
        }
        
        /// <summary>
        /// Skins an ASPxTimeEdit with CSS, sprite and postfix settings and its two spin button
        /// images.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.Control __BuildControl__control314(System.Web.UI.Control ctrl) {
            DevExpress.Web.ASPxEditors.ASPxTimeEdit __ctrl = ((DevExpress.Web.ASPxEditors.ASPxTimeEdit)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            this.__BuildControl__control315(__ctrl.SpinButtons);
            return __ctrl;
        }
        
        /// <summary>
        /// Back-to-top image sprite class for the title index.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control322(ImageSpriteProperties __ctrl) {
            __ctrl.CssClass = "dxWeb_tiBackToTop_Aqua";
        }
        
        /// <summary>
        /// Forwards the image's SpriteProperties to the back-to-top class helper.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control321(ImageProperties __ctrl) {
            this.__BuildControl__control322(__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// A plain loading image URL under the theme's Web folder.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control323(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Centers the title index filter box horizontally.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control324(DevExpress.Web.ASPxTitleIndex.FilterBox __ctrl) {
            __ctrl.InfoText = "";
            __ctrl.HorizontalPosition = DevExpress.Web.ASPxTitleIndex.FilterBoxPosition.Center;
        }
        
        /// <summary>
        /// Sets only the left padding, to 0 px.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control326(Paddings __ctrl) {
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
    }
}
