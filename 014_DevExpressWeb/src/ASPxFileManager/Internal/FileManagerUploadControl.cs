/*
 * Adapts the upload control for use inside the file manager by blanking every per-file error text
 * and binding it to a file-manager-specific client script class.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Localization;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxHtmlEditor;
using DevExpress.Web.ASPxUploadControl;
using System.ComponentModel;
#region Runtime code
namespace DevExpress.Web.ASPxFileManager.Internal {
	[ToolboxItem(false)]
	public class FileManagerUploadControl : ASPxUploadControl.ASPxUploadControl {
		public FileManagerUploadControl(ASPxWebControl owner) : base(owner) { }
		/// <summary>
		/// Returns an empty string for any index, so the base control's per-file error messages
		/// never show.
		/// </summary>
		protected internal override string GetErrorText(int index) { return string.Empty; }
		protected override string GetClientObjectClassName() {
			return "ASPxClientFileManagerUploadControl";
		}
	}
}
#endregion
