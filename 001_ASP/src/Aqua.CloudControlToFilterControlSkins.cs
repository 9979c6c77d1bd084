/*
 * Applies the Aqua theme's look to DevExpress web controls. Each builder that returns a Control
 * first casts its argument to one concrete type: cloud control, color edit, combo box, data view,
 * date edit, date navigator, drop-down edit, file manager or filter control. It then sets style
 * sheet and sprite paths, the "Aqua" CSS postfix, colors, pixel spacings and loading images, and
 * returns the same object. Void builders handle one nested property object each, and may pass a
 * member of it further down. A chain such as editor, drop-down button, button image, sprite
 * properties therefore follows the property path. The builders here read and keep no fields; each
 * writes only to the object it is given.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using DevExpress.Data;
    using DevExpress.Data.Browsing;
    using DevExpress.Data.Controller;
    using DevExpress.Data.Details;
    using DevExpress.Data.Filtering;
    using DevExpress.Data.Filtering.Helpers;
    using DevExpress.Data.IO;
    using DevExpress.Data.Model;
    using DevExpress.Data.Model.Implementation;
    using DevExpress.Data.Summary;
    using DevExpress.Data.TreeList;
    using DevExpress.Data.XtraReports.DataProviders;
    using DevExpress.Data.XtraReports.Wizard.Presenters;
    using DevExpress.Data.XtraReports.Wizard.Views;
    using DevExpress.Office.Utils;
    using DevExpress.Utils;
    using DevExpress.Web;
    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxCloudControl;
    using DevExpress.Web.ASPxClasses.Internal;
    using DevExpress.Web.ASPxDataView;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxFileManager;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxGridView.Export;
    using DevExpress.Web.ASPxGridView.Filter;
    using DevExpress.Web.ASPxHtmlEditor;
    using DevExpress.Web.ASPxPager;
    using DevExpress.Web.ASPxPivotGrid;
    using DevExpress.Web.ASPxPivotGrid.Localization;
    using DevExpress.Web.ASPxRoundPanel;
    using DevExpress.Web.ASPxScheduler;
    using DevExpress.Web.ASPxSpellChecker;
    using DevExpress.Web.ASPxTreeList;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.Wizard;
    using System.Drawing;
    
    
    public partial class Aqua : global::System.Web.UI.PageTheme {
        
        /// <summary>
        /// Skins an ASPxCloudControl. The cast on entry throws InvalidCastException for any other
        /// control type, so only cloud controls may be passed in. Style sheet path and postfix are
        /// set through the ASPxWebControl base type, where those properties are declared, before
        /// the colors and disabled style are applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control22(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxCloudControl.ASPxCloudControl @__ctrl2;
            // One cast serves the whole method, so every later assignment works on the typed
            // reference rather than casting ctrl again.
            @__ctrl2 = ((global::DevExpress.Web.ASPxCloudControl.ASPxCloudControl)(ctrl));
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl2)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl2)).CssPostfix = "Aqua";
            // MaxColor and ItemBeginEndTextColor get the same triple (63, 122, 190), and MinColor
            // and ValueColor share (190, 218, 255). Color.FromArgb throws ArgumentException if any
            // component lies outside 0 to 255.
            @__ctrl2.MaxColor = global::System.Drawing.Color.FromArgb(((int)(63)), ((int)(122)), ((int)(190)));
            @__ctrl2.MinColor = global::System.Drawing.Color.FromArgb(((int)(190)), ((int)(218)), ((int)(255)));
            @__ctrl2.ValueColor = global::System.Drawing.Color.FromArgb(((int)(190)), ((int)(218)), ((int)(255)));
            @__ctrl2.ItemBeginEndTextColor = global::System.Drawing.Color.FromArgb(((int)(63)), ((int)(122)), ((int)(190)));
            // This builder sets nothing on DisabledStyle itself. The object read through the
            // ASPxWebControl base type is handed whole to __BuildControl__control23.
            this.@__BuildControl__control23(((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl2)).DisabledStyle);
            // The returned Control is the very instance passed in, now styled, so the caller keeps
            // working with its own object.
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the hover and pressed CSS classes of a drop-down button's sprite. The same two
        /// class names are also set by __BuildControl__control34, 48, 59 and 80, so renaming them
        /// in the style sheet means editing all five.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
        }
        
        /// <summary>
        /// Only forwards the button image's SpriteProperties. No Url is set here, unlike the
        /// ellipsis image in __BuildControl__control63, which names a file for each state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control27(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Reads Image through the EditButton base type of DropDownButton and passes it on. This
        /// completes the chain color edit, drop-down button, image, sprite properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::DevExpress.Web.ASPxEditors.DropDownButton @__ctrl) {
            this.@__BuildControl__control26(((global::DevExpress.Web.ASPxEditors.EditButton)(@__ctrl)).Image);
        }
        
        /// <summary>
        /// Gives the validation error text a 4-pixel left padding. Unit.Pixel throws
        /// ArgumentOutOfRangeException for values outside -32768 to 32767, which bounds any new
        /// value put here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(global::DevExpress.Web.ASPxClasses.Paddings @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit3;
            // Each Unit goes into its own local before assignment. The local name has no effect on
            // the value stored.
            @__tempUnit3 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxClasses.Paddings)(@__ctrl)).PaddingLeft = @__tempUnit3;
        }
        
        /// <summary>
        /// Sets 4 pixels of ImageSpacing on the error frame, then passes ErrorTextPaddings on for
        /// its own 4-pixel left padding. The two values are set independently, so changing one
        /// leaves the other at 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(global::DevExpress.Web.ASPxEditors.ErrorFrameStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit2;
            @__tempUnit2 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxEditors.ErrorFrameStyle)(@__ctrl)).ImageSpacing = @__tempUnit2;
            // Padding is applied after ImageSpacing, and each call writes a different property.
            this.@__BuildControl__control30(@__ctrl.ErrorTextPaddings);
        }
        
        /// <summary>
        /// Forwards only ErrorFrameStyle. Every other validation setting keeps whatever value it
        /// already holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control29(@__ctrl.ErrorFrameStyle);
        }
        
        /// <summary>
        /// Skins an ASPxColorEdit. The sprite path goes through ASPxEdit, the style sheet path and
        /// postfix through ASPxEditBase, and ShowShadow is turned off through ASPxDropDownEditBase.
        /// The drop-down button and validation frame are then styled by nested builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control24(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxEditors.ASPxColorEdit @__ctrl2;
            // The cast throws InvalidCastException if the control is not an ASPxColorEdit. No null
            // check is made, so a null ctrl would fail at the first property assignment.
            @__ctrl2 = ((global::DevExpress.Web.ASPxEditors.ASPxColorEdit)(ctrl));
            ((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssPostfix = "Aqua";
            ((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).ShowShadow = false;
            // Nested builders run only after the control's own paths, postfix and shadow are set.
            // Each gets the sub-object read from its property at that moment.
            this.@__BuildControl__control25(((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).DropDownButton);
            // ValidationSettings is read through the ASPxEdit base type and styled with the same
            // 4-pixel spacing and padding pair used by every editor in this class.
            this.@__BuildControl__control28(((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).ValidationSettings);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same hover and pressed classes as __BuildControl__control27, here for the combo box's
        /// drop-down button sprite.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
        }
        
        /// <summary>
        /// Forwards the combo box button image's SpriteProperties unchanged, with no image Url of
        /// its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control34(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Reads Image through EditButton, like the color edit chain, but leads to the combo box's
        /// own copy of the sprite builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(global::DevExpress.Web.ASPxEditors.DropDownButton @__ctrl) {
            this.@__BuildControl__control33(((global::DevExpress.Web.ASPxEditors.EditButton)(@__ctrl)).Image);
        }
        
        /// <summary>
        /// Left padding of 4 pixels on the combo box error text, the same value as the other
        /// editors' padding builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(global::DevExpress.Web.ASPxClasses.Paddings @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit7;
            @__tempUnit7 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxClasses.Paddings)(@__ctrl)).PaddingLeft = @__tempUnit7;
        }
        
        /// <summary>
        /// Error frame ImageSpacing of 4 pixels, followed by the 4-pixel text padding set in
        /// __BuildControl__control37.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(global::DevExpress.Web.ASPxEditors.ErrorFrameStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit6;
            @__tempUnit6 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxEditors.ErrorFrameStyle)(@__ctrl)).ImageSpacing = @__tempUnit6;
            this.@__BuildControl__control37(@__ctrl.ErrorTextPaddings);
        }
        
        /// <summary>
        /// Passes only the combo box's ErrorFrameStyle down; all other validation settings are
        /// untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control36(@__ctrl.ErrorFrameStyle);
        }
        
        /// <summary>
        /// Points a loading panel image at Editors/Loading.gif. The data view and file manager use
        /// Web/Loading.gif and the grid images use GridView/Loading.gif, so each family names its
        /// own file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(global::DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Url = "~/App_Themes/Aqua/Editors/Loading.gif";
        }
        
        /// <summary>
        /// Skins an ASPxComboBox. It follows the color edit pattern, and also places the loading
        /// panel image on the right and gives it a Url through __BuildControl__control38.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control31(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxEditors.ASPxComboBox @__ctrl2;
            @__ctrl2 = ((global::DevExpress.Web.ASPxEditors.ASPxComboBox)(ctrl));
            ((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssPostfix = "Aqua";
            // LoadingPanelImagePosition is set on the concrete ASPxComboBox type, while ShowShadow
            // below still goes through ASPxDropDownEditBase.
            @__ctrl2.LoadingPanelImagePosition = global::DevExpress.Web.ASPxClasses.ImagePosition.Right;
            ((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).ShowShadow = false;
            // Drop-down button, validation settings, then loading image. Each call is given a
            // different sub-object of the combo box.
            this.@__BuildControl__control32(((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).DropDownButton);
            this.@__BuildControl__control35(((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).ValidationSettings);
            // Only this editor among the drop-down editors here sets a loading panel image.
            this.@__BuildControl__control38(@__ctrl2.LoadingPanelImage);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// With format "{0}", a current page value of 3 formats as plain "3", with no text around
        /// the number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control40(global::DevExpress.Web.ASPxPager.PagerSettingsEx @__ctrl) {
            @__ctrl.CurrentPageNumberFormat = "{0}";
        }
        
        /// <summary>
        /// Web/Loading.gif, the same file the file manager's loading panel uses through
        /// __BuildControl__control66.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(global::DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Skins an ASPxDataView. CssFilePath and CssPostfix are set through ASPxWebControl, while
        /// spacing, sprite path, loading panel and pager settings go through ASPxDataViewBase,
        /// where those members are declared.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control39(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxDataView.ASPxDataView @__ctrl2;
            @__ctrl2 = ((global::DevExpress.Web.ASPxDataView.ASPxDataView)(ctrl));
            global::System.Web.UI.WebControls.Unit @__tempUnit2;
            // Items are set 23 pixels apart, while the pager panel spacing below is 0 pixels.
            @__tempUnit2 = global::System.Web.UI.WebControls.Unit.Pixel(23);
            ((global::DevExpress.Web.ASPxDataView.ASPxDataViewBase)(@__ctrl2)).ItemSpacing = @__tempUnit2;
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl2)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            global::System.Web.UI.WebControls.Unit @__tempUnit3;
            // Zero is a valid Unit.Pixel value, so the pager panel spacing is set explicitly to 0
            // pixels rather than left unset.
            @__tempUnit3 = global::System.Web.UI.WebControls.Unit.Pixel(0);
            ((global::DevExpress.Web.ASPxDataView.ASPxDataViewBase)(@__ctrl2)).PagerPanelSpacing = @__tempUnit3;
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl2)).CssPostfix = "Aqua";
            ((global::DevExpress.Web.ASPxDataView.ASPxDataViewBase)(@__ctrl2)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            ((global::DevExpress.Web.ASPxDataView.ASPxDataViewBase)(@__ctrl2)).LoadingPanelImagePosition = global::DevExpress.Web.ASPxClasses.ImagePosition.Right;
            // Pager format first, then the loading image. Both objects are read through
            // ASPxDataViewBase.
            this.@__BuildControl__control40(((global::DevExpress.Web.ASPxDataView.ASPxDataViewBase)(@__ctrl2)).PagerSettings);
            this.@__BuildControl__control41(((global::DevExpress.Web.ASPxDataView.ASPxDataViewBase)(@__ctrl2)).LoadingPanelImage);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets 17 pixels of spacing on the style this builder is given. __BuildControl__control43
        /// passes it the date edit calendar's FooterStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit29;
            @__tempUnit29 = global::System.Web.UI.WebControls.Unit.Pixel(17);
            ((global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle)(@__ctrl)).Spacing = @__tempUnit29;
        }
        
        /// <summary>
        /// Sets 1 pixel of spacing. __BuildControl__control43 passes it HeaderStyle, so the header
        /// gets 1 pixel and the footer 17.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit28;
            @__tempUnit28 = global::System.Web.UI.WebControls.Unit.Pixel(1);
            ((global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle)(@__ctrl)).Spacing = @__tempUnit28;
        }
        
        /// <summary>
        /// Routes FooterStyle to the 17-pixel builder and HeaderStyle to the 1-pixel builder,
        /// reaching both through the CalendarProperties base type. Swapping the two calls would
        /// swap the spacings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(global::DevExpress.Web.ASPxEditors.DateEditCalendarProperties @__ctrl) {
            this.@__BuildControl__control44(((global::DevExpress.Web.ASPxEditors.CalendarProperties)(@__ctrl)).FooterStyle);
            this.@__BuildControl__control45(((global::DevExpress.Web.ASPxEditors.CalendarProperties)(@__ctrl)).HeaderStyle);
        }
        
        /// <summary>
        /// Same drop-down hover and pressed classes as __BuildControl__control27, for the date
        /// edit's button sprite.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
        }
        
        /// <summary>
        /// Forwards the date edit button image's SpriteProperties without setting any image file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control48(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Reads Image through EditButton and continues the date edit's drop-down button chain.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(global::DevExpress.Web.ASPxEditors.DropDownButton @__ctrl) {
            this.@__BuildControl__control47(((global::DevExpress.Web.ASPxEditors.EditButton)(@__ctrl)).Image);
        }
        
        /// <summary>
        /// Left padding of 4 pixels for the date edit's error text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(global::DevExpress.Web.ASPxClasses.Paddings @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit33;
            @__tempUnit33 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxClasses.Paddings)(@__ctrl)).PaddingLeft = @__tempUnit33;
        }
        
        /// <summary>
        /// ImageSpacing of 4 pixels on the date edit's error frame, then the text padding through
        /// __BuildControl__control51.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(global::DevExpress.Web.ASPxEditors.ErrorFrameStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit32;
            @__tempUnit32 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxEditors.ErrorFrameStyle)(@__ctrl)).ImageSpacing = @__tempUnit32;
            this.@__BuildControl__control51(@__ctrl.ErrorTextPaddings);
        }
        
        /// <summary>
        /// Passes only ErrorFrameStyle on; other date edit validation settings are left as they
        /// are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control50(@__ctrl.ErrorFrameStyle);
        }
        
        /// <summary>
        /// Skins an ASPxDateEdit with the same paths, postfix and disabled shadow as the other
        /// drop-down editors. It adds calendar header and footer spacing through
        /// CalendarProperties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control42(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxEditors.ASPxDateEdit @__ctrl2;
            @__ctrl2 = ((global::DevExpress.Web.ASPxEditors.ASPxDateEdit)(ctrl));
            ((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssPostfix = "Aqua";
            ((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).ShowShadow = false;
            // The calendar is styled before the drop-down button and validation frame. Each call
            // writes to a separate sub-object.
            this.@__BuildControl__control43(@__ctrl2.CalendarProperties);
            this.@__BuildControl__control46(((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).DropDownButton);
            this.@__BuildControl__control49(((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).ValidationSettings);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer spacing of 17 pixels for the date navigator, repeating the date edit calendar's
        /// value. Keep the two in step if they should look alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control54(global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit45;
            @__tempUnit45 = global::System.Web.UI.WebControls.Unit.Pixel(17);
            ((global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle)(@__ctrl)).Spacing = @__tempUnit45;
        }
        
        /// <summary>
        /// Header spacing of 1 pixel for the date navigator, matching __BuildControl__control45.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit44;
            @__tempUnit44 = global::System.Web.UI.WebControls.Unit.Pixel(1);
            ((global::DevExpress.Web.ASPxEditors.CalendarHeaderFooterStyle)(@__ctrl)).Spacing = @__tempUnit44;
        }
        
        /// <summary>
        /// DateNavigatorProperties is read as CalendarProperties to reach FooterStyle and
        /// HeaderStyle. The footer gets 17 pixels and the header 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control53(global::DevExpress.Web.ASPxScheduler.DateNavigatorProperties @__ctrl) {
            this.@__BuildControl__control54(((global::DevExpress.Web.ASPxEditors.CalendarProperties)(@__ctrl)).FooterStyle);
            this.@__BuildControl__control55(((global::DevExpress.Web.ASPxEditors.CalendarProperties)(@__ctrl)).HeaderStyle);
        }
        
        /// <summary>
        /// Skins an ASPxDateNavigator. It has no drop-down button or validation settings, so only
        /// style sheet, postfix, sprite path and calendar spacing are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control52(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxScheduler.ASPxDateNavigator @__ctrl2;
            @__ctrl2 = ((global::DevExpress.Web.ASPxScheduler.ASPxDateNavigator)(ctrl));
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl2)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxClasses.ASPxWebControl)(@__ctrl2)).CssPostfix = "Aqua";
            // SpriteCssFilePath is set on the concrete navigator type, not through a base type as
            // the editors do.
            @__ctrl2.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            // Properties is the only nested object this builder styles.
            this.@__BuildControl__control53(@__ctrl2.Properties);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same drop-down hover and pressed classes as __BuildControl__control27, for the drop-down
        /// edit's button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
        }
        
        /// <summary>
        /// Forwards the drop-down edit button image's SpriteProperties only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control58(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control59(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Reads Image through EditButton and continues the drop-down edit's button chain.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(global::DevExpress.Web.ASPxEditors.DropDownButton @__ctrl) {
            this.@__BuildControl__control58(((global::DevExpress.Web.ASPxEditors.EditButton)(@__ctrl)).Image);
        }
        
        /// <summary>
        /// Left padding of 4 pixels for the drop-down edit's error text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(global::DevExpress.Web.ASPxClasses.Paddings @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit58;
            @__tempUnit58 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxClasses.Paddings)(@__ctrl)).PaddingLeft = @__tempUnit58;
        }
        
        /// <summary>
        /// ImageSpacing of 4 pixels, then 4 pixels of text padding through
        /// __BuildControl__control62.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(global::DevExpress.Web.ASPxEditors.ErrorFrameStyle @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit57;
            @__tempUnit57 = global::System.Web.UI.WebControls.Unit.Pixel(4);
            ((global::DevExpress.Web.ASPxEditors.ErrorFrameStyle)(@__ctrl)).ImageSpacing = @__tempUnit57;
            this.@__BuildControl__control62(@__ctrl.ErrorTextPaddings);
        }
        
        /// <summary>
        /// Passes the drop-down edit's ErrorFrameStyle on; nothing else in ValidationSettings
        /// changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(global::DevExpress.Web.ASPxEditors.ValidationSettings @__ctrl) {
            this.@__BuildControl__control61(@__ctrl.ErrorFrameStyle);
        }
        
        /// <summary>
        /// Sets the ellipsis button image to 12 by 3 pixels, and gives it a normal, hottracked,
        /// disabled and pressed file under Editors with the edtEllipsis prefix. Size and Url go
        /// through ImagePropertiesBase; the state Urls go through ButtonImagePropertiesBase.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            global::System.Web.UI.WebControls.Unit @__tempUnit61;
            // Width of 12 pixels and, below, height of 3 pixels. Each is a separate Unit, so
            // changing one does not rescale the other.
            @__tempUnit61 = global::System.Web.UI.WebControls.Unit.Pixel(12);
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Width = @__tempUnit61;
            global::System.Web.UI.WebControls.Unit @__tempUnit62;
            @__tempUnit62 = global::System.Web.UI.WebControls.Unit.Pixel(3);
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Height = @__tempUnit62;
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Url = "~/App_Themes/Aqua/Editors/edtEllipsis.png";
            ((global::DevExpress.Web.ASPxClasses.ButtonImagePropertiesBase)(@__ctrl)).UrlHottracked = "~/App_Themes/Aqua/Editors/edtEllipsisHottracked.png";
            ((global::DevExpress.Web.ASPxClasses.ButtonImagePropertiesBase)(@__ctrl)).UrlDisabled = "~/App_Themes/Aqua/Editors/edtEllipsisDisabled.png";
            ((global::DevExpress.Web.ASPxClasses.ButtonImagePropertiesBase)(@__ctrl)).UrlPressed = "~/App_Themes/Aqua/Editors/edtEllipsisPressed.png";
        }
        
        /// <summary>
        /// Skins an ASPxDropDownEdit. After the shared editor settings it styles the drop-down
        /// button and validation frame, and also sets the ellipsis image read through
        /// ASPxButtonEditBase.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control56(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxEditors.ASPxDropDownEdit @__ctrl2;
            @__ctrl2 = ((global::DevExpress.Web.ASPxEditors.ASPxDropDownEdit)(ctrl));
            ((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxEditors.ASPxEditBase)(@__ctrl2)).CssPostfix = "Aqua";
            ((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).ShowShadow = false;
            this.@__BuildControl__control57(((global::DevExpress.Web.ASPxEditors.ASPxDropDownEditBase)(@__ctrl2)).DropDownButton);
            this.@__BuildControl__control60(((global::DevExpress.Web.ASPxEditors.ASPxEdit)(@__ctrl2)).ValidationSettings);
            // The ellipsis image is styled last and is the only button image in this class given
            // file Urls instead of sprite classes.
            this.@__BuildControl__control63(((global::DevExpress.Web.ASPxEditors.ASPxButtonEditBase)(@__ctrl2)).ButtonEditEllipsisImage);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the style sheet path and Aqua postfix on the file manager's Styles through
        /// StylesBase, rather than on the control itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control65(global::DevExpress.Web.ASPxFileManager.FileManagerStyles @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.StylesBase)(@__ctrl)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxClasses.StylesBase)(@__ctrl)).CssPostfix = "Aqua";
        }
        
        /// <summary>
        /// Gives the file manager images the shared sprite path, and the loading panel
        /// Web/Loading.gif, reached through ImagesBase and then ImagePropertiesBase.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(global::DevExpress.Web.ASPxFileManager.FileManagerImages @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagesBase)(@__ctrl)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(((global::DevExpress.Web.ASPxClasses.ImagesBase)(@__ctrl)).LoadingPanel)).Url = "~/App_Themes/Aqua/Web/Loading.gif";
        }
        
        /// <summary>
        /// Skins an ASPxFileManager only through its Styles and Images objects. Nothing is set
        /// directly on the control apart from the cast, which throws for other types.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control64(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxFileManager.ASPxFileManager @__ctrl2;
            @__ctrl2 = ((global::DevExpress.Web.ASPxFileManager.ASPxFileManager)(ctrl));
            this.@__BuildControl__control65(@__ctrl2.Styles);
            this.@__BuildControl__control66(@__ctrl2.Images);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Editors/Loading.gif for the filter control's loading panel, the same file the combo box
        /// uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(global::DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Url = "~/App_Themes/Aqua/Editors/Loading.gif";
        }
        
        /// <summary>
        /// Sets the sprite path on the filter control images through ImagesBase, then passes
        /// LoadingPanel on to get its Url.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control68(global::DevExpress.Web.ASPxEditors.FilterControlImages @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagesBase)(@__ctrl)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            this.@__BuildControl__control69(((global::DevExpress.Web.ASPxClasses.ImagesBase)(@__ctrl)).LoadingPanel);
        }
        
        /// <summary>
        /// Style sheet path and Aqua postfix for the filter control, set through StylesBase as with
        /// the file manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(global::DevExpress.Web.ASPxEditors.FilterControlStyles @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.StylesBase)(@__ctrl)).CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
            ((global::DevExpress.Web.ASPxClasses.StylesBase)(@__ctrl)).CssPostfix = "Aqua";
        }
        
        /// <summary>
        /// Puts the filter control's loading panel image on the right, as the combo box and data
        /// view do through their own properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(global::DevExpress.Web.ASPxClasses.SettingsLoadingPanel @__ctrl) {
            @__ctrl.ImagePosition = global::DevExpress.Web.ASPxClasses.ImagePosition.Right;
        }
        
        /// <summary>
        /// Skins an ASPxFilterControl in three steps: images (sprite and loading Url), styles
        /// (style sheet and postfix), then loading panel position. Each step writes to a different
        /// sub-object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.Control @__BuildControl__control67(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.Control @__ctrl;
            global::DevExpress.Web.ASPxEditors.ASPxFilterControl @__ctrl2;
            @__ctrl2 = ((global::DevExpress.Web.ASPxEditors.ASPxFilterControl)(ctrl));
            this.@__BuildControl__control68(@__ctrl2.Images);
            this.@__BuildControl__control70(@__ctrl2.Styles);
            // SettingsLoadingPanel is styled last. Only its ImagePosition changes.
            this.@__BuildControl__control71(@__ctrl2.SettingsLoadingPanel);
            @__ctrl = @__ctrl2;
            return @__ctrl;
        }
        
        /// <summary>
        /// GridView/Loading.gif, the main loading panel file for the grid images.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(global::DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Url = "~/App_Themes/Aqua/GridView/Loading.gif";
        }
        
        /// <summary>
        /// A separate status bar loading image, gvLoadingOnStatusBar.gif, distinct from the main
        /// grid loading panel file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(global::DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Url = "~/App_Themes/Aqua/GridView/gvLoadingOnStatusBar.gif";
        }
        
        /// <summary>
        /// Styles GridViewImages: the shared sprite path through ImagesBase, then two loading
        /// images, one for the panel and one for the status bar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control73(global::DevExpress.Web.ASPxGridView.GridViewImages @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagesBase)(@__ctrl)).SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
            this.@__BuildControl__control74(((global::DevExpress.Web.ASPxClasses.ImagesBase)(@__ctrl)).LoadingPanel);
            // LoadingPanelOnStatusBar is declared on GridViewImages itself, so no base-type cast
            // is needed to reach it.
            this.@__BuildControl__control75(@__ctrl.LoadingPanelOnStatusBar);
        }
        
        /// <summary>
        /// Editors/Loading.gif again, for the FilterControlImages given to
        /// __BuildControl__control76.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control77(global::DevExpress.Web.ASPxClasses.ImageProperties @__ctrl) {
            ((global::DevExpress.Web.ASPxClasses.ImagePropertiesBase)(@__ctrl)).Url = "~/App_Themes/Aqua/Editors/Loading.gif";
        }
        
        /// <summary>
        /// Unlike __BuildControl__control68, this sets no sprite path. It only gives the loading
        /// panel its Url.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(global::DevExpress.Web.ASPxEditors.FilterControlImages @__ctrl) {
            this.@__BuildControl__control77(((global::DevExpress.Web.ASPxClasses.ImagesBase)(@__ctrl)).LoadingPanel);
        }
        
        /// <summary>
        /// Same drop-down hover and pressed classes as __BuildControl__control27; the fifth copy of
        /// this pair in the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control80(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
        }
        
        /// <summary>
        /// Forwards a button image's SpriteProperties to __BuildControl__control80.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control79(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control80(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Spin edit increment button: hover and pressed classes follow the pattern
        /// dxEditors_edtSpinEdit plus the button part plus Hover or Pressed plus _Aqua.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control82(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditIncrementImageHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtSpinEditIncrementImagePressed_Aqua";
        }
        
        /// <summary>
        /// Forwards the increment button image's SpriteProperties to __BuildControl__control82.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control81(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control82(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Spin edit decrement button classes, following the same name pattern as the increment
        /// pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control84(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditDecrementImageHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtSpinEditDecrementImagePressed_Aqua";
        }
        
        /// <summary>
        /// Forwards the decrement button image's SpriteProperties to __BuildControl__control84.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control83(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control84(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Large increment button classes use LargeInc in place of Increment, keeping the Hover and
        /// Pressed suffixes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control86(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeIncImageHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeIncImagePressed_Aqua";
        }
        
        /// <summary>
        /// Forwards the large increment image's SpriteProperties to __BuildControl__control86.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control85(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control86(@__ctrl.SpriteProperties);
        }
        
        /// <summary>
        /// Large decrement button classes use LargeDec, completing the four spin edit class pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control88(global::DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties @__ctrl) {
            @__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeDecImageHover_Aqua";
            @__ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeDecImagePressed_Aqua";
        }
        
        /// <summary>
        /// Forwards the large decrement image's SpriteProperties to __BuildControl__control88, the
        /// last of the four spin button chains.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control87(global::DevExpress.Web.ASPxClasses.ButtonImageProperties @__ctrl) {
            this.@__BuildControl__control88(@__ctrl.SpriteProperties);
        }
    }
}
