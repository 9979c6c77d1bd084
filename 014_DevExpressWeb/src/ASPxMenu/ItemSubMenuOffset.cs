/*
 * Stores six integer offsets for placing a submenu next to its parent item, with separate X/Y
 * pairs for the first item, the last item, and any other item at a menu level. Each property is
 * read and written through the inherited GetIntProperty and SetIntProperty under its own string
 * key, with 0 as the default. Assign copies all six values from another instance, then defers to
 * the base class. ToString summarizes only the middle-item pair.
 */
namespace DevExpress.Web.ASPxMenu {
	using System.ComponentModel;
	using DevExpress.Web.ASPxClasses;
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ItemSubMenuOffset : PropertiesBase {
		[NotifyParentProperty(true), AutoFormatEnable, DefaultValue(0),
		Description("Gets or sets the horizontal offset of a submenu relative to its parent menu item which is the first item at its menu level.")]
		public int FirstItemX {
			// The getter and setter must use the same key string, and the default passed here
			// should stay equal to the DefaultValue attribute.
			get { return GetIntProperty("FirstItemX", 0); }
			set { SetIntProperty("FirstItemX", 0, value); }
		}
		[NotifyParentProperty(true), AutoFormatEnable, DefaultValue(0),
		Description("Gets or sets the vertical offset of a submenu relative to its parent menu item which is the first item at its menu level.")]
		public int FirstItemY {
			get { return GetIntProperty("FirstItemY", 0); }
			set { SetIntProperty("FirstItemY", 0, value); }
		}
		[NotifyParentProperty(true), AutoFormatEnable, DefaultValue(0),
		Description("Gets or sets the horizontal offset of a submenu relative to its parent menu item which is the last item at its menu level.")]
		public int LastItemX {
			get { return GetIntProperty("LastItemX", 0); }
			set { SetIntProperty("LastItemX", 0, value); }
		}
		[NotifyParentProperty(true), AutoFormatEnable, DefaultValue(0),
		Description("Gets or sets the vertical offset of a submenu relative to its parent menu item which is the last item at its menu level.")]
		public int LastItemY {
			get { return GetIntProperty("LastItemY", 0); }
			set { SetIntProperty("LastItemY", 0, value); }
		}
		[NotifyParentProperty(true), AutoFormatEnable, DefaultValue(0),
		Description("Gets or sets the horizontal offset of a submenu relative to its parent menu item which is neither the first nor the last item at its menu level.")]
		public int X {
			get { return GetIntProperty("X", 0); }
			set { SetIntProperty("X", 0, value); }
		}
		[NotifyParentProperty(true), AutoFormatEnable, DefaultValue(0),
		Description("Gets or sets the vertical offset of a submenu relative to its parent menu item which is neither the first nor the last item at its menu level.")]
		public int Y {
			get { return GetIntProperty("Y", 0); }
			set { SetIntProperty("Y", 0, value); }
		}
		public override void Assign(PropertiesBase source) {
			// If source is null or a different PropertiesBase type, the cast yields null, so no
			// offsets are copied and only base.Assign runs.
			ItemSubMenuOffset resource = source as ItemSubMenuOffset;
			if(resource != null) {
				FirstItemX = resource.FirstItemX;
				FirstItemY = resource.FirstItemY;
				LastItemX = resource.LastItemX;
				LastItemY = resource.LastItemY;
				X = resource.X;
				Y = resource.Y;
			}
			base.Assign(source);
		}
		public override string ToString() {
			// The first-item and last-item offsets never appear here: X=5, Y=0 gives "5, 0", while
			// X=Y=0 gives "" even if FirstItemX is 10.
			if((X != 0) || (Y != 0))
				return X.ToString() + ", " + Y.ToString();
			else
				return "";
		}
	}
}
