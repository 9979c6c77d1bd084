/*
 * State style for file items that re-exposes the base Paddings with designer attributes, so the
 * padding settings are kept as an inner element of the markup.
 */
namespace DevExpress.Web.ASPxFileManager {
	using System.ComponentModel;
	using System.Web.UI;
	using DevExpress.Web.ASPxClasses;
	#region FileManagerFileStateStyle
	public class FileManagerFileStateStyle : FileManagerItemStateStyle {
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), 
		AutoFormatEnable,
		PersistenceMode(PersistenceMode.InnerProperty), 
		NotifyParentProperty(true),
		Category("Layout"),
		Description("Gets the padding settings of files.")]
		public virtual new ASPxClasses.Paddings Paddings { 
			get { return base.Paddings; }
		}
	}
	#endregion
}
