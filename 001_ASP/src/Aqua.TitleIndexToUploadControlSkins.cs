/*
 * Applies the Aqua skin to several DevExpress ASP.NET controls by writing CSS file paths, sprite
 * paths, the "Aqua" CSS postfix, pixel sizes, fonts, colors and CSS class names onto them. The
 * methods that take and return a Control cast the control to one DevExpress type and set its
 * top-level properties. They then pass each nested style, image or settings object to a void
 * helper, which may pass its own sub-objects further down. No field or other shared state is used;
 * each helper writes only to the object it is handed. Every entry method returns the same instance
 * it received.
 */
using Microsoft.VisualBasic;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxHiddenField;
using DevExpress.Web.ASPxPager;
using DevExpress.Web.ASPxTreeList;
using DevExpress.Web.ASPxNavBar;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxTitleIndex;
using DevExpress.Web.ASPxHtmlEditor;
using DevExpress.Web.ASPxPivotGrid;
using DevExpress.Web.ASPxSpellChecker;
using DevExpress.Web.ASPxPopupControl;
using DevExpress.Web.ASPxTreeView;
using DevExpress.Web.ASPxCallback;
using DevExpress.Web.ASPxUploadControl;
using DevExpress.Web.ASPxScheduler.Controls;
using DevExpress.XtraReports.Web;

namespace ASP
{
	public partial class Aqua : System.Web.UI.PageTheme
	{
		/// <summary>
		/// Sets nothing on the column style itself; its one step is handing the style's Paddings
		/// object to control326.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control325(DevExpress.Web.ASPxTitleIndex.ColumnStyle __ctrl)
		{
			__BuildControl__control326(__ctrl.Paddings);
		}
		
		/// <summary>
		/// A zero-pixel height gives the index panel separator no vertical extent.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control327(DevExpress.Web.ASPxTitleIndex.IndexPanelSeparatorStyle __ctrl)
		{
			{
				// Each assignment sits in its own brace block so the locals target and size can be
				// declared again in the next block without a name clash.
				DevExpress.Web.ASPxTitleIndex.IndexPanelSeparatorStyle target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
				target.Height = size;
			}
		}
		
