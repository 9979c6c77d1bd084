// Stand-in for DevExpress ASPx v10.2: ASPxFileManager and the helpers its 014 fragments call
// (settings, action arguments, FileManagerHelper with its data part, the container and the move
// popup), and the styles and images the Aqua skin sets.
// Folders come from the disk under Settings.RootFolder; the fragments do the editing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxFileManager.Internal;
using DevExpress.Web.ASPxTreeView;
using DevExpress.Web.ASPxUploadControl;

namespace DevExpress.Web.ASPxFileManager {
	public enum FileManagerCommandId { GetFileList, Refresh, DeleteFile, DeleteFolder, RenameFile, RenameFolder, MoveQuery, MoveFile, MoveFolder, CreateQuery, Create }
	public enum FileManagerAllowedFolder { Any, UploadFolder, SpecificOnly }
	public enum FileManagerEditErrors { None, IO, FileNotFound, FolderNotFound, NoAccess, TypeNewName, Cancelled, InvalidSymbols, WrongExtension, UsedByAnotherProcess, AlreadyExists, Other }

	public class FileManagerSettingsEditing : FileManagerSettingsBase {
		public FileManagerSettingsEditing(IPropertiesOwner owner) : base(owner) { }
		public bool AllowCreate { get { return GetBoolProperty("AllowCreate", false); } set { SetBoolProperty("AllowCreate", false, value); Changed(); } }
		public bool AllowDelete { get { return GetBoolProperty("AllowDelete", false); } set { SetBoolProperty("AllowDelete", false, value); Changed(); } }
		public bool AllowMove { get { return GetBoolProperty("AllowMove", false); } set { SetBoolProperty("AllowMove", false, value); Changed(); } }
		public bool AllowRename { get { return GetBoolProperty("AllowRename", false); } set { SetBoolProperty("AllowRename", false, value); Changed(); } }
	}
	public class FileManagerSettingsToolbar : FileManagerSettingsBase {
		public FileManagerSettingsToolbar(IPropertiesOwner owner) : base(owner) { }
		public bool ShowPath { get { return GetBoolProperty("ShowPath", true); } set { SetBoolProperty("ShowPath", true, value); Changed(); } }
		public bool ShowCreateButton { get { return GetBoolProperty("ShowCreateButton", true); } set { SetBoolProperty("ShowCreateButton", true, value); Changed(); } }
		public bool ShowRenameButton { get { return GetBoolProperty("ShowRenameButton", true); } set { SetBoolProperty("ShowRenameButton", true, value); Changed(); } }
		public bool ShowMoveButton { get { return GetBoolProperty("ShowMoveButton", true); } set { SetBoolProperty("ShowMoveButton", true, value); Changed(); } }
		public bool ShowDeleteButton { get { return GetBoolProperty("ShowDeleteButton", true); } set { SetBoolProperty("ShowDeleteButton", true, value); Changed(); } }
		public bool ShowRefreshButton { get { return GetBoolProperty("ShowRefreshButton", true); } set { SetBoolProperty("ShowRefreshButton", true, value); Changed(); } }
	}
	public class FileManagerSettingsUpload : FileManagerSettingsBase {
		public FileManagerSettingsUpload(IPropertiesOwner owner) : base(owner) { }
		public bool Enabled { get { return GetBoolProperty("Enabled", true); } set { SetBoolProperty("Enabled", true, value); Changed(); } }
		public FileManagerAllowedFolder AllowedFolder { get { return (FileManagerAllowedFolder)GetEnumProperty("AllowedFolder", FileManagerAllowedFolder.Any); } set { SetEnumProperty("AllowedFolder", FileManagerAllowedFolder.Any, value); Changed(); } }
		public string AllowedFolderPath { get { return GetStringProperty("AllowedFolderPath", ""); } set { SetStringProperty("AllowedFolderPath", "", value); Changed(); } }
	}

	public class FileManagerActionEventArgsBase : EventArgs {
		public bool Cancel { get; set; }
		public string ErrorText { get; set; }
	}

