/*
 * Applies the Aqua look to DevExpress web controls by writing fixed property values onto each
 * control passed in. Each method that takes and returns a Control casts it to one concrete type
 * (memo, menu, nav bar, news control or page control). It then sets CSS file paths, the CSS
 * postfix and layout values, and passes nested style, border, offset, pager and image objects to
 * small void helpers that change them in place. The methods share no fields; they only assign
 * literals, though some literals repeat across methods. DebuggerNonUserCode marks every method as
 * non-user code, so the debugger steps over them by default.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    using System.Drawing;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Web;
	using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxEditors;
	using DevExpress.Web.ASPxGridView;
	using DevExpress.Web.ASPxHeadline;
    using DevExpress.Web.ASPxGridView.Rendering;
	using DevExpress.Web.ASPxHtmlEditor;
	using DevExpress.Web.ASPxMenu;
	using DevExpress.Web.ASPxNavBar;
	using DevExpress.Web.ASPxNewsControl;
	using DevExpress.Web.ASPxPager;
	using DevExpress.Web.ASPxPivotGrid;
	using DevExpress.Web.ASPxRoundPanel;
	using DevExpress.Web.ASPxScheduler;
	using DevExpress.Web.ASPxSpellChecker;
	using DevExpress.Web.ASPxTabControl;
	using DevExpress.Web.ASPxTreeList;
	
    
    public partial class Aqua : System.Web.UI.PageTheme {
        
        /// <summary>
        /// Skins an ASPxMemo and returns the same instance it received. If any other control type
        /// is passed, the cast throws InvalidCastException. After the CSS settings, it passes the
        /// memo's ValidationSettings object to __BuildControl__control150.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control149(Control ctrl) {
            ASPxMemo __ctrl;
            __ctrl = ((ASPxMemo)(ctrl));
            // The "{0}" in both paths is a format placeholder, not a folder name. Every
            // Control-returning builder here repeats these same two path strings, so moving the
            // theme folder means editing each copy.
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            // Every builder here sets the same "Aqua" postfix, and the menuButtons_Aqua and
            // menuLinks_Aqua class names further down carry the same suffix.
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            this.__BuildControl__control150(__ctrl.ValidationSettings);
            return __ctrl;
        }
        
        /// <summary>
        /// Item style for the first menu skin. Spacing is set separately for normal and toolbar
        /// rendering: pop-out images get 18 px and drop-down buttons 12 px normally, but only 5 px
        /// each in toolbar mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control154(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            __ctrl.PopOutImageSpacing = new System.Web.UI.WebControls.Unit(18D, UnitType.Pixel);
            __ctrl.DropDownButtonSpacing = new System.Web.UI.WebControls.Unit(12D, UnitType.Pixel);
            __ctrl.ToolbarPopOutImageSpacing = new System.Web.UI.WebControls.Unit(5D, UnitType.Pixel);
            __ctrl.ToolbarDropDownButtonSpacing = new System.Web.UI.WebControls.Unit(5D, UnitType.Pixel);
        }
        
        /// <summary>
        /// Sets a zero-width gutter for this menu's sub-menus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control155(MenuStyle __ctrl) {
            __ctrl.GutterWidth = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
        }
        
        /// <summary>
        /// Sets all four root sub-menu offsets to -1. FirstItemX and FirstItemY are separate
        /// properties from X and Y, so setting only X and Y would leave the first item at its own
        /// default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control156(ItemSubMenuOffset __ctrl) {
            __ctrl.FirstItemX = -1;
            __ctrl.X = -1;
            __ctrl.FirstItemY = -1;
            __ctrl.Y = -1;
        }
        
        /// <summary>
        /// Loading image shared by the menu, news and page control skins; the nav bar skin uses
        /// nbLoading.gif instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control157(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// First ASPxMenu skin. ShowPopOutImages takes a DefaultBoolean, a three-state value, so
        /// True forces the images on instead of deferring to the control default. The scalar
        /// properties come first; then four helpers set the item style, sub-menu style, root
        /// offsets and loading image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control153(Control ctrl) {
            ASPxMenu __ctrl;
            __ctrl = ((ASPxMenu)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.GutterImageSpacing = new System.Web.UI.WebControls.Unit(7D, UnitType.Pixel);
            __ctrl.ShowPopOutImages = DevExpress.Utils.DefaultBoolean.True;
            // All puts separators between items at every level, while the second menu skin limits
            // them to root items with RootOnly.
            __ctrl.AutoSeparators = AutoSeparatorMode.All;
            this.__BuildControl__control154(__ctrl.ItemStyle);
            this.__BuildControl__control155(__ctrl.SubMenuStyle);
            this.__BuildControl__control156(__ctrl.RootItemSubMenuOffset);
            this.__BuildControl__control157(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        /// <summary>
        /// Border for the second menu skin: a solid 1 px line in RGB (174, 202, 240). The same
        /// triple is used for this menu's separators and sub-menu separators, the page control
        /// content border and the link menu's separators, so a colour change must be repeated in
        /// each place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control159(DevExpress.Web.ASPxClasses.BorderWrapper __ctrl) {
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, UnitType.Pixel);
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(174)), ((int)(202)), ((int)(240)));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control160(MenuStyle __ctrl) {
            // Sub-menus get an RGB (249, 249, 249) background, and their separators match the
            // border colour above.
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(249)), ((int)(249)), ((int)(249)));
            __ctrl.GutterWidth = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
            __ctrl.SeparatorColor = System.Drawing.Color.FromArgb(((int)(174)), ((int)(202)), ((int)(240)));
        }
        
        /// <summary>
        /// Same four -1 offsets as the first menu skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control161(ItemSubMenuOffset __ctrl) {
            __ctrl.FirstItemX = -1;
            __ctrl.X = -1;
            __ctrl.FirstItemY = -1;
            __ctrl.Y = -1;
        }
        
        /// <summary>
        /// Differs from the first menu's item style by adding 5 px ImageSpacing. It also leaves the
        /// toolbar spacings unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control162(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            __ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(5D, UnitType.Pixel);
            __ctrl.PopOutImageSpacing = new System.Web.UI.WebControls.Unit(18D, UnitType.Pixel);
            __ctrl.DropDownButtonSpacing = new System.Web.UI.WebControls.Unit(12D, UnitType.Pixel);
        }
        
        /// <summary>
        /// Sub-menu items get 7 px image spacing, 2 px more than the 5 px of root items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control163(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            __ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(7D, UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control164(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Second ASPxMenu skin, for a bar that spans its container. Width is 100 percent,
        /// ItemAutoWidth is false and ItemSpacing is 0 px, while 1 px separators appear only
        /// between root items. Six helpers then set the border, sub-menu style, offsets, item
        /// styles and loading image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control158(Control ctrl) {
            ASPxMenu __ctrl;
            __ctrl = ((ASPxMenu)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.ItemSpacing = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
            __ctrl.GutterImageSpacing = new System.Web.UI.WebControls.Unit(7D, UnitType.Pixel);
            __ctrl.ShowPopOutImages = DevExpress.Utils.DefaultBoolean.True;
            __ctrl.CssPostfix = "Aqua";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.SeparatorWidth = new System.Web.UI.WebControls.Unit(1D, UnitType.Pixel);
            __ctrl.SeparatorColor = System.Drawing.Color.FromArgb(((int)(174)), ((int)(202)), ((int)(240)));
            __ctrl.AutoSeparators = AutoSeparatorMode.RootOnly;
            // The unit is Percentage, so this means the full container width; with UnitType.Pixel
            // the same 100D would give a 100 px bar.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, UnitType.Percentage);
            __ctrl.ItemAutoWidth = false;
            this.__BuildControl__control159(__ctrl.Border);
            this.__BuildControl__control160(__ctrl.SubMenuStyle);
            this.__BuildControl__control161(__ctrl.RootItemSubMenuOffset);
            this.__BuildControl__control162(__ctrl.ItemStyle);
            this.__BuildControl__control163(__ctrl.SubMenuItemStyle);
            this.__BuildControl__control164(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets only the border width, to 0 px; style and colour are not assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control166(DevExpress.Web.ASPxClasses.BorderWrapper __ctrl) {
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control167(MenuStyle __ctrl) {
            __ctrl.GutterWidth = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control168(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            // Sets drop-down button spacing to 11 px, 1 px less than the 12 px used by the first
            // two menu skins.
            __ctrl.DropDownButtonSpacing = new System.Web.UI.WebControls.Unit(11D, UnitType.Pixel);
        }
        
        /// <summary>
        /// Only X, LastItemX and FirstItemX are set here, so the Y offsets keep their defaults. The
        /// other two offset helpers set all four of X, Y, FirstItemX and FirstItemY to -1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control169(ItemSubMenuOffset __ctrl) {
            __ctrl.X = -1;
            __ctrl.LastItemX = -1;
            __ctrl.FirstItemX = -1;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control170(DevExpress.Web.ASPxMenu.MenuItemStyle __ctrl) {
            // DefaultBoolean.False explicitly turns wrapping off for sub-menu items rather than
            // leaving the default.
            __ctrl.Wrap = DevExpress.Utils.DefaultBoolean.False;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control171(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Third ASPxMenu skin, with CssClass menuButtons_Aqua. AutoSeparators is All, but
        /// SeparatorColor is Transparent, so the separator slots keep their place without a visible
        /// colour. Unlike the first two menus, it sets no GutterImageSpacing. It removes the border
        /// through __BuildControl__control166 before the style, offset and image helpers run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control165(Control ctrl) {
            ASPxMenu __ctrl;
            __ctrl = ((ASPxMenu)(ctrl));
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.SeparatorColor = System.Drawing.Color.Transparent;
            __ctrl.AutoSeparators = AutoSeparatorMode.All;
            __ctrl.ItemSpacing = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
            __ctrl.ShowPopOutImages = DevExpress.Utils.DefaultBoolean.True;
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssClass = "menuButtons_Aqua";
            this.__BuildControl__control166(__ctrl.Border);
            this.__BuildControl__control167(__ctrl.SubMenuStyle);
            this.__BuildControl__control168(__ctrl.ItemStyle);
            this.__BuildControl__control169(__ctrl.RootItemSubMenuOffset);
            this.__BuildControl__control170(__ctrl.SubMenuItemStyle);
            this.__BuildControl__control171(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control173(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Fourth ASPxMenu skin, with CssClass menuLinks_Aqua. EnableDefaultAppearance is false,
        /// and the only nested object it sets is the loading image, so no item, sub-menu or offset
        /// helpers are called here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control172(Control ctrl) {
            ASPxMenu __ctrl;
            __ctrl = ((ASPxMenu)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.ItemSpacing = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
            __ctrl.GutterImageSpacing = new System.Web.UI.WebControls.Unit(7D, UnitType.Pixel);
            __ctrl.ShowPopOutImages = DevExpress.Utils.DefaultBoolean.True;
            __ctrl.CssPostfix = "Aqua";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.SeparatorWidth = new System.Web.UI.WebControls.Unit(1D, UnitType.Pixel);
            __ctrl.SeparatorColor = System.Drawing.Color.FromArgb(((int)(174)), ((int)(202)), ((int)(240)));
            __ctrl.EnableDefaultAppearance = false;
            __ctrl.CssClass = "menuLinks_Aqua";
            this.__BuildControl__control173(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        /// <summary>
        /// The nav bar is the only skin here that uses nbLoading.gif.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control175(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/nbLoading.gif";
        }
        
        /// <summary>
        /// Nav bar skin: besides the shared CSS settings, it sets only the loading image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control174(Control ctrl) {
            ASPxNavBar __ctrl;
            __ctrl = ((ASPxNavBar)(ctrl));
            __ctrl.CssPostfix = "Aqua";
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            this.__BuildControl__control175(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        /// <summary>
        /// The right and left item panels of the news control both get 25 px spacing, so the two
        /// helpers are kept identical.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control177(HeadlinePanelStyle __ctrl) {
            __ctrl.Spacing = new System.Web.UI.WebControls.Unit(25D, UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control178(HeadlinePanelStyle __ctrl) {
            __ctrl.Spacing = new System.Web.UI.WebControls.Unit(25D, UnitType.Pixel);
        }
        
        /// <summary>
        /// Sets 5 px spacing for the news item date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control179(HeadlineDateStyle __ctrl) {
            __ctrl.Spacing = new System.Web.UI.WebControls.Unit(5D, UnitType.Pixel);
        }
        
        /// <summary>
        /// Sets 7 px spacing for the news item header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control180(HeadlineStyle __ctrl) {
            __ctrl.Spacing = new System.Web.UI.WebControls.Unit(7D, UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control181(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Hides the pager summary for the news control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control183(SummaryProperties __ctrl) {
            __ctrl.Visible = false;
        }
        
        /// <summary>
        /// Shows the All button and sets its text to an empty string. The next four helpers do the
        /// same for the Next, Prev, First and Last buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control184(AllButtonProperties __ctrl) {
            __ctrl.Visible = true;
            __ctrl.Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control185(NextButtonProperties __ctrl) {
            __ctrl.Visible = true;
            __ctrl.Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control186(PrevButtonProperties __ctrl) {
            __ctrl.Visible = true;
            __ctrl.Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control187(FirstButtonProperties __ctrl) {
            __ctrl.Visible = true;
            __ctrl.Text = "";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control188(LastButtonProperties __ctrl) {
            __ctrl.Visible = true;
            __ctrl.Text = "";
        }
        
        /// <summary>
        /// Pager settings for the news control. "{0}" is a composite-format placeholder that
        /// receives the page number, so page 3 shows as 3. ShowDefaultImages is true, the summary
        /// is hidden, and five buttons (All, Next, Prev, First, Last) are made visible with empty
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control182(PagerSettingsEx __ctrl) {
            __ctrl.CurrentPageNumberFormat = "{0}";
            __ctrl.ShowDefaultImages = true;
            this.__BuildControl__control183(__ctrl.Summary);
            this.__BuildControl__control184(__ctrl.AllButton);
            this.__BuildControl__control185(__ctrl.NextPageButton);
            this.__BuildControl__control186(__ctrl.PrevPageButton);
            this.__BuildControl__control187(__ctrl.FirstPageButton);
            this.__BuildControl__control188(__ctrl.LastPageButton);
        }
        
        /// <summary>
        /// Skins an ASPxNewsControl. The loading image sits above its text (ImagePosition.Top), and
        /// the pager is justified with 0 px panel spacing. Six helpers then set the right and left
        /// panels, date, header, loading image and pager settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control176(Control ctrl) {
            ASPxNewsControl __ctrl;
            __ctrl = ((ASPxNewsControl)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.LoadingPanelImagePosition = DevExpress.Web.ASPxClasses.ImagePosition.Top;
            // PagerAlign comes from DevExpress.Web.ASPxDataView, which has no using directive in
            // this file, so the type name is fully qualified.
            __ctrl.PagerAlign = DevExpress.Web.ASPxDataView.PagerAlign.Justify;
            __ctrl.PagerPanelSpacing = new System.Web.UI.WebControls.Unit(0D, UnitType.Pixel);
            this.__BuildControl__control177(__ctrl.ItemRightPanelStyle);
            this.__BuildControl__control178(__ctrl.ItemLeftPanelStyle);
            this.__BuildControl__control179(__ctrl.ItemDateStyle);
            this.__BuildControl__control180(__ctrl.ItemHeaderStyle);
            this.__BuildControl__control181(__ctrl.LoadingPanelImage);
            this.__BuildControl__control182(__ctrl.PagerSettings);
            return __ctrl;
        }
        
        /// <summary>
        /// Padding sets 2 px on every side, and PaddingLeft and PaddingRight then set 5 px for the
        /// horizontal sides. The result is 2 px top and bottom and 5 px left and right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control190(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
            __ctrl.Padding = new System.Web.UI.WebControls.Unit(2D, UnitType.Pixel);
            __ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(5D, UnitType.Pixel);
            __ctrl.PaddingRight = new System.Web.UI.WebControls.Unit(5D, UnitType.Pixel);
        }
        
        /// <summary>
        /// Solid 1 px border in the shared RGB (174, 202, 240) colour for the page control content
        /// area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control192(DevExpress.Web.ASPxClasses.BorderWrapper __ctrl) {
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, UnitType.Pixel);
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(174)), ((int)(202)), ((int)(240)));
        }
        
        /// <summary>
        /// Two-level helper: the content style does nothing itself except pass its Border object on
        /// to __BuildControl__control192.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control191(DevExpress.Web.ASPxTabControl.ContentStyle __ctrl) {
            this.__BuildControl__control192(__ctrl.Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        void __BuildControl__control193(ImageProperties __ctrl) {
            __ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Skins an ASPxPageControl with 3 px between tabs. Helpers then set its paddings, its
        /// content border and its loading image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        Control __BuildControl__control189(Control ctrl) {
            ASPxPageControl __ctrl;
            __ctrl = ((ASPxPageControl)(ctrl));
            __ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            __ctrl.CssPostfix = "Aqua";
            __ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            __ctrl.TabSpacing = new System.Web.UI.WebControls.Unit(3D, UnitType.Pixel);
            this.__BuildControl__control190(__ctrl.Paddings);
            this.__BuildControl__control191(__ctrl.ContentStyle);
            this.__BuildControl__control193(__ctrl.LoadingPanelImage);
            return __ctrl;
        }
        
        /// <summary>
        /// Hides a pager summary, the same way __BuildControl__control183 does for the news
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        
        void __BuildControl__control195(SummaryProperties __ctrl) {
            __ctrl.Visible = false;
        }
    }
}
