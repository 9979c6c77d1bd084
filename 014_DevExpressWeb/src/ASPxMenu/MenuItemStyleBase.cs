/*
 * Menu item style that adds a checked-state style on top of the item appearance. The checked style
 * is created lazily: the public CheckedStyle getter always creates it. IsEmpty, CopyFrom and
 * MergeWith read the private field instead, so checking or copying a style never creates an empty
 * checked style on the source. The state-managed delegate list gets one extra entry that asks a
 * style for its checked style, with a flag saying whether to create it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxMenu.Internal;
using P = DevExpress.Web.ASPxClasses.Internal.RenderUtils.Property;
namespace DevExpress.Web.ASPxMenu {
	public class MenuItemStyleBase : AppearanceItemStyle {
		private AppearanceSelectedStyle checkedStyle;
		[Category("Styles"),
		AutoFormatEnable, NotifyParentProperty(true),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), PersistenceMode(PersistenceMode.InnerProperty),
		Description("Gets the style settings which define a menu item's appearance in the checked state.")]
		public virtual AppearanceSelectedStyle CheckedStyle {
			get { return CreateCheckedStyle(true); }
		}
		[Category("Layout"),
		DefaultValue(typeof(Unit), ""), AutoFormatEnable, NotifyParentProperty(true),
		Description("Gets or sets the amount of space between the right borders of a menu item and the pop-out image displayed at the menu level which the current style applies to.")]
		public virtual Unit PopOutImageSpacing {
			// PopOutImageSpacing and Spacing share one value, so setting either one changes both.
			get { return Spacing; }
			set { Spacing = value; }
		}
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Description("Gets or sets an item's height.")]
		public override Unit Height {
			get { return base.Height; }
			set { base.Height = value; }
		}
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Description("Gets or sets the item's width.")]
		public override Unit Width {
			get { return base.Width; }
			set { base.Width = value; }
		}
		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool IsEmpty {
			// The field is tested first because reading CheckedStyle would create the object. A
			// style whose checked style was never touched is empty whenever the base is empty.
			get { return base.IsEmpty && (checkedStyle == null || CheckedStyle.IsEmpty); }
		}
		public override void CopyFrom(System.Web.UI.WebControls.Style style) {
			// A null or empty source is ignored, so nothing is copied and no checked style is
			// created on this side.
			if(style != null && !style.IsEmpty) {
				base.CopyFrom(style);
				MenuItemStyleBase stylePropValues = style as MenuItemStyleBase;
				if(stylePropValues != null && stylePropValues.checkedStyle != null)
					CheckedStyle.CopyFrom(stylePropValues.CheckedStyle);
			}
		}
		public override void MergeWith(System.Web.UI.WebControls.Style style) {
			if(style != null && !style.IsEmpty) {
				base.MergeWith(style);
				MenuItemStyleBase stylePropValues = style as MenuItemStyleBase;
				if(stylePropValues != null && stylePropValues.checkedStyle != null)
					CheckedStyle.MergeWith(stylePropValues.CheckedStyle);
			}
		}
		public override void Reset() {
			// Clearing the field drops the checked style; the next CheckedStyle read creates a
			// fresh one.
			checkedStyle = null;
			base.Reset();
		}
		/// <summary>
		/// This field is static, so the array is built on the first call and then shared by every
		/// instance, including subclasses. Sharing it works because each delegate receives the
		/// style as an argument.
		/// </summary>
		private static GetStateManagerObject[] getObjects;
		protected override GetStateManagerObject[] GetStateManagedObjectsDelegates() {
			if(getObjects == null) {
				var delegatesList = new List<GetStateManagerObject>();
				delegatesList.AddRange(base.GetStateManagedObjectsDelegates());
				delegatesList.Add((object style, bool create) => { return ((MenuItemStyleBase)style).CreateCheckedStyle(create); });
				getObjects = delegatesList.ToArray();
			}
			return getObjects;
		}
		/// <summary>
		/// With create false, a missing checked style returns null. With create true, the virtual
		/// factory makes a new one, passes it to TrackViewState, and then returns it.
		/// </summary>
		private AppearanceSelectedStyle CreateCheckedStyle(bool create) {
			if(checkedStyle == null) {
				if(create)
					TrackViewState(checkedStyle = CreateCheckedStyle());
			}
			return checkedStyle;
		}
		protected virtual AppearanceSelectedStyle CreateCheckedStyle() {
			return new AppearanceSelectedStyle();
		}
	}
}