	public abstract class FileManagerItemStyleBase : AppearanceStyle {
		Margins margins;
		FileManagerItemStateStyle selectionActive, selectionInactive;
		public Margins Margins { get { return margins ?? (margins = new Margins()); } }
		public FileManagerItemStateStyle SelectionActiveStyle { get { return selectionActive ?? (selectionActive = CreateSelectionActiveStyle()); } }
		public FileManagerItemStateStyle SelectionInactiveStyle { get { return selectionInactive ?? (selectionInactive = CreateSelectionInactiveStyle()); } }
		protected virtual FileManagerItemStateStyle CreateSelectionActiveStyle() { return new FileManagerItemStateStyle(); }
		protected virtual FileManagerItemStateStyle CreateSelectionInactiveStyle() { return new FileManagerItemStateStyle(); }
	}
	public class FileManagerStyles : StylesBase {
		public FileManagerFileStyle File { get { return GetStyle<FileManagerFileStyle>("File"); } }
		public FileManagerFolderStyle Folder { get { return GetStyle<FileManagerFolderStyle>("Folder"); } }
		public FileManagerFolderContainerStyle FolderContainer { get { return GetStyle<FileManagerFolderContainerStyle>("FolderContainer"); } }
		public FileManagerToolbarStyle Toolbar { get { return GetStyle<FileManagerToolbarStyle>("Toolbar"); } }
		public AppearanceStyle Control { get { return GetStyle("Control"); } }
	}
	public class FileManagerImages : ImagesBase {
		public FileManagerImages(ISkinOwner owner) : base(owner) { }
		internal ImageProperties Get(string name) { return GetImage(name); }
	}

	/// <summary>
	/// Browses and edits the folders under Settings.RootFolder: a folder tree, a toolbar and the
	/// files of the selected folder.
	/// </summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxFileManager : ASPxWebControl {
		FileManagerSettings settings;
		FileManagerSettingsEditing settingsEditing;
		FileManagerSettingsToolbar settingsToolbar;
		FileManagerSettingsUpload settingsUpload;
		FileManagerSettingsFolders settingsFolders;
		FileManagerHelper helper;
		FileManagerFolders folders, moveFolders;
		FileManagerStyles styles;
		FileManagerImages images;

