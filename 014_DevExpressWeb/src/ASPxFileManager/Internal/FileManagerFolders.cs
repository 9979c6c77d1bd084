/*
 * Shows the file manager's folders as a selectable tree view. The constructor copies accessibility
 * and callback settings from the owning file manager. Before rendering, the helper's folder styles
 * are applied to the nodes and to the tree itself.
 */
using System.ComponentModel;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxTreeView;
using DevExpress.Web.ASPxClasses.Internal;
namespace DevExpress.Web.ASPxFileManager.Internal {
	[ToolboxItem(false)]
	public class FileManagerFolders : ASPxTreeView.ASPxTreeView {
		ASPxFileManager fileManager;
		public FileManagerFolders(ASPxFileManager fileManager) : base(fileManager) {
			this.fileManager = fileManager;
			this.EnableClientSideAPI = true;
			this.AccessibilityCompliant = FileManager.AccessibilityCompliant;
			Initialize();
		}
		public ASPxFileManager FileManager { get { return fileManager; } }
		protected void Initialize() {
			this.AllowSelectNode = true;
			// Node selection posts back only when the file manager has callbacks turned off.
			this.AutoPostBack = !FileManager.EnableCallBacks;
		}
		protected override void PrepareControlHierarchy() {
			FileManagerFileStyle folderStyle = FileManager.Helper.GetFolderStyle();
			Styles.Node.Assign(folderStyle);
			if (!folderStyle.ForeColor.IsEmpty)
				Styles.NodeText.ForeColor = folderStyle.ForeColor;
			FileManager.Helper.GetFoldersTreeViewStyle().AssignToControl(this);
			base.PrepareControlHierarchy();
		}
	}
}
