/*
 * Builds the file manager's root div. CreateControlHierarchy adds the main container, a rename
 * text box when renaming is allowed, and, outside design mode, a move popup.
 * PrepareControlHierarchy later sizes and styles these controls, and ClearControlFields drops the
 * references.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxFileManager.Internal {
	public class FileManagerControl : ASPxInternalWebControl {
		/// <summary>
		/// Pixel height used whenever Height is empty.
		/// </summary>
		const int DefaultHeight = 500;
		const string SplitterID = "Splitter";
		const string RenameInputID = "RFI";
		const string MovePopupID = "MovePopup";
		const string MovePopupShownEventHandler = "ASPxClientFileManager.OnMovePopupShown";
		const string MovePopupClosingEventHandler = "ASPxClientFileManager.OnMovePopupClosing";

		ASPxFileManager fileManager;
		FileManagerContainer container;
		TextBox tbRename;
		FileManagerMovePopup movePopup;
		public FileManagerControl(ASPxFileManager fileManager) {
			this.fileManager = fileManager;
		}
		public ASPxFileManager FileManager { get { return fileManager; } }
		public FileManagerContainer Container { get { return container; } }
		public TextBox TbRename { get { return tbRename; } }
		public FileManagerMovePopup MovePopup { get { return movePopup; } }

		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		protected override bool HasRootTag() { return true; }
		protected override void CreateControlHierarchy() {
			base.CreateControlHierarchy();
			container = new FileManagerContainer(this);
			Controls.Add(Container);
			// TbRename exists only under AllowRename. PrepareControlHierarchy tests the same
			// setting before using it, so the two checks must stay in step.
			if(FileManager.SettingsEditing.AllowRename) {
				tbRename = new TextBox();
				TbRename.ID = RenameInputID;
				Controls.Add(TbRename);
			}
			if(!FileManager.DesignMode)
				CreateMovePopup();
		}
		void CreateMovePopup() {
			movePopup = new FileManagerMovePopup(FileManager);
			MovePopup.ID = MovePopupID;
			MovePopup.EnableViewState = false;
			MovePopup.ClientSideEvents.Closing = MovePopupClosingEventHandler;
			MovePopup.ClientSideEvents.Shown = MovePopupShownEventHandler;
			// The popup is always created outside design mode but is hidden when moving isn't
			// allowed.
			MovePopup.Visible = FileManager.SettingsEditing.AllowMove;
			Controls.Add(movePopup);
		}
		protected override void PrepareControlHierarchy() {
			RenderUtils.AssignAttributes(FileManager, this);
			Width = GetWidth();
			Height = GetHeight();
			// The popup gets half the height in the same unit. The default 500px gives 250px, and
			// 80% gives 40%.
			if(MovePopup != null)
				MovePopup.Height = new Unit(Height.Value / 2, Height.Type);
			FileManager.Helper.GetRootControlStyle().AssignToControl(this);
			if(FileManager.SettingsEditing.AllowRename) {
				TbRename.CssClass = "dxfm-rInput";
				TbRename.Font.CopyFrom(FileManager.Font);
				// The rename box is rendered with display:none.
				RenderUtils.SetStyleStringAttribute(TbRename, "display", "none");
			}
		}
		protected override void ClearControlFields() {
			container = null;
			tbRename = null;
			movePopup = null;
		}
		protected internal Unit GetHeight() {
			return Height.IsEmpty ? Unit.Pixel(DefaultHeight) : Height;
		}
		/// <summary>
		/// An empty Width becomes 100%.
		/// </summary>
		protected internal Unit GetWidth() {
			return Width.IsEmpty ? Unit.Percentage(100) : Width;
		}
	}
}