		/// <summary>
		/// Padding for the index panel, reached through control328: 60px left and right (120px of
		/// horizontal padding in total), 8px bottom and an explicit 0px top.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control329(DevExpress.Web.ASPxClasses.Paddings __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingBottom = size;
			}
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingLeft = size;
			}
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingRight = size;
			}
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingTop = size;
			}
		}
		
		/// <summary>
		/// Styles the index panel with 22px line spacing, a 10.5pt font and the paddings from
		/// control329, in that order.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control328(DevExpress.Web.ASPxTitleIndex.IndexPanelStyle __ctrl)
		{
			{
				DevExpress.Web.ASPxTitleIndex.IndexPanelStyle target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(22, System.Web.UI.WebControls.UnitType.Pixel);
				target.LineSpacing = size;
			}
			{
				// FontInfo.Size takes a FontUnit, so the size is first built as a Unit in points
				// and then wrapped; the point unit keeps the fractional 10.5 rather than rounding
				// to a pixel count.
				System.Web.UI.WebControls.FontInfo font = __ctrl.Font;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(10.5, System.Web.UI.WebControls.UnitType.Point);
				System.Web.UI.WebControls.FontUnit fontSize = new System.Web.UI.WebControls.FontUnit(size);
				font.Size = fontSize;
			}
			__BuildControl__control329(__ctrl.Paddings);
		}
		
		/// <summary>
		/// Only the bottom side is assigned (7px); the other sides of this Paddings object are left
		/// as they were.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control331(DevExpress.Web.ASPxClasses.Paddings __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(7, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingBottom = size;
			}
		}
		
		/// <summary>
		/// Bold and Underline are set to an explicit false on the current item's style rather than
		/// left unset.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control332(DevExpress.Web.ASPxClasses.AppearanceSelectedStyle __ctrl)
		{
			__ctrl.Font.Bold = false;
			__ctrl.Font.Underline = false;
		}
		
		/// <summary>
		/// Item style: bottom padding goes through control331 and the current-item font settings
		/// through control332.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control330(DevExpress.Web.ASPxTitleIndex.TitleIndexItemStyle __ctrl)
		{
			__BuildControl__control331(__ctrl.Paddings);
			__BuildControl__control332(__ctrl.CurrentItemStyle);
		}
		
		/// <summary>
		/// Uses Padding, the single all-sides value (9px), rather than per-side properties.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control334(DevExpress.Web.ASPxClasses.Paddings __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Pixel);
				target.Padding = size;
			}
		}
		
		/// <summary>
		/// Column separator: 15px wide, with 9px padding on every side applied through control334.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control333(DevExpress.Web.ASPxTitleIndex.ColumnSeparatorStyle __ctrl)
		{
			{
				DevExpress.Web.ASPxTitleIndex.ColumnSeparatorStyle target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Pixel);
				target.Width = size;
			}
			__BuildControl__control334(__ctrl.Paddings);
		}
		
		/// <summary>
		/// Group content padding: 7px bottom, 0px left and 9px top; the right side is not assigned
		/// here.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control336(DevExpress.Web.ASPxClasses.Paddings __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(7, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingBottom = size;
			}
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingLeft = size;
			}
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingTop = size;
			}
		}
		
		/// <summary>
		/// Solid 2px border in RGB(212, 227, 248), applied by control335 to the group content's
		/// bottom border only.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control337(DevExpress.Web.ASPxClasses.Border __ctrl)
		{
			__ctrl.BorderColor = System.Drawing.Color.FromArgb(212, 227, 248);
			__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
			{
				DevExpress.Web.ASPxClasses.Border target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
				target.BorderWidth = size;
			}
		}
		
		/// <summary>
		/// Group content: item spacing 0px, then the paddings from control336, then the bottom
		/// border from control337.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control335(DevExpress.Web.ASPxTitleIndex.GroupContentStyle __ctrl)
		{
			{
				DevExpress.Web.ASPxTitleIndex.GroupContentStyle target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
				target.ItemSpacing = size;
			}
			__BuildControl__control336(__ctrl.Paddings);
			__BuildControl__control337(__ctrl.BorderBottom);
		}
		
		/// <summary>
		/// A 2px all-sides padding, used for the back-to-top element through control338.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control339(DevExpress.Web.ASPxClasses.Paddings __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
				target.Padding = size;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control338(DevExpress.Web.ASPxClasses.BackToTopStyle __ctrl)
		{
			__BuildControl__control339(__ctrl.Paddings);
		}
		
		/// <summary>
		/// Disabled-state text color RGB(169, 176, 186); control320 reaches this style through an
		/// ASPxWebControl cast.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control340(DevExpress.Web.ASPxClasses.DisabledStyle __ctrl)
		{
			__ctrl.ForeColor = System.Drawing.Color.FromArgb(169, 176, 186);
		}
		
		/// <summary>
		/// Entry point for the title index. The cast throws InvalidCastException if ctrl is not an
		/// ASPxTitleIndex. Top-level paths, spacings and loading-panel placement are set first,
		/// then each nested style and image object is configured, and the same instance is
		/// returned.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private System.Web.UI.Control __BuildControl__control320(System.Web.UI.Control ctrl)
		{
			System.Web.UI.Control __ctrl;
			DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex __ctrl1 = ((DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex)(ctrl));
			// The {0} segment stays in the string as written. The CSS and sprite paths share the
			// ~/App_Themes/Aqua root, so relocating the theme folder means editing every such path
			// string in this class.
			__ctrl1.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
			__ctrl1.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
			{
				DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex target = __ctrl1;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
				target.FilterBoxSpacing = size;
			}
			// This postfix matches the "_Aqua" suffix on the hover and pressed CSS class names
			// assigned to editor button sprites further down.
			__ctrl1.CssPostfix = "Aqua";
			{
				// Spacings for this control: 30px filter box, 50px between groups, 0px index panel
				// and 3px back-to-top.
				DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex target = __ctrl1;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Pixel);
				target.GroupSpacing = size;
			}
			{
				DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex target = __ctrl1;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
				target.IndexPanelSpacing = size;
			}
			__ctrl1.LoadingPanelImagePosition = DevExpress.Web.ASPxClasses.ImagePosition.Right;
			{
				DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex target = __ctrl1;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Pixel);
				target.BackToTopSpacing = size;
			}
			// Each nested builder receives one style or image object belonging to this control and
			// writes only to that object's members.
			__BuildControl__control321(__ctrl1.BackToTopImage);
			__BuildControl__control323(__ctrl1.LoadingPanelImage);
			__BuildControl__control324(__ctrl1.FilterBox);
			__BuildControl__control325(__ctrl1.ColumnStyle);
			__BuildControl__control327(__ctrl1.IndexPanelSeparatorStyle);
			__BuildControl__control328(__ctrl1.IndexPanelStyle);
			__BuildControl__control330(__ctrl1.ItemStyle);
			__BuildControl__control333(__ctrl1.ColumnSeparatorStyle);
			__BuildControl__control335(__ctrl1.GroupContentStyle);
			__BuildControl__control338(__ctrl1.BackToTopStyle);
			// The cast makes member lookup use the DisabledStyle visible on ASPxWebControl rather
			// than any same-named member declared lower in the hierarchy.
			__BuildControl__control340(((DevExpress.Web.ASPxClasses.ASPxWebControl)(__ctrl1)).DisabledStyle);
			__ctrl = __ctrl1;
			return __ctrl;
		}
		
		/// <summary>
		/// Content of the tree list customization window is aligned to the top.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control343(DevExpress.Web.ASPxPopupControl.PopupWindowContentStyle __ctrl)
		{
			__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
		}
		
		/// <summary>
		/// Tree list styles: stylesheet path and postfix, then the customization window content
		/// alignment through control343.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control342(DevExpress.Web.ASPxTreeList.TreeListStyles __ctrl)
		{
			__ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
			__ctrl.CssPostfix = "Aqua";
			__BuildControl__control343(__ctrl.CustomizationWindowContent);
		}
		
		/// <summary>
		/// The tree list loading image lives in the TreeList folder, while the tree view's loading
		/// images come from the Web folder.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control345(DevExpress.Web.ASPxClasses.ImageProperties __ctrl)
		{
			__ctrl.Url = "~/App_Themes/Aqua/TreeList/Loading.gif";
		}
		
		/// <summary>
		/// Tree list images: sprite CSS path, then the loading panel image URL through control345.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control344(DevExpress.Web.ASPxTreeList.TreeListImages __ctrl)
		{
			__ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
			__BuildControl__control345(__ctrl.LoadingPanel);
		}
		
		/// <summary>
		/// The drop-down hover and pressed class pair set here is repeated verbatim in control368
		/// and control384, so a rename must be made in all three.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control348(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl)
		{
			__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
			__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control347(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl)
		{
			__BuildControl__control348(__ctrl.SpriteProperties);
		}
		
		/// <summary>
		/// Spin-edit increment sprite classes. control352, control354 and control356 follow the
		/// same hover/pressed pattern, with class names differing only in the button part
		/// (Decrement, LargeInc, LargeDec).
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control350(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl)
		{
			__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditIncrementImageHover_Aqua";
			__ctrl.PressedCssClass = "dxEditors_edtSpinEditIncrementImagePressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control349(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl)
		{
			__BuildControl__control350(__ctrl.SpriteProperties);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control352(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl)
		{
			__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditDecrementImageHover_Aqua";
			__ctrl.PressedCssClass = "dxEditors_edtSpinEditDecrementImagePressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control351(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl)
		{
			__BuildControl__control352(__ctrl.SpriteProperties);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control354(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl)
		{
			__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeIncImageHover_Aqua";
			__ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeIncImagePressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control353(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl)
		{
			__BuildControl__control354(__ctrl.SpriteProperties);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control356(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl)
		{
			__ctrl.HottrackedCssClass = "dxEditors_edtSpinEditLargeDecImageHover_Aqua";
			__ctrl.PressedCssClass = "dxEditors_edtSpinEditLargeDecImagePressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control355(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl)
		{
			__BuildControl__control356(__ctrl.SpriteProperties);
		}
		
		/// <summary>
		/// Editor images inside the tree list: each of the five buttons goes through its own
		/// ButtonImageProperties helper down to that button's SpriteProperties.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control346(DevExpress.Web.ASPxEditors.EditorImages __ctrl)
		{
			__BuildControl__control347(__ctrl.DropDownEditDropDown);
			__BuildControl__control349(__ctrl.SpinEditIncrement);
			__BuildControl__control351(__ctrl.SpinEditDecrement);
			__BuildControl__control353(__ctrl.SpinEditLargeIncrement);
			__BuildControl__control355(__ctrl.SpinEditLargeDecrement);
		}
		
		/// <summary>
		/// The tree list loading panel places its image to the right of the text, as control320
		/// does for the title index.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control357(DevExpress.Web.ASPxTreeList.TreeListSettingsLoadingPanel __ctrl)
		{
			__ctrl.ImagePosition = DevExpress.Web.ASPxClasses.ImagePosition.Right;
		}
		
		/// <summary>
		/// A format holding only the placeholder, so formatting page 3 through it gives just "3"
		/// with no surrounding text.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control358(DevExpress.Web.ASPxTreeList.TreeListSettingsPager __ctrl)
		{
			__ctrl.CurrentPageNumberFormat = "{0}";
		}
		
		/// <summary>
		/// Entry point for the tree list: after the cast, styles, images, editor images,
		/// loading-panel settings and pager settings are each handed to their own builder.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private System.Web.UI.Control __BuildControl__control341(System.Web.UI.Control ctrl)
		{
			System.Web.UI.Control __ctrl;
			DevExpress.Web.ASPxTreeList.ASPxTreeList __ctrl1 = ((DevExpress.Web.ASPxTreeList.ASPxTreeList)(ctrl));
			__BuildControl__control342(__ctrl1.Styles);
			__BuildControl__control344(__ctrl1.Images);
			__BuildControl__control346(__ctrl1.ImagesEditors);
			__BuildControl__control357(__ctrl1.SettingsLoadingPanel);
			__BuildControl__control358(__ctrl1.SettingsPager);
			__ctrl = __ctrl1;
			return __ctrl;
		}
		
		/// <summary>
		/// Tree view styles take only the postfix and stylesheet path.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control360(DevExpress.Web.ASPxTreeView.TreeViewStyles __ctrl)
		{
			__ctrl.CssPostfix = "Aqua";
			__ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control362(DevExpress.Web.ASPxClasses.ImageProperties __ctrl)
		{
			__ctrl.Url = "~/App_Themes/Aqua/Web/Loading.gif";
		}
		
		/// <summary>
		/// Image shown while a single tree node loads, separate from the whole-control loading
		/// image set by control362.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control363(DevExpress.Web.ASPxClasses.ImageProperties __ctrl)
		{
			__ctrl.Url = "~/App_Themes/Aqua/Web/tvNodeLoading.gif";
		}
		
		/// <summary>
		/// Tree view images: sprite CSS path plus the two loading images.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control361(DevExpress.Web.ASPxTreeView.TreeViewImages __ctrl)
		{
			__ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
			__BuildControl__control362(__ctrl.LoadingPanel);
			__BuildControl__control363(__ctrl.NodeLoadingPanel);
		}
		
		/// <summary>
		/// Entry point for the tree view; it throws InvalidCastException for any other control
		/// type.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private System.Web.UI.Control __BuildControl__control359(System.Web.UI.Control ctrl)
		{
			System.Web.UI.Control __ctrl;
			DevExpress.Web.ASPxTreeView.ASPxTreeView __ctrl1 = ((DevExpress.Web.ASPxTreeView.ASPxTreeView)(ctrl));
			__BuildControl__control360(__ctrl1.Styles);
			__BuildControl__control361(__ctrl1.Images);
			__ctrl = __ctrl1;
			return __ctrl;
		}
		
		/// <summary>
		/// The upload control receives only the postfix and stylesheet path; no sprite path or
		/// nested styles are set.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private System.Web.UI.Control __BuildControl__control364(System.Web.UI.Control ctrl)
		{
			System.Web.UI.Control __ctrl;
			DevExpress.Web.ASPxUploadControl.ASPxUploadControl __ctrl1 = ((DevExpress.Web.ASPxUploadControl.ASPxUploadControl)(ctrl));
			__ctrl1.CssPostfix = "Aqua";
			__ctrl1.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
			__ctrl = __ctrl1;
			return __ctrl;
		}
		
		/// <summary>
		/// Same hover/pressed class pair as control348, used here for the month editor's drop-down
		/// button.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control368(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl)
		{
			__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
			__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control367(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl)
		{
			__BuildControl__control368(__ctrl.SpriteProperties);
		}
		
		/// <summary>
		/// Chain from drop-down button to its image to the image's sprite properties; only the last
		/// step assigns values.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control366(DevExpress.Web.ASPxEditors.DropDownButton __ctrl)
		{
			__BuildControl__control367(__ctrl.Image);
		}
		
		/// <summary>
		/// A 4px left padding before the validation error text.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control371(DevExpress.Web.ASPxClasses.Paddings __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Paddings target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(4, System.Web.UI.WebControls.UnitType.Pixel);
				target.PaddingLeft = size;
			}
		}
		
		/// <summary>
		/// The error frame puts 4px between the error image and the text, which also gets the 4px
		/// left padding from control371.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control370(DevExpress.Web.ASPxEditors.ErrorFrameStyle __ctrl)
		{
			{
				DevExpress.Web.ASPxEditors.ErrorFrameStyle target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(4, System.Web.UI.WebControls.UnitType.Pixel);
				target.ImageSpacing = size;
			}
			__BuildControl__control371(__ctrl.ErrorTextPaddings);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control369(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl)
		{
			__BuildControl__control370(__ctrl.ErrorFrameStyle);
		}
		
		/// <summary>
		/// Entry point for the month editor: sprite, stylesheet and postfix first, an empty
		/// loading-panel text and no shadow, then the drop-down button and the validation error
		/// frame.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private System.Web.UI.Control __BuildControl__control365(System.Web.UI.Control ctrl)
		{
			System.Web.UI.Control __ctrl;
			DevExpress.Web.ASPxScheduler.Controls.MonthEdit __ctrl1 = ((DevExpress.Web.ASPxScheduler.Controls.MonthEdit)(ctrl));
			__ctrl1.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
			__ctrl1.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
			__ctrl1.CssPostfix = "Aqua";
			__ctrl1.LoadingPanelText = "";
			__ctrl1.ShowShadow = false;
			__BuildControl__control366(__ctrl1.DropDownButton);
			__BuildControl__control369(__ctrl1.ValidationSettings);
			__ctrl = __ctrl1;
			return __ctrl;
		}
		
		/// <summary>
		/// Recurrence type editor: paths and postfix, then 2px text spacing; there are no nested
		/// objects to configure.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private System.Web.UI.Control __BuildControl__control372(System.Web.UI.Control ctrl)
		{
			System.Web.UI.Control __ctrl;
			DevExpress.Web.ASPxScheduler.Controls.RecurrenceTypeEdit __ctrl1 = ((DevExpress.Web.ASPxScheduler.Controls.RecurrenceTypeEdit)(ctrl));
			__ctrl1.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
			__ctrl1.CssPostfix = "Aqua";
			__ctrl1.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
			{
				DevExpress.Web.ASPxScheduler.Controls.RecurrenceTypeEdit target = __ctrl1;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
				target.TextSpacing = size;
			}
			__ctrl = __ctrl1;
			return __ctrl;
		}
		
		/// <summary>
		/// Report toolbar buttons are centered both vertically and horizontally.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control375(DevExpress.XtraReports.Web.ReportToolbarButtonStyle __ctrl)
		{
			__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
			__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
		}
		
		/// <summary>
		/// Text box margins: 2px left and right, 4px of horizontal margin in total.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control377(DevExpress.Web.ASPxClasses.Margins __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Margins target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
				target.MarginLeft = size;
			}
			{
				DevExpress.Web.ASPxClasses.Margins target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
				target.MarginRight = size;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control376(DevExpress.XtraReports.Web.ReportToolbarBoxStyle __ctrl)
		{
			__BuildControl__control377(__ctrl.Margins);
		}
		
		/// <summary>
		/// Combo box margins of 3px per side. control381 sets identical label margins in a separate
		/// method, so changing one leaves the other as is.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control379(DevExpress.Web.ASPxClasses.Margins __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Margins target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Pixel);
				target.MarginLeft = size;
			}
			{
				DevExpress.Web.ASPxClasses.Margins target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Pixel);
				target.MarginRight = size;
			}
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control378(DevExpress.XtraReports.Web.ReportToolbarComboBoxStyle __ctrl)
		{
			__BuildControl__control379(__ctrl.Margins);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control381(DevExpress.Web.ASPxClasses.Margins __ctrl)
		{
			{
				DevExpress.Web.ASPxClasses.Margins target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Pixel);
				target.MarginLeft = size;
			}
			{
				DevExpress.Web.ASPxClasses.Margins target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(3, System.Web.UI.WebControls.UnitType.Pixel);
				target.MarginRight = size;
			}
		}
		
		/// <summary>
		/// Toolbar label text color RGB(44, 77, 121), followed by the 3px side margins.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control380(DevExpress.XtraReports.Web.ReportToolbarLabelStyle __ctrl)
		{
			__ctrl.ForeColor = System.Drawing.Color.FromArgb(44, 77, 121);
			__BuildControl__control381(__ctrl.Margins);
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control384(DevExpress.Web.ASPxClasses.ButtonImageSpriteProperties __ctrl)
		{
			__ctrl.HottrackedCssClass = "dxEditors_edtDropDownHover_Aqua";
			__ctrl.PressedCssClass = "dxEditors_edtDropDownPressed_Aqua";
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control383(DevExpress.Web.ASPxClasses.ButtonImageProperties __ctrl)
		{
			__BuildControl__control384(__ctrl.SpriteProperties);
		}
		
		/// <summary>
		/// The combo box button's drop-down image reuses the editor drop-down sprite classes
		/// through control383 and control384.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control382(DevExpress.XtraReports.Web.ReportToolbarComboBoxButtonStyle __ctrl)
		{
			__BuildControl__control383(__ctrl.DropDownButtonImage);
		}
		
		/// <summary>
		/// Report toolbar styles: takes the styles object directly, with no control cast.
		/// Stylesheet and postfix come first, then button, text box, combo box, label and combo box
		/// button styles.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control374(DevExpress.XtraReports.Web.ReportToolbarStyles __ctrl)
		{
			__ctrl.CssPostfix = "Aqua";
			__ctrl.CssFilePath = "~/App_Themes/Aqua/{0}/styles.css";
			__BuildControl__control375(__ctrl.ButtonStyle);
			__BuildControl__control376(__ctrl.TextBoxStyle);
			__BuildControl__control378(__ctrl.ComboBoxStyle);
			__BuildControl__control380(__ctrl.LabelStyle);
			__BuildControl__control382(__ctrl.ComboBoxButtonStyle);
		}
		
		/// <summary>
		/// Report toolbar images get only the sprite CSS path.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control385(DevExpress.XtraReports.Web.ReportToolbarImages __ctrl)
		{
			__ctrl.SpriteCssFilePath = "~/App_Themes/Aqua/{0}/sprite.css";
		}
		
		/// <summary>
		/// Solid 1px border in RGB(163, 192, 232); the three assignments do not depend on each
		/// other's order.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		private void __BuildControl__control386(DevExpress.Web.ASPxClasses.BorderWrapper __ctrl)
		{
			__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
			{
				DevExpress.Web.ASPxClasses.BorderWrapper target = __ctrl;
				System.Web.UI.WebControls.Unit size = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
				target.BorderWidth = size;
			}
			__ctrl.BorderColor = System.Drawing.Color.FromArgb(163, 192, 232);
		}
	}
}
