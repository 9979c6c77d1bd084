/*
 * Renders the file pane of the file manager. At runtime only the base hierarchy is built. In the
 * designer it adds four placeholder file tiles, styled through the owning file manager's helper.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
namespace DevExpress.Web.ASPxFileManager.Internal {
	public class FileManagerFiles : ASPxInternalWebControl {
		FileManagerContainer owner;
		public FileManagerFiles(FileManagerContainer owner) : base() {
			this.owner = owner;
		}
		public FileManagerContainer Owner { get { return owner; } }
		public ASPxFileManager FileManager { get { return Owner.FileManager; } }
		protected override void CreateControlHierarchy() {
			base.CreateControlHierarchy();
			if(DesignMode)
				CreateDesignModeFiles();
		}
		protected void CreateDesignModeFiles() {
			// Each pass nests a styled outer div, a content div, the no-thumbnail image, a line
			// break and a caption, so i = 0 yields File_0.ext.
			for(int i = 0; i < 4; i++) {
				WebControl container = RenderUtils.CreateDiv();
				this.FileManager.Helper.GetFileStyle().AssignToControl(container);
				Controls.Add(container);
				WebControl content = RenderUtils.CreateDiv();
				this.FileManager.Helper.GetFileContentStyle().AssignToControl(content);
				container.Controls.Add(content);
				Image image = RenderUtils.CreateImage();
				this.FileManager.Helper.GetNoThumbnailImage().AssignToControl(image, DesignMode);
				content.Controls.Add(image);
				content.Controls.Add(RenderUtils.CreateBr());
				content.Controls.Add(new LiteralControl("File_" + i.ToString() + ".ext"));
			}
		}
	}
}
