/*
 * Provides the public menu control on top of ASPxMenuBase. Root-level layout and appearance
 * options are kept in a property store with explicit defaults, and alignment is kept in the
 * control style. Per-item queries are overridden so that main-menu items take these control-level
 * values while other items fall back to the base logic. Client setup adds a vertical flag to the
 * created client object and names the client class.
 */
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxClasses.Node;
using DevExpress.Web.ASPxClasses.Data;
using DevExpress.Web.ASPxMenu.Rendering;
using DevExpress.Web.ASPxMenu.Design;
using DevExpress.Utils;

namespace DevExpress.Web.ASPxMenu {
	[ToolboxTabName("DX.10.2: Navigation & Layout")]
	[Designer(typeof(ASPxMenuDesigner))]
	[
	LicenseProvider(typeof(ASPxMenuLicenseProvider))
	]
	public class ASPxMenu : ASPxMenuBase {
		[
		Category("Client-Side"),
		DefaultValue(true), AutoFormatDisable, Localizable(false),
		Description("Gets or sets a value that specifies the initial visibility state of a web control on the client.")
		]
		public bool ClientVisible {
			// Forwards to the inherited internal flag instead of a property of its own.
			get { return ClientVisibleInternal; }
			set { ClientVisibleInternal = value; }
		}
		[
		Category("Layout"), DefaultValue(System.Web.UI.WebControls.HorizontalAlign.NotSet), AutoFormatEnable,
		Description("Gets or sets the horizontal alignment of menu items.")
		]
		public System.Web.UI.WebControls.HorizontalAlign HorizontalAlign {
			// Kept in ControlStyle rather than the property store, so it goes wherever that style
			// goes.
			get { return ControlStyle.HorizontalAlign; }
			set { ControlStyle.HorizontalAlign = value; }
		}
		[
		Category("Layout"), DefaultValue(true), AutoFormatEnable,
		Description("Gets or sets a value that specifies whether root item widths are calculated automatically, so that root items are resized (stretched or shrinked) proportionally to the menu control's width.")
		]
		public bool ItemAutoWidth {
			// The same default is passed to the getter and the setter, so true reads back when the
			// value was never set.
			get { return GetBoolProperty("ItemAutoWidth", true); }
			set { SetBoolProperty("ItemAutoWidth", true, value); }
		}
		[
		Category("Appearance"), DefaultValue(ImagePosition.Left), AutoFormatEnable,
		Description("Gets or sets a value that specifies how item images are positioned within the menu's items.")
		]
		public ImagePosition ItemImagePosition {
			get { return (ImagePosition)GetEnumProperty("ItemImagePosition", ImagePosition.Left); }
			set {
				SetEnumProperty("ItemImagePosition", ImagePosition.Left, value);
				// Changing image placement triggers a layout refresh; ItemAutoWidth and
				// ShowAsToolbar do not.
				LayoutChanged();
			}
		}
		[
		Category("Behavior"), DefaultValue(false), NotifyParentProperty(true), AutoFormatDisable,
		Description("Gets or sets a value indicating whether submenu scrolling is enabled in the menu.")
		]
		public bool EnableSubMenuScrolling {
			get { return EnableScrollingInternal; }
			set { EnableScrollingInternal = value; }
		}
		[
		Category("Appearance"), DefaultValue(false), AutoFormatEnable,
		Description("Specifies whether a menu is displayed as a toolbar.")
		]
		public bool ShowAsToolbar {
			get { return GetBoolProperty("ShowAsToolbar", false); }
			set { SetBoolProperty("ShowAsToolbar", false, value); }
		}
		[
		Category("Layout"), DefaultValue(System.Web.UI.WebControls.Orientation.Horizontal),
		Description("Gets or sets the direction in which to render the menu. "), AutoFormatDisable
		]
		public System.Web.UI.WebControls.Orientation Orientation {
			get { return (System.Web.UI.WebControls.Orientation)GetEnumProperty("Orientation", System.Web.UI.WebControls.Orientation.Horizontal); }
			set {
				SetEnumProperty("Orientation", System.Web.UI.WebControls.Orientation.Horizontal, value);
				LayoutChanged();
			}
		}
		[
		Category("Layout"), DefaultValue(System.Web.UI.WebControls.VerticalAlign.NotSet), AutoFormatEnable,
		Description("Gets or sets the vertical alignment of menu items.")
		]
		public System.Web.UI.WebControls.VerticalAlign VerticalAlign {
			get { return ControlStyle.VerticalAlign; }
			set { ControlStyle.VerticalAlign = value; }
		}
		/// <summary>
		/// Only the public constructor validates the license. The protected owner-based
		/// constructor, which FileManagerToolbar reaches through its base call, does not.
		/// </summary>
		public ASPxMenu() {
			LicenseUtils.ValidateLicense(typeof(ASPxMenu));
		}
		protected ASPxMenu(ASPxWebControl ownerControl)
			: base(ownerControl) {
		}
		protected internal override bool IsAutoWidthMode(MenuItem item) {
			// Auto width applies only when the base rule and ItemAutoWidth both allow it; turning
			// ItemAutoWidth off disables it for every item.
			return base.IsAutoWidthMode(item) && ItemAutoWidth;
		}
		protected internal override ImagePosition GetItemImagePosition(MenuItem item) {
			// Only main-menu items use the control-level ItemImagePosition; submenu items get
			// whatever the base decides.
			if(IsMainMenu(item))
				return ItemImagePosition;
			return base.GetItemImagePosition(item);
		}
		protected internal override Orientation GetOrientation(MenuItem item) {
			if(IsMainMenu(item))
				return Orientation;
			return base.GetOrientation(item);
		}
		protected internal override bool IsShowAsToolbar() {
			// ShowAsToolbar is ignored for vertical menus. For example, ShowAsToolbar true with
			// Orientation Vertical returns false.
			return ShowAsToolbar && (Orientation == Orientation.Horizontal);
		}
		protected override void GetCreateClientObjectScript(StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			// Only the vertical case adds a line to the client script; a horizontal menu emits
			// nothing extra here.
			if(Orientation == Orientation.Vertical)
				stb.Append(localVarName + ".isVertical=true;\n");
		}
		/// <summary>
		/// Names the client-side class that the generated script instantiates for this control.
		/// </summary>
		protected override string GetClientObjectClassName() { return "ASPxClientMenu"; }
	}
}
