/*
 * Parses the client's JSON state string into a Hashtable, stores it, and at once selects in the
 * folder tree the folder named by its "currentPath" entry. GetSelectedFileName later reads the
 * nested "file"/"selected" entry from the same stored table, so SyncClientState has to run before
 * it.
 */
using System.Collections;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.Internal;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxUploadControl;
using System.Security;
using System.IO;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxClasses.Localization;

namespace DevExpress.Web.ASPxFileManager.Internal {
	public class FileManagerClientStateHelper {
		const string CurrentPathFieldName = "currentPath";
		const string File = "file";
		const string FileSelected = "selected";
		ASPxFileManager fileManager;
		/// <summary>
		/// Set only by SyncClientState and null until that method has run.
		/// </summary>
		Hashtable state;
		public FileManagerClientStateHelper(ASPxFileManager fileManager) {
			this.fileManager = fileManager;
		}
		public ASPxFileManager FileManager { get { return fileManager; } }
		public Hashtable State { get { return state; } }
		public void SyncClientState(string stateString) {
			state = HtmlConvertor.FromJSON<Hashtable>(stateString);
			SyncCurrentPath();
		}
		protected internal void SyncCurrentPath() {
			// When the client sent no current path, nothing is selected and the tree keeps its
			// existing selection.
			if (State.ContainsKey(CurrentPathFieldName))
				FileManager.Helper.Data.SelectNode(FileManager.Folders, new FileManagerFolder(FileManager, (string)State[CurrentPathFieldName]));
		}
		protected internal string GetSelectedFileName() {
			// Returns an empty string if the "file" entry is missing, is not a nested Hashtable,
			// or has no "selected" key.
			if (state.ContainsKey(File) && state[File] is Hashtable) {
				Hashtable fileState = (Hashtable)state[File];
				if (fileState.ContainsKey(FileSelected))
					return (string)fileState[FileSelected];
			}
			return string.Empty;
		}
	}
}
