/*
 * Shared base for file and folder state styles; it adds no members of its own.
 */
namespace DevExpress.Web.ASPxFileManager {
	using System.Web.UI.WebControls;
	using DevExpress.Web.ASPxClasses;
	#region FileManagerItemStateStyle
	public class FileManagerItemStateStyle : AppearanceSelectedStyle {
		public FileManagerItemStateStyle() {
		}
	}
	#endregion
}