		[PersistenceMode(PersistenceMode.InnerProperty)] public FileManagerSettings Settings { get { return settings ?? (settings = new FileManagerSettings(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FileManagerSettingsEditing SettingsEditing { get { return settingsEditing ?? (settingsEditing = new FileManagerSettingsEditing(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FileManagerSettingsToolbar SettingsToolbar { get { return settingsToolbar ?? (settingsToolbar = new FileManagerSettingsToolbar(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FileManagerSettingsUpload SettingsUpload { get { return settingsUpload ?? (settingsUpload = new FileManagerSettingsUpload(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FileManagerSettingsFolders SettingsFolders { get { return settingsFolders ?? (settingsFolders = new FileManagerSettingsFolders(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FileManagerStyles Styles { get { return styles ?? (styles = new FileManagerStyles()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FileManagerImages Images { get { return images ?? (images = new FileManagerImages(this)); } }
		public bool EnableCallBacks { get { return GetBoolProperty("EnableCallBacks", false); } set { SetBoolProperty("EnableCallBacks", false, value); } }
		protected internal FileManagerHelper Helper { get { return helper ?? (helper = new FileManagerHelper(this)); } }
		protected internal FileManagerFolders Folders {
			get {
				if(folders == null) {
					folders = new FileManagerFolders(this);
					folders.ID = "Folders";
					Helper.Data.CreateFolders(folders);
					Helper.Data.SelectNode(folders, Helper.Data.GetAbsoluteName(Settings.InitialFolder));
				}
				return folders;
			}
		}
		protected internal FileManagerFolders MoveFolders {
			get {
				if(moveFolders == null) { moveFolders = new FileManagerFolders(this); moveFolders.ID = "MoveFolders"; moveFolders.Visible = false; }
				return moveFolders;
			}
		}
		/// <summary>Full path of the root folder.</summary>
		protected internal string FolderPath {
			get {
				string root = Settings.RootFolder;
				if(string.IsNullOrEmpty(root)) return "";
				string path = (root.StartsWith("~") || root.StartsWith("/")) && HttpContext.Current != null ? HttpContext.Current.Server.MapPath(root) : Path.GetFullPath(root);
				return path.TrimEnd('/', '\\');
			}
		}
		/// <summary>Full path of the selected folder.</summary>
		protected internal string CurrentFolder {
			get { TreeViewNode node = Folders.SelectedNode; return Helper.Data.GetAbsoluteName(node == null ? "" : node.Name); }
		}
		protected internal string ThumbnailsFolderPath {
			get {
				string f = Settings.ThumbnailFolder;
				if(string.IsNullOrEmpty(f)) return "";
				return (f.StartsWith("~") || f.StartsWith("/")) && HttpContext.Current != null ? HttpContext.Current.Server.MapPath(f) : Path.GetFullPath(f);
			}
		}
		protected internal bool AllowUploadToCurrentFolder {
			get {
				if(!SettingsUpload.Enabled) return false;
				if(SettingsUpload.AllowedFolder != FileManagerAllowedFolder.SpecificOnly) return true;
				return string.Equals(Helper.Data.GetAbsoluteName(SettingsUpload.AllowedFolderPath), CurrentFolder, StringComparison.OrdinalIgnoreCase);
			}
		}

		// No page handles the file manager's events, so every action goes ahead with the default thumbnail.
		protected internal FileManagerActionEventArgsBase RaiseItemDeleting(FileManagerItem item) { return new FileManagerActionEventArgsBase(); }
		/// <summary>
		/// Like RaiseItemDeleting above, these raise nothing. Each returns new arguments with
		/// Cancel false and ErrorText null, so rename, move, folder creation and upload are never
		/// stopped or given an error here, and RaiseThumbnailCreate always gives an empty
		/// ImageProperties. In the library, ASPxFileManager raises its matching events at these
		/// points, and their handlers can cancel an action or supply a thumbnail.
		/// </summary>
		protected internal FileManagerActionEventArgsBase RaiseItemRenaming(string newName, FileManagerItem item) { return new FileManagerActionEventArgsBase(); }
		protected internal FileManagerActionEventArgsBase RaiseItemMoving(FileManagerFolder destination, FileManagerItem item) { return new FileManagerActionEventArgsBase(); }
		protected internal FileManagerActionEventArgsBase RaiseFolderCreating(string name, FileManagerFolder parent) { return new FileManagerActionEventArgsBase(); }
		protected internal FileManagerActionEventArgsBase RaiseFileUploading(FileManagerFile file) { return new FileManagerActionEventArgsBase(); }
		protected internal ImageProperties RaiseThumbnailCreate(FileManagerFile file) { return new ImageProperties(); }

		protected internal override string GetCssClassNamePrefix() { return "dxfm"; }
		protected override bool HasRootTag() { return false; }
		protected override void CreateControlHierarchy() { Controls.Add(new FileManagerControl(this)); }
	}
}

namespace DevExpress.Web.ASPxFileManager.Internal {
	/// <summary>Styles, images and paths the file manager's parts share.</summary>
	public class FileManagerHelper {
		readonly ASPxFileManager fileManager;
		FileManagerClientStateHelper clientState;
		FileManagerDataHelper data;
		FileManagerEditHelper edit;
		FileManagerThumbnailHelper thumbnails;
		public FileManagerHelper(ASPxFileManager fileManager) { this.fileManager = fileManager; }
		public FileManagerClientStateHelper ClientState { get { return clientState ?? (clientState = new FileManagerClientStateHelper(fileManager)); } }
		public FileManagerDataHelper Data { get { return data ?? (data = new FileManagerDataHelper(fileManager)); } }
		public FileManagerEditHelper Edit { get { return edit ?? (edit = new FileManagerEditHelper(fileManager)); } }
		public FileManagerThumbnailHelper Thumbnails { get { return thumbnails ?? (thumbnails = new FileManagerThumbnailHelper(fileManager)); } }
		public int ThumbnailSize { get { Unit u = fileManager.Settings.ThumbnailSize; return u.IsEmpty ? 48 : (int)u.Value; } }
		/// <summary>The selected folder relative to the application: "~/Root/Sub".</summary>
		public string GetCurrentRelativePath() {
			string rel = Data.GetRelativeName(fileManager.CurrentFolder).Replace('\\', '/');
			string root = fileManager.Settings.RootFolder.TrimEnd('/', '\\').Replace('\\', '/');
			return string.IsNullOrEmpty(rel) ? root : root + "/" + rel;
		}
		public AppearanceStyleBase GetRootControlStyle() { return Copy(new AppearanceStyle(), fileManager.Styles.Control); }
		public AppearanceStyleBase GetToolbarMenuStyle() { return Copy(new AppearanceStyle(), fileManager.Styles.Toolbar); }
		public AppearanceStyleBase GetFoldersTreeViewStyle() { return Copy(new AppearanceStyle(), fileManager.Styles.FolderContainer); }
		public FileManagerFileStyle GetFileStyle() { return Copy(new FileManagerFileStyle(), fileManager.Styles.File); }
		public FileManagerFileStyle GetFolderStyle() { return Copy(new FileManagerFileStyle(), fileManager.Styles.Folder); }
		public AppearanceStyleBase GetFileContentStyle() { return new AppearanceStyle(); }
		public Unit GetToolbarPathTextBoxWidth() { return fileManager.Styles.Toolbar.PathTextBoxWidth; }
		public ImageProperties GetImage(string name) {
			ImageProperties image = new ImageProperties();
			image.Assign(fileManager.Images.Get(name));
			if(string.IsNullOrEmpty(image.AlternateText)) image.AlternateText = name.StartsWith("fm") ? name.Substring(2).Replace("Button", "") : name;
			return image;
		}
		public ImageProperties GetNoThumbnailImage() { return GetImage("fmNoThumbnail"); }
		static T Copy<T>(T target, AppearanceStyleBase source) where T : AppearanceStyleBase { target.CopyFrom(source); return target; }
		/// <summary>The files of the selected folder for the client: name and thumbnail URL of each.</summary>
		public object GetClientScriptFilesList() {
			ArrayList list = new ArrayList();
			string folder = fileManager.CurrentFolder;
			if(!Directory.Exists(folder)) return list;
			foreach(FileInfo file in new DirectoryInfo(folder).GetFiles()) {
				if(!Data.ValidateExtension(file.Name)) continue;
				Hashtable item = new Hashtable();
				item["name"] = file.Name;
				item["thumbnail"] = fileManager.Helper.Thumbnails.GetThumbnailUrl(file);
				list.Add(item);
			}
			return list;
		}
		/// <summary>Thumbnails supplied by CustomThumbnail handlers, by file name.</summary>
		public object GetCustomThumbnails() {
			Hashtable result = new Hashtable();
			string folder = fileManager.CurrentFolder;
			if(!Directory.Exists(folder)) return result;
			foreach(FileInfo file in new DirectoryInfo(folder).GetFiles()) {
				string render = Thumbnails.GetCustomThumbnailRender(file);
				if(render != null) result[file.Name] = render;
			}
			return result;
		}
		/// <summary>A placeholder node for a folder being created, under the selected one.</summary>
		public TreeViewNode CreateCreateFolderNode() {
			TreeViewNode parent = fileManager.Folders.SelectedNode;
			TreeViewNodeCollection nodes = parent == null ? fileManager.Folders.Nodes : parent.Nodes;
			TreeViewNode node = new TreeViewNode("New Folder", (parent == null ? "" : parent.Name + "\\") + "New Folder");
			nodes.Add(node);
			return node;
		}
	}

	/// <summary>Folders on disk mapped to tree nodes: a node's Name is its folder's relative path.</summary>
	public class FileManagerDataHelper {
		readonly ASPxFileManager fileManager;
		public FileManagerDataHelper(ASPxFileManager fileManager) { this.fileManager = fileManager; }
		public string GetAbsoluteName(string relativeName) {
			string rel = (relativeName ?? "").Trim('/', '\\').Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar);
			if(rel.StartsWith("~")) rel = rel.Substring(1).Trim('/', '\\');
			return rel.Length == 0 ? fileManager.FolderPath : Path.Combine(fileManager.FolderPath, rel);
		}
		public string GetRelativeName(string absoluteName) {
			string root = fileManager.FolderPath;
			string full = absoluteName.TrimEnd('/', '\\');
			if(full.Length <= root.Length || !full.StartsWith(root, StringComparison.OrdinalIgnoreCase)) return "";
			return full.Substring(root.Length).Trim('/', '\\').Replace('/', '\\');
		}
		public bool ValidateExtension(string name) {
			string[] allowed = fileManager.Settings.AllowedFileExtensions;
			if(allowed == null || allowed.Length == 0) return true;
			string ext = Path.GetExtension(name);
			return Array.Exists(allowed, a => string.Equals(a, ext, StringComparison.OrdinalIgnoreCase));
		}
		public FileManagerFolder[] GetChildFolders(FileManagerFolder folder) {
			string path = GetAbsoluteName(folder.RelativeName);
			if(!Directory.Exists(path)) return new FileManagerFolder[0];
			List<FileManagerFolder> result = new List<FileManagerFolder>();
			foreach(DirectoryInfo d in new DirectoryInfo(path).GetDirectories())
				if(!IsHidden(d)) result.Add(new FileManagerFolder(fileManager, GetRelativeName(d.FullName)));
			return result.ToArray();
		}
		public FileManagerFile[] GetChildFiles(FileManagerFolder folder) {
			string path = GetAbsoluteName(folder.RelativeName);
			if(!Directory.Exists(path)) return new FileManagerFile[0];
			List<FileManagerFile> result = new List<FileManagerFile>();
			foreach(FileInfo f in new DirectoryInfo(path).GetFiles())
				if(ValidateExtension(f.Name)) result.Add(new FileManagerFile(fileManager, GetRelativeName(f.FullName)));
			return result.ToArray();
		}
		bool IsHidden(DirectoryInfo d) {
			if(!fileManager.SettingsFolders.HideAspNetFolders) return false;
			return d.Name.StartsWith("App_", StringComparison.OrdinalIgnoreCase) || d.Name.Equals("bin", StringComparison.OrdinalIgnoreCase);
		}
		/// <summary>Rebuilds the tree: the root folder node with every sub folder under it.</summary>
		public void CreateFolders(ASPxTreeView.ASPxTreeView tree) {
			tree.Nodes.Clear();
			tree.SelectedNode = null;
			if(string.IsNullOrEmpty(fileManager.FolderPath)) return;
			FileManagerFolder root = new FileManagerFolder(fileManager, "");
			TreeViewNode rootNode = new TreeViewNode(root.Name, "");
			rootNode.Expanded = true;
			tree.Nodes.Add(rootNode);
			AddChildren(rootNode, root);
		}
		void AddChildren(TreeViewNode node, FileManagerFolder folder) {
			foreach(FileManagerFolder child in GetChildFolders(folder)) {
				TreeViewNode childNode = new TreeViewNode(child.Name, child.RelativeName);
				node.Nodes.Add(childNode);
				AddChildren(childNode, child);
			}
		}
		TreeViewNode FindNode(ASPxTreeView.ASPxTreeView tree, string relativeName) {
			if(tree.Nodes.Count == 0) return null;
			if(string.IsNullOrEmpty(relativeName)) return tree.Nodes[0];
			return tree.Nodes.FindByName(relativeName);
		}
		public void SelectNode(ASPxTreeView.ASPxTreeView tree, TreeViewNode node) {
			tree.SelectedNode = node;
			for(TreeViewNode p = node == null ? null : node.Parent; p != null; p = p.Parent) p.Expanded = true;
		}
		public void SelectNode(ASPxTreeView.ASPxTreeView tree, FileManagerFolder folder) { SelectNode(tree, FindNode(tree, folder.RelativeName) ?? (tree.Nodes.Count > 0 ? tree.Nodes[0] : null)); }
		public void SelectNode(ASPxTreeView.ASPxTreeView tree, string absolutePath) { SelectNode(tree, new FileManagerFolder(fileManager, GetRelativeName(absolutePath))); }
		/// <summary>Disables the folder's node, and with includeChildren its whole branch too.</summary>
		public void DisableNode(ASPxTreeView.ASPxTreeView tree, string absolutePath, bool onlyThisNode) {
			TreeViewNode node = FindNode(tree, GetRelativeName(absolutePath));
			if(node == null) return;
			node.Enabled = false;
			if(!onlyThisNode) DisableChildren(node);
		}
		static void DisableChildren(TreeViewNode node) {
			foreach(TreeViewNode child in (IEnumerable<TreeViewNode>)node.Nodes) { child.Enabled = false; DisableChildren(child); }
		}
	}

	/// <summary>The toolbar, the folder tree and the file area of a file manager.</summary>
	public class FileManagerContainer : ASPxInternalWebControl {
		readonly FileManagerControl owner;
		public FileManagerContainer(FileManagerControl owner) { this.owner = owner; }
		public ASPxFileManager FileManager { get { return owner.FileManager; } }
		protected override void CreateControlHierarchy() {
			Controls.Add(new FileManagerToolbar(this) { ID = "Toolbar" });
			Controls.Add(FileManager.Folders);
			Controls.Add(FileManager.MoveFolders);
			Controls.Add(new FileManagerFiles(this) { ID = "Files" });
		}
	}
	/// <summary>The window that asks for the destination folder of a move.</summary>
	[ToolboxItem(false)]
	public class FileManagerMovePopup : ASPxPopupControl.ASPxPopupControl {
		public FileManagerMovePopup(ASPxFileManager fileManager) : base(fileManager) {
			HeaderText = "Select the destination folder";
			Modal = true;
		}
	}
}
