/*
 * Folder item state style; it adds nothing to its base.
 */
namespace DevExpress.Web.ASPxFileManager {
	#region FileManagerFolderStateStyle
	public class FileManagerFolderStateStyle : FileManagerItemStateStyle {
	}
	#endregion
}
