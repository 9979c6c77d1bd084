/*
 * Appearance of folder items, with three state styles for hover, active selection and inactive
 * selection. Each state style getter casts the base object to FileManagerFolderStateStyle, and the
 * factory overrides at the end return that type so the casts hold. Unlike the file style, this one
 * sets no default width.
 */
namespace DevExpress.Web.ASPxFileManager {
	using System.ComponentModel;
	using System.Web.UI;
	using DevExpress.Web.ASPxClasses;
	#region FileManagerFolderStyle
	public class FileManagerFolderStyle : FileManagerItemStyleBase {		 
		public FileManagerFolderStyle()
			: base() {
		}
		[Category("Styles"), PersistenceMode(PersistenceMode.InnerProperty), 
		AutoFormatEnable, DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		Description("Gets the style settings which define the appearance of folders when the mouse pointer is hovering over them.")]
		public virtual new FileManagerFolderStateStyle HoverStyle {
			get { return (FileManagerFolderStateStyle)base.HoverStyle; }
		}
		[Category("Styles"), PersistenceMode(PersistenceMode.InnerProperty), 
		AutoFormatEnable, DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		Description("Gets the style settings that define the appearance of a selected folder in the active state.")]
		public virtual new FileManagerFolderStateStyle SelectionActiveStyle {
			get { return (FileManagerFolderStateStyle)base.SelectionActiveStyle; }
		}
		[Category("Styles"), PersistenceMode(PersistenceMode.InnerProperty), 
		AutoFormatEnable, DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		NotifyParentProperty(true),
		Description("Gets the style settings that define the appearance of a selected folder in the inactive state.")]
		public virtual new FileManagerFolderStateStyle SelectionInactiveStyle {
			get { return (FileManagerFolderStateStyle)base.SelectionInactiveStyle; }
		}
		/// <summary>
		/// Each factory must keep returning FileManagerFolderStateStyle: the matching getter above
		/// casts to that type and would throw InvalidCastException for any other.
		/// </summary>
		protected override ASPxClasses.AppearanceSelectedStyle CreateHoverStyle() {
			return new FileManagerFolderStateStyle();
		}
		protected override FileManagerItemStateStyle CreateSelectionActiveStyle() {
			return new FileManagerFolderStateStyle();
		}
		protected override FileManagerItemStateStyle CreateSelectionInactiveStyle() {
			return new FileManagerFolderStateStyle();
		}
	}
	#endregion
}
