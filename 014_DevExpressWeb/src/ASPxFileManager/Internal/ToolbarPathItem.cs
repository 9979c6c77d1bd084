/*
 * Builds the file manager toolbar's read-only path box: a localized label plus a text box. It also
 * acts as its own template, adding itself to whatever container instantiates it. The path text and
 * width come from the owning toolbar's file manager when the hierarchy is created. The font is
 * copied in the later prepare step, which relies on the text box already existing.
 */
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxClasses.Localization;
using DevExpress.Web.ASPxFileManager.Internal;

namespace DevExpress.Web.ASPxFileManager.Internal {
	[ToolboxItem(false)]
	public class ToolbarPathItem : ASPxWebControl, ITemplate {

		#region Constants
		private const string InputID = "I";
		#endregion
		TextBox tbPath;

		#region Properties
		protected TextBox TbPath {
			get { return tbPath; }
		}

		FileManagerToolbar toolbar;

		protected FileManagerToolbar Toolbar {
			get { return toolbar; }
		}
		#endregion

		public ToolbarPathItem(ASPxWebControl owner, string id)
			: base(owner) {
			// The cast throws InvalidCastException if the owner is not a FileManagerToolbar.
			this.toolbar = (FileManagerToolbar)owner;
			this.ID = id;
		}


		protected override void CreateControlHierarchy() {
			base.CreateControlHierarchy();
			Label label = new Label();
			label.Text = ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_Path) + " ";
			// Matches the text box ID set below, so the label is rendered as a label for that
			// input.
			label.AssociatedControlID = InputID;
			Controls.Add(label);
			tbPath = new TextBox();
			TbPath.ID = InputID;
			TbPath.ReadOnly = true;
			if(DesignMode)
				TbPath.Text = "Folder path will be displayed here";
			else
				TbPath.Text = Toolbar.FileManager.Settings.UseAppRelativePath ? Toolbar.FileManager.Helper.GetCurrentRelativePath() : string.Empty;
			TbPath.Width = Toolbar.FileManager.Helper.GetToolbarPathTextBoxWidth();
			Controls.Add(TbPath);
		}

		protected override void PrepareControlHierarchy() {
			base.PrepareControlHierarchy();
			TbPath.Font.CopyFrom(Toolbar.FileManager.Font);
		}
		protected override void ClearControlFields() {
			base.ClearControlFields();
			// Dropping the reference makes the next hierarchy build create a fresh text box
			// instead of reusing a stale one.
			tbPath = null;
		}

		#region ITemplate Members

		/// <summary>
		/// Adds this control itself as the template content, so each instantiation reparents the
		/// same instance.
		/// </summary>
		public void InstantiateIn(Control container) {
			container.Controls.Add(this);
		}

		#endregion
	}
}
