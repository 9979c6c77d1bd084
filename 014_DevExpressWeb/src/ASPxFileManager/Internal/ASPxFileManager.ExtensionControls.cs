/*
 * Builds the file manager's horizontal toolbar as a menu. The constructor adds a fixed set of
 * named items in order: a templated path item, then Create, Rename, Move, Delete and Refresh. The
 * item accessors look items up by those names. On each CreateControlHierarchy, visibility is set
 * from the file manager's toolbar and editing settings, and each editing button is rendered
 * disabled on the client. Images and tooltips are then assigned, and UpdateBeginGroup moves the
 * group separator to the first visible editing button. PrepareControlHierarchy applies the file
 * manager's toolbar style before the base menu prepares its items.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxFileManager.Internal;
using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxTreeView;

namespace DevExpress.Web.ASPxFileManager.Internal {
	[ToolboxItem(false)]
	public class FileManagerToolbar : ASPxMenu.ASPxMenu {
		const string PathControlID = "Path";
		FileManagerContainer owner;
		public FileManagerToolbar(FileManagerContainer owner)
			: base(owner.FileManager) {
			this.owner = owner;
			// Initialize must run before any item accessor is used, because PathItem, CreateItem
			// and the rest only find items that Initialize has added under these names.
			Initialize();
			EnableClientSideAPI = true;
			ApplyItemStyleToTemplates = true;
		}
		public FileManagerContainer Owner { get { return owner; } }
		public ASPxFileManager FileManager { get { return Owner.FileManager; } }
		public ASPxMenu.MenuItem PathItem { get { return Items.FindByName(PathControlID); } }
		public ASPxMenu.MenuItem CreateItem { get { return Items.FindByName("Create"); } }
		public ASPxMenu.MenuItem RenameItem { get { return Items.FindByName("Rename"); } }
		public ASPxMenu.MenuItem MoveItem { get { return Items.FindByName("Move"); } }
		public ASPxMenu.MenuItem DeleteItem { get { return Items.FindByName("Delete"); } }
		public ASPxMenu.MenuItem RefreshItem { get { return Items.FindByName("Refresh"); } }
		protected void Initialize() {
			Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
			RenderMode = ControlRenderMode.Lightweight;
			ShowAsToolbar = true;
			Items.Add("", PathControlID);
			// PathItem finds the item added just above; its content comes from a ToolbarPathItem
			// template bound to this toolbar and the same ID.
			PathItem.Template = new ToolbarPathItem(this, PathControlID);
			Items.Add("", "Create");
			CreateItem.BeginGroup = true;
			Items.Add("", "Rename");
			Items.Add("", "Move");
			Items.Add("", "Delete");
			Items.Add("", "Refresh");
			RefreshItem.BeginGroup = true;
		}
		protected override void CreateControlHierarchy() {
			PathItem.Visible = FileManager.SettingsToolbar.ShowPath;
			// An editing button is shown only when both its toolbar switch and the matching
			// editing permission are on; it starts with client enabling off either way.
			CreateItem.Visible = FileManager.SettingsToolbar.ShowCreateButton && FileManager.SettingsEditing.AllowCreate;
			CreateItem.ClientEnabled = false;
			RenameItem.Visible = FileManager.SettingsToolbar.ShowRenameButton && FileManager.SettingsEditing.AllowRename;
			RenameItem.ClientEnabled = false;
			MoveItem.Visible = FileManager.SettingsToolbar.ShowMoveButton && FileManager.SettingsEditing.AllowMove;
			MoveItem.ClientEnabled = false;
			DeleteItem.Visible = FileManager.SettingsToolbar.ShowDeleteButton && FileManager.SettingsEditing.AllowDelete;
			DeleteItem.ClientEnabled = false;
			// Must follow the four editing Visible assignments above, because UpdateBeginGroup
			// reads them.
			UpdateBeginGroup();
			RefreshItem.Visible = FileManager.SettingsToolbar.ShowRefreshButton;
			CreateItem.Image.Assign(FileManager.Helper.GetImage("fmCreateButton"));
			// The tooltip copies the alternate text of the image just assigned, so Assign has to
			// come first.
			CreateItem.ToolTip = CreateItem.Image.AlternateText;
			RenameItem.Image.Assign(FileManager.Helper.GetImage("fmRenameButton"));
			RenameItem.ToolTip = RenameItem.Image.AlternateText;
			MoveItem.Image.Assign(FileManager.Helper.GetImage("fmMoveButton"));
			MoveItem.ToolTip = MoveItem.Image.AlternateText;
			DeleteItem.Image.Assign(FileManager.Helper.GetImage("fmDeleteButton"));
			DeleteItem.ToolTip = DeleteItem.Image.AlternateText;
			RefreshItem.Image.Assign(FileManager.Helper.GetImage("fmRefreshButton"));
			RefreshItem.ToolTip = RefreshItem.Image.AlternateText;
			base.CreateControlHierarchy();
		}
		/// <summary>
		/// Keeps one separator before the editing group. Create's BeginGroup was set in Initialize,
		/// so if Create is visible nothing else is flagged. Otherwise each assignment in a
		/// condition sets BeginGroup on the first visible button and stops. For example, with
		/// Create and Rename hidden and Move visible, Move gets true and Delete stays false.
		/// </summary>
		protected void UpdateBeginGroup() {
			RenameItem.BeginGroup = false;
			MoveItem.BeginGroup = false;
			DeleteItem.BeginGroup = false;
			if(CreateItem.Visible)
				return;
			if(RenameItem.BeginGroup = RenameItem.Visible)
				return;
			if(MoveItem.BeginGroup = MoveItem.Visible)
				return;
			if(DeleteItem.BeginGroup = DeleteItem.Visible)
				return;
		}
		protected override void PrepareControlHierarchy() {
			FileManager.Helper.GetToolbarMenuStyle().AssignToControl(this);
			PathItem.ItemStyle.CssClass = "dxfm-path";
			base.PrepareControlHierarchy();
		}
	}
}
