/*
 * Applies the Aqua look to DevExpress report and scheduler controls: each top-level builder casts
 * the control it receives, sets theme CSS paths, suffixes, fonts, colors or shadow on it, and then
 * hands nested property objects such as styles, images, border, dropdown button and validation
 * settings to small helpers that each set one or two values. Helpers share no state; each works
 * only on the object passed in, and the top-level builder returns the same control it was given. A
 * separate factory creates a fresh Aqua instance.
 */
namespace ASP
{
	using System.Web;
	using System.Web.UI;
	using System.Web.Security;
	using System.Web.SessionState;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using DevExpress.XtraReports.Web;
	using DevExpress.Web.ASPxEditors;
	using DevExpress.Web.ASPxSpellChecker;
	using DevExpress.Web.ASPxPivotGrid;
	using DevExpress.Web.ASPxGridView;
	using DevExpress.Web.ASPxHtmlEditor;
	using DevExpress.Web.ASPxTreeList;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxClasses.Internal;
	using DevExpress.Web.ASPxScheduler;
	using DevExpress.Web.ASPxScheduler.Controls;
	
	
	public partial class Aqua : PageTheme
	{
		
		/// <summary>
		/// Applies toolbar spacing, separators and font to a ReportToolbar; the cast throws
		/// InvalidCastException if another control type is passed.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.Control __BuildControl__control373(System.Web.UI.Control ctrl) {
				
				var targetCtrl = ((DevExpress.XtraReports.Web.ReportToolbar)(ctrl));
				targetCtrl.ItemSpacing = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
				// A percentage unit sizes the separator relative to its container, so 100% makes
				// it as tall as the toolbar row.
				targetCtrl.SeparatorHeight = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
				// The RGB triple 163, 192, 232 is the light blue #A3C0E8.
				targetCtrl.SeparatorColor = System.Drawing.Color.FromArgb(163, 192, 232);
				targetCtrl.SeparatorWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
				targetCtrl.Font.Names = new string[] {
						"Tahoma"};
				// The font size is built from a point Unit, so it is a fixed 9pt rather than a
				// named size such as Small.
				targetCtrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(9D, System.Web.UI.WebControls.UnitType.Point));
				this.__BuildControl__control374(targetCtrl.Styles);
				this.__BuildControl__control385(targetCtrl.Images);
				this.__BuildControl__control386(targetCtrl.Border);
				return targetCtrl;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control388(DevExpress.Web.ASPxClasses.LoadingPanelStyle __ctrl) {
				// 48, 48, 48 is the dark gray #303030.
				__ctrl.ForeColor = System.Drawing.Color.FromArgb(48, 48, 48);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control389(DevExpress.Web.ASPxClasses.ImageProperties __ctrl) {
				// The leading "~" is resolved against the application root, so the image path does
				// not depend on the page's folder.
				__ctrl.Url = "~/App_Themes/Aqua/Editors/Loading.gif";
		}
		
		/// <summary>
		/// Sets the theme's CSS paths and loading panel look on a ReportViewer, then styles the
		/// loading panel text and image through two helpers.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.Control __BuildControl__control387(System.Web.UI.Control ctrl) {
				
				var targetCtrl = ((DevExpress.XtraReports.Web.ReportViewer)(ctrl));
				// "{0}" is a composite-format placeholder, so this path is a template, not a
				// literal file location; its braces must stay intact.
				targetCtrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
				// This suffix matches the "_Aqua" ending of the CSS class names set elsewhere in
				// this theme, such as dxEditors_edtDropDownHover_Aqua.
				targetCtrl.CssPostfix = "Aqua";
				targetCtrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
				targetCtrl.LoadingPanelText = "";
				this.__BuildControl__control388(targetCtrl.LoadingPanelStyle);
				this.__BuildControl__control389(targetCtrl.LoadingPanelImage);
				return targetCtrl;
		}
		
		/// <summary>
		/// Gives the dropdown button's sprite image separate classes for hover and pressed states.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control393(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl) {
				__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
				__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control392(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl) {
				this.__BuildControl__control393(__ctrl.SpriteProperties);
		}
		
