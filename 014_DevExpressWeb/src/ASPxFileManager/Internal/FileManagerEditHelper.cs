/*
 * Carries out the file manager's disk edits: delete, rename, move, folder creation and upload, all
 * relative to the control's current folder. Each operation follows the same steps. It raises the
 * matching cancellable event, checks that every affected path stays under the root FolderPath
 * (and, where a name is given, that it is valid), and only then touches the disk, removing the
 * cached thumbnail once the change succeeds. Failures are not thrown. The method returns false and
 * records a FileManagerEditErrors value in LastError, which GetErrorText turns into a localized
 * message. Exceptions from the disk calls are caught and mapped by SetError.
 */
using System;
using System.Data;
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
using System.Runtime.InteropServices;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxClasses.Localization;

namespace DevExpress.Web.ASPxFileManager.Internal {
	public class FileManagerEditHelper {
		ASPxFileManager fileManager;
		/// <summary>
		/// Written only when an operation fails, so after a success it still holds whatever error
		/// came before.
		/// </summary>
		FileManagerEditErrors lastError;
		protected internal FileManagerEditErrors LastError {
			get { return lastError; }
			set { lastError = value; }
		}
		/// <summary>
		/// The message supplied by an event handler, shown for Cancelled errors; only
		/// ValidateEventArgs sets it.
		/// </summary>
		string customErrorText;
		protected string CustomErrorText {
			get { return customErrorText; }
			set { customErrorText = value; }
		}
		public FileManagerEditHelper(ASPxFileManager fileManager) {
			this.fileManager = fileManager;
		}
		ASPxFileManager FileManager { get { return fileManager; } }
		#region delete methods
		public bool DeleteFile(string fileName) {
			// fileName is joined to the current folder as given. ValidateRootFolder below rejects
			// a name such as "..\x.txt" if its full path resolves outside the root.
			string filePath = Path.Combine(FileManager.CurrentFolder, fileName);
			FileManagerActionEventArgsBase ea = FileManager.RaiseItemDeleting(new FileManagerFile(FileManager, FileManager.Helper.Data.GetRelativeName(filePath)));
			// The event is raised before any check, so a handler that cancels stops the operation
			// before the disk is touched.
			if (!ValidateEventArgs(ea) || !ValidateRootFolder(filePath))
				return false;
			try {
				File.Delete(filePath);
				// The thumbnail is removed only after the delete succeeds; if File.Delete throws,
				// the cached thumbnail stays.
				FileManager.Helper.Thumbnails.TryRemoveFileThumbnail(new FileInfo(filePath));
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		public bool DeleteFolder() {
			FileManagerActionEventArgsBase ea = FileManager.RaiseItemDeleting(new FileManagerFolder(FileManager, 
				FileManager.Helper.Data.GetRelativeName(FileManager.CurrentFolder)));
			if (!ValidateEventArgs(ea) || !ValidateRootFolder(FileManager.CurrentFolder))
				return false;
			try {
				// The current folder is the item being deleted, and the recursive flag also
				// removes everything inside it.
				Directory.Delete(FileManager.CurrentFolder, true);
				FileManager.Helper.Thumbnails.TryRemoveFolderThumbnail(new DirectoryInfo(FileManager.CurrentFolder));
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		#endregion
		#region rename methods
		public bool RenameFile(string oldName, string newName) {
			// Checked before the event, so an empty or illegal name fails without raising
			// ItemRenaming.
			if (!ValidateName(newName))
				return false;
			// Trimming slashes stops a name like "/a.txt" from being a rooted path, which
			// Path.Combine would return unchanged, ignoring the current folder.
			string oldPath = Path.Combine(FileManager.CurrentFolder, oldName.Trim(new char[] { '/', '\\' }));
			FileManagerActionEventArgsBase ea = FileManager.RaiseItemRenaming(newName, new FileManagerFile(FileManager, 
				FileManager.Helper.Data.GetRelativeName(oldPath)));
			// Source and destination must both stay under the root. File renames also require an
			// extension the data helper accepts, a check that folder renames do not make.
			if (!ValidateEventArgs(ea) || (!ValidateRootFolder(oldPath, Path.Combine(FileManager.CurrentFolder, newName)) 
				|| !ValidateName(newName) || !ValidateExtension(newName)))
				return false;
			try {
				File.Move(oldPath, Path.Combine(FileManager.CurrentFolder, newName));
				// The thumbnail cache is keyed by the old path, so it is cleared under that path
				// once the move has happened.
				FileManager.Helper.Thumbnails.TryRemoveFileThumbnail(new FileInfo(oldPath));
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		public bool RenameFolder(string newName, out string newPath) {
			DirectoryInfo directoryInfo = new DirectoryInfo(FileManager.CurrentFolder);
			// The folder is renamed in place under its parent. An invalid name gives an empty
			// newPath, and the next check returns false with LastError already set by
			// ValidateName.
			newPath = ValidateName(newName) ? Path.Combine(directoryInfo.Parent.FullName, newName) : string.Empty;
			if (string.IsNullOrEmpty(newPath))
				return false;
			FileManagerActionEventArgsBase ea = FileManager.RaiseItemRenaming(newName, new FileManagerFolder(FileManager, 
				FileManager.Helper.Data.GetRelativeName(directoryInfo.FullName)));
			if (!ValidateEventArgs(ea) || (!ValidateRootFolder(directoryInfo.FullName, newPath) || !ValidateName(newName)))
				return false;
			// Renaming the root folder itself is refused; the test is an exact, case-sensitive
			// string match against FolderPath.
			if (directoryInfo.FullName == FileManager.FolderPath) {
				LastError = FileManagerEditErrors.Other;
				return false;
			}
			try {
				Directory.Move(directoryInfo.FullName, newPath);
				FileManager.Helper.Thumbnails.TryRemoveFolderThumbnail(new DirectoryInfo(directoryInfo.FullName));
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		#endregion
		#region move methods
		public bool MoveFile(string fileName, string targetPath) {
			string currentFilePath = Path.Combine(FileManager.CurrentFolder, fileName);
			FileManagerActionEventArgsBase ea = FileManager.RaiseItemMoving(new FileManagerFolder(FileManager, 
				FileManager.Helper.Data.GetRelativeName(targetPath)), new FileManagerFile(FileManager, FileManager.Helper.Data.GetRelativeName(currentFilePath)));
			if (!ValidateEventArgs(ea) || !ValidateRootFolder(currentFilePath, Path.Combine(targetPath, fileName)))
				return false;
			try {
				File.Move(currentFilePath, Path.Combine(targetPath, fileName));
				FileManager.Helper.Thumbnails.TryRemoveFileThumbnail(new FileInfo(currentFilePath));
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		public bool MoveFolder(string targetPath, out string folderPath) {
			// The folder keeps its own name under the target: moving C:\Root\A to C:\Root\B gives
			// C:\Root\B\A. folderPath is set even when the method then returns false.
			folderPath = Path.Combine(targetPath, new DirectoryInfo(FileManager.CurrentFolder).Name);
			FileManagerActionEventArgsBase ea = FileManager.RaiseItemMoving(new FileManagerFolder(FileManager, 
				FileManager.Helper.Data.GetRelativeName(targetPath)), new FileManagerFolder(FileManager, FileManager.Helper.Data.GetRelativeName(FileManager.CurrentFolder)));
			if (!ValidateEventArgs(ea) || !ValidateRootFolder(FileManager.CurrentFolder, folderPath))
				return false;
			try {
				Directory.Move(FileManager.CurrentFolder, folderPath);
				FileManager.Helper.Thumbnails.TryRemoveFolderThumbnail(new DirectoryInfo(FileManager.CurrentFolder));
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		#endregion
		#region create
		public bool CreateFolder(string path, string name, out string resultPath) {
			// As in RenameFolder, an invalid name returns false at once with an empty resultPath.
			resultPath = ValidateName(name) ? Path.Combine(path, name) : string.Empty;
			if (string.IsNullOrEmpty(resultPath))
				return false;
			FileManagerActionEventArgsBase ea = FileManager.RaiseFolderCreating(name, new FileManagerFolder(FileManager, FileManager.Helper.Data.GetRelativeName(path)));
			if (!ValidateEventArgs(ea) || (!ValidateRootFolder(resultPath) || !ValidateName(name)))
				return false;
			try {
				// Directory.CreateDirectory does not fail on a folder that already exists, so
				// creating a duplicate name returns true.
				Directory.CreateDirectory(resultPath);
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		public bool UploadFile(UploadedFile file) {
			// With SpecificOnly the file goes to the configured folder, passed through
			// GetAbsoluteName, whatever folder the user is browsing. Otherwise it goes to the
			// current folder.
			string folderName = FileManager.SettingsUpload.AllowedFolder == FileManagerAllowedFolder.SpecificOnly ? FileManager.Helper.Data.GetAbsoluteName(FileManager.SettingsUpload.AllowedFolderPath) : FileManager.CurrentFolder;
			FileManagerActionEventArgsBase ea = FileManager.RaiseFileUploading(new FileManagerFile(FileManager, 
				Path.Combine(FileManager.Helper.Data.GetRelativeName(folderName), file.FileName)));
			// Both the target folder and the full file path are root-checked, so a file name that
			// climbs out of the folder is rejected.
			if (!ValidateEventArgs(ea) || !ValidateRootFolder(folderName, Path.Combine(folderName, file.FileName)))
				return false;
			FileInfo fileInfo = new FileInfo(Path.Combine(folderName, file.FileName));
			// Existing files are never overwritten; an upload with the same name fails with
			// AlreadyExists.
			if (fileInfo.Exists) {
				LastError = FileManagerEditErrors.AlreadyExists;
				return false;
			}
			try {
				file.SaveAs(Path.Combine(folderName, file.FileName));
				return true;
			} catch (Exception exc) {
				SetError(exc);
				return false;
			}
		}
		#endregion
		public string GetErrorText() {
			// Any value not listed here, Other included, falls through to the generic message.
			switch (LastError) {
				case FileManagerEditErrors.IO:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorIO);
				case FileManagerEditErrors.FileNotFound:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorFileNotFound);
				case FileManagerEditErrors.FolderNotFound:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorFolderNotFound);
				case FileManagerEditErrors.NoAccess:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorNoAccess);
				case FileManagerEditErrors.TypeNewName:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorNameCannotBeEmpty);
				case FileManagerEditErrors.Cancelled:
					// Returns the text the cancelling handler supplied, which may be null or
					// empty.
					return CustomErrorText;
				case FileManagerEditErrors.InvalidSymbols:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorInvalidSymbols);
				case FileManagerEditErrors.WrongExtension:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorWrongExtension);
				case FileManagerEditErrors.UsedByAnotherProcess:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorUsedByAnotherProcess);
				case FileManagerEditErrors.AlreadyExists:
					return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorAlreadyExists);
			}
			return ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorOther);
		}
		void SetError(Exception exc) {
			// Order matters here. FileNotFoundException and DirectoryNotFoundException derive from
			// IOException, so they must be tested before the general IOException branch.
			if (exc is FileNotFoundException)
				LastError = FileManagerEditErrors.FileNotFound;
			else if (exc is UnauthorizedAccessException)
				LastError = FileManagerEditErrors.NoAccess;
			else if (exc is DirectoryNotFoundException)
				LastError = FileManagerEditErrors.FolderNotFound;
			else if (exc is IOException) {
				// IO is set first, so it stays if the HRESULT lookup throws or returns a code not
				// listed below.
				LastError = FileManagerEditErrors.IO;
				try {
					switch (GetHRForException(exc)) {
						case -2147024864:   // Usually means "already in use"
							LastError = FileManagerEditErrors.UsedByAnotherProcess;
							break;
						case -2147024891:   // Turns out -2147024891 == 0x80070005 == "access is denied"
							LastError = FileManagerEditErrors.NoAccess;
							break;
						// Like the cases above, these codes refine the generic IO error; any other
						// code leaves LastError at IO.
						case -2147024713:
							LastError = FileManagerEditErrors.AlreadyExists;
							break;
						case -2146232800:
							LastError = FileManagerEditErrors.NoAccess;
							break;
						}
				}
				catch { }
				
			}
			else
				LastError = FileManagerEditErrors.Other;
		}
		static int GetHRForException(Exception exc) {
			return Marshal.GetHRForException(exc);
		}
		#region validate methods
		bool ValidateExtension(string name) {
			if (!FileManager.Helper.Data.ValidateExtension(name)) {
				LastError = FileManagerEditErrors.WrongExtension;
				return false;
			}
			return true;
		}
		bool ValidateName(string name) {
			if (string.IsNullOrEmpty(name)) {
				LastError = FileManagerEditErrors.TypeNewName;
				return false;
			}
			if (name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) > -1) {
				LastError = FileManagerEditErrors.InvalidSymbols;
				return false;
			}
			return true;
		}
		/// <summary>
		/// Every path passes when no FolderPath is configured. Otherwise each path is made absolute
		/// and must equal the root, or start with the root plus a separator, ignoring case. With
		/// root C:\Files, C:\Files\a passes but C:\FilesX\a fails because the separator is
		/// required.
		/// </summary>
		bool ValidateRootFolder(params string[] absPath) {
			if (string.IsNullOrEmpty(FileManager.FolderPath))
				return true;
			try {
				string rootPath = Path.GetFullPath(FileManager.FolderPath).TrimEnd(new char[] { '/', '\\' });
				for (int i = 0; i < absPath.Length; i++) {
					string path = Path.GetFullPath(absPath[i]).TrimEnd(new char[] { '/', '\\' });
					if (!path.Equals(rootPath, StringComparison.OrdinalIgnoreCase) &&
						!path.StartsWith(rootPath + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase)) {
						LastError = FileManagerEditErrors.Other;
						return false;
					}
				}
			} catch (Exception) {
				// A path that GetFullPath cannot resolve, such as one with illegal characters, is
				// treated as being outside the root.
				LastError = FileManagerEditErrors.Other;
				return false;
			}
			return true;
		}
		bool ValidateEventArgs(FileManagerActionEventArgsBase eventArgs) {
			// Handlers cancel by setting Cancel, and their ErrorText becomes the message that
			// GetErrorText returns.
			if (eventArgs.Cancel) {
				LastError = FileManagerEditErrors.Cancelled;
				CustomErrorText = eventArgs.ErrorText;
				return false;
			}
			return true;
		}
		#endregion
	}
}
