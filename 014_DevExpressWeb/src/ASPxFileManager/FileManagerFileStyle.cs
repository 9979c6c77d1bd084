/*
 * Appearance of file items: the width and height of the hover area, the outer margins, and three
 * state styles for hover, active selection and inactive selection. The constructor gives every
 * instance a width of 100 pixels, and the Width DefaultValue names the same constant, so the
 * designer treats 100px as the unchanged value. The state style getters cast what the base returns
 * to FileManagerFileStateStyle. The casts hold because the three factory overrides at the end
 * return that type.
 */
namespace DevExpress.Web.ASPxFileManager {
	using System.ComponentModel;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using DevExpress.Web.ASPxClasses;
	#region FileManagerFileStyle
	public class FileManagerFileStyle : FileManagerItemStyleBase {
		/// <summary>
		/// Unit.Parse turns this into 100 pixels, and it is also the Width DefaultValue. The two
		/// uses must stay identical, or the designer will write out a width the user never set.
		/// </summary>
		const string DefaultWidth = "100px";
		public FileManagerFileStyle()
			: base() {
			Width = Unit.Parse(DefaultWidth);
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), AutoFormatEnable,
		Category("Layout"),
		Description("Gets the outer margin of files."),
		NotifyParentProperty(true),
		PersistenceMode(PersistenceMode.InnerProperty)]
		public virtual new ASPxClasses.Margins Margins {
			get { return base.Margins; }
		}
		[DefaultValue(typeof(Unit), DefaultWidth),
		NotifyParentProperty(true),
		Description("Gets or sets a width of the file's hover area."),
		Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Category("Layout")]
		public override Unit Width {
			get { return base.Width; }
			set { base.Width = value; }
		}

		[DefaultValue(typeof(Unit), ""),
		Category("Layout"),
		Description("Gets or sets the height of the file's hover area."),
		Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		NotifyParentProperty(true)]
		public override Unit Height {
			get { return base.Height; }
			set { base.Height = value; }
		}
		[Category("Styles"), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty),
		AutoFormatEnable, DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Description("Gets the style settings which define the appearance of files when the mouse pointer is hovering over them.")]
		public virtual new FileManagerFileStateStyle HoverStyle { 
			// The cast throws InvalidCastException if the base holds a hover style of another
			// type. CreateHoverStyle below makes it a FileManagerFileStateStyle.
			get { return (FileManagerFileStateStyle)base.HoverStyle; }
		}
		[Category("Styles"), PersistenceMode(PersistenceMode.InnerProperty), 
		AutoFormatEnable, DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		Description("Gets the style settings that define the appearance of a selected file in the active state.")]
		public virtual new FileManagerFileStateStyle SelectionActiveStyle {
			get { return (FileManagerFileStateStyle)base.SelectionActiveStyle; }
		}
		[Category("Styles"), PersistenceMode(PersistenceMode.InnerProperty), 
		AutoFormatEnable, DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		Description("Gets the style settings that define the appearance of a selected file in the inactive state.")]
		public virtual new FileManagerFileStateStyle SelectionInactiveStyle {
			get { return (FileManagerFileStateStyle)base.SelectionInactiveStyle; }
		}
		/// <summary>
		/// Every factory here returns FileManagerFileStateStyle, the type the three state style
		/// getters above cast to.
		/// </summary>
		protected override ASPxClasses.AppearanceSelectedStyle CreateHoverStyle() {
			return new FileManagerFileStateStyle();
		}
		protected override FileManagerItemStateStyle CreateSelectionActiveStyle() {
			return new FileManagerFileStateStyle();
		}
		protected override FileManagerItemStateStyle CreateSelectionInactiveStyle() {
			return new FileManagerFileStateStyle();
		}
	}
	#endregion
}