		/// <summary>
		/// Reaches the sprite classes through DropDownButton.Image.SpriteProperties, one helper per
		/// nesting level.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control391(DevExpress.Web.ASPxEditors.DropDownButton __ctrl) {
				this.__BuildControl__control392(__ctrl.Image);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control396(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
				__ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
		}
		
		/// <summary>
		/// Puts 4px between the error image and the text, and indents the error text 4px from the
		/// left.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control395(DevExpress.Web.ASPxEditors.ErrorFrameStyle __ctrl) {
				__ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
				this.__BuildControl__control396(__ctrl.ErrorTextPaddings);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control394(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
				this.__BuildControl__control395(__ctrl.ErrorFrameStyle);
		}
		
		/// <summary>
		/// Themes a WeekDaysEdit: CSS paths and suffix, no shadow, plus styling of its dropdown
		/// button and validation error frame.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.Control __BuildControl__control390(System.Web.UI.Control ctrl) {
				
				var targetCtrl = ((DevExpress.Web.ASPxScheduler.Controls.WeekDaysEdit)(ctrl));
				targetCtrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
				targetCtrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
				targetCtrl.CssPostfix = "Aqua";
				targetCtrl.LoadingPanelText = "";
				targetCtrl.ShowShadow = false;
				this.__BuildControl__control391(targetCtrl.DropDownButton);
				this.__BuildControl__control394(targetCtrl.ValidationSettings);
				return targetCtrl;
		}
		
		/// <summary>
		/// Same values as the WeekDaysEdit sprite helper, but a separate copy, so changing the look
		/// of both editors means editing both chains.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control400(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl) {
				__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
				__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control399(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl) {
				this.__BuildControl__control400(__ctrl.SpriteProperties);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control398(DevExpress.Web.ASPxEditors.DropDownButton __ctrl) {
				this.__BuildControl__control399(__ctrl.Image);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control403(DevExpress.Web.ASPxClasses.Paddings __ctrl) {
				__ctrl.PaddingLeft = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control402(DevExpress.Web.ASPxEditors.ErrorFrameStyle __ctrl) {
				__ctrl.ImageSpacing = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Pixel);
				this.__BuildControl__control403(__ctrl.ErrorTextPaddings);
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		private void __BuildControl__control401(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
				this.__BuildControl__control402(__ctrl.ErrorFrameStyle);
		}
		
		/// <summary>
		/// Themes a WeekOfMonthEdit with the same settings as the WeekDaysEdit builder, through its
		/// own helper chain.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private System.Web.UI.Control __BuildControl__control397(System.Web.UI.Control ctrl) {
				
				var targetCtrl = ((DevExpress.Web.ASPxScheduler.Controls.WeekOfMonthEdit)(ctrl));
				targetCtrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
				targetCtrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
				targetCtrl.CssPostfix = "Aqua";
				targetCtrl.LoadingPanelText = "";
				targetCtrl.ShowShadow = false;
				this.__BuildControl__control398(targetCtrl.DropDownButton);
				this.__BuildControl__control401(targetCtrl.ValidationSettings);
				return targetCtrl;
		}
	}
}
namespace __ASP
{
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using DevExpress.XtraReports.Web;
	using DevExpress.Web.ASPxEditors;
	using DevExpress.Web.ASPxSpellChecker;
	using DevExpress.Web.ASPxPivotGrid;
	using DevExpress.Web.ASPxGridView;
	using DevExpress.Web.ASPxHtmlEditor;
	using DevExpress.Web.ASPxTreeList;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxScheduler;
	using DevExpress.Web.ASPxScheduler.Controls;
	
	
	/// <summary>
	/// Static factory for the Aqua theme object.
	/// </summary>
	internal class FastObjectFactory_app_theme_aqua
	{
		
		/// <summary>
		/// The private constructor means the factory cannot be instantiated; only its static method
		/// is used.
		/// </summary>
		private FastObjectFactory_app_theme_aqua() {
		}
		
		/// <summary>
		/// Returns a new Aqua object on every call; nothing is cached or shared between callers.
		/// </summary>
		public static object Create_ASP_Aqua() {
			
			ASP.Aqua @__obj = new ASP.Aqua();
			return @__obj;
		}
	}
}
