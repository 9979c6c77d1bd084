/*
 * Builds and runs the file manager's callback commands. A factory maps a command id to a command
 * object, and Initialize binds it to the control, the raw argument string and a new result table.
 * Initialize must come before Execute and GetCallbackResult. Each Execute first checks the editing
 * permission it needs, then does one edit or query through the control's helper. It fills the
 * table with file lists, rendered folder trees, success flags or error details, and
 * GetCallbackResult adds the command id and hands the table back.
 */
using System;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;
using System.IO;
using DevExpress.Web.ASPxClasses.Internal;
using System.Collections;
using DevExpress.Web.ASPxTreeView;

namespace DevExpress.Web.ASPxFileManager.Internal {
	public static class FileManagerCommandsHelper {
		/// <summary>
		/// Joins positional arguments. For example, "a.txt|b.txt" splits into values[0] "a.txt" and
		/// values[1] "b.txt" in the rename, move and create commands.
		/// </summary>
		public const string ArgumentSeparator = "|";
		/// <summary>
		/// Each command is constructed and initialized in one expression, so the caller always gets
		/// a bound object with an empty result table.
		/// </summary>
		public static FileManagerCommand CreateCommand(ASPxFileManager fileManager, FileManagerCommandId commandId, string commandArgs) {
			switch(commandId) {
				case FileManagerCommandId.GetFileList:
					return new FileManagerGetFileListCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.Refresh:
					return new FileManagerRefreshCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.DeleteFile:
					return new FileManagerDeleteFileCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.DeleteFolder:
					return new FileManagerDeleteFolderCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.RenameFile:
					return new FileManagerRenameFileCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.RenameFolder:
					return new FileManagerRenameFolderCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.MoveQuery:
					return new FileManagerMoveQueryCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.MoveFile:
					return new FileManagerMoveFileCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.MoveFolder:
					return new FileManagerMoveFolderCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.CreateQuery:
					return new FileManagerCreateQueryCommand().Initialize(fileManager, commandId, commandArgs);
				case FileManagerCommandId.Create:
					return new FileManagerCreateCommand().Initialize(fileManager, commandId, commandArgs);
			}
			// Reached for any id without a case above.
			throw new NotImplementedException();
		}
	}

	public abstract class FileManagerCommand {
		/// <summary>
		/// Keys of the result Hashtable that the callback returns. Hashtable.Add throws on a
		/// duplicate, so each key may be added only once per command.
		/// </summary>
		public const string FilesListParam = "files";
		public const string ThumbnailsList = "thumbnails";
		public const string PathParam = "path";
		public const string AllowUploadParam = "allowUpload";
		public const string FoldersRenderParam = "foldersRender";
		public const string CommandParam = "command";
		public const string EditErrorText = "editErrorText";
		public const string MoveFoldersRenderParam = "moveFoldersRender";
		public const string IsSuccess = "isSuccess";
		public const string EditErrorCode = "editErrorCode";
		ASPxFileManager fileManager;
		FileManagerCommandId commandId;
		Hashtable result;
		string commandArgs;
		/// <summary>
		/// Resets the result table and calls ClientState.SyncCurrentPath before any Execute reads
		/// CurrentFolder.
		/// </summary>
		protected internal FileManagerCommand Initialize(ASPxFileManager fileManager, FileManagerCommandId commandId, string commandArgs) {
			this.fileManager = fileManager;
			this.commandId = commandId;
			this.commandArgs = commandArgs;
			this.result = new Hashtable();
			FileManager.Helper.ClientState.SyncCurrentPath();
			return this;
		}
		protected ASPxFileManager FileManager { get { return fileManager; } }
		protected FileManagerHelper Helper { get { return FileManager.Helper; } }
		protected FileManagerCommandId CommandId { get { return commandId; } }
		protected Hashtable Result { get { return result; } }
		protected string CommandArgs { get { return commandArgs; } }
		public virtual void Execute() { }
		/// <summary>
		/// Adds the command id as an integer under "command". A second call on the same command
		/// would throw on the duplicate key.
		/// </summary>
		public virtual object GetCallbackResult() {
			Result.Add(CommandParam, (int)CommandId);
			return Result;
		}
		/// <summary>
		/// The path entry is added only when UseAppRelativePath is set. Files, thumbnails and the
		/// upload flag are always added.
		/// </summary>
		protected void AddFileListInfo() {
			Result.Add(FilesListParam, Helper.GetClientScriptFilesList());
			Result.Add(ThumbnailsList, Helper.GetCustomThumbnails());
			if(FileManager.Settings.UseAppRelativePath) {
				Result.Add(PathParam, FileManager.Helper.GetCurrentRelativePath());
			}
			Result.Add(AllowUploadParam, FileManager.AllowUploadToCurrentFolder);
		}
		/// <summary>
		/// Reads the edit helper's error text and LastError. It is meant to be called right after
		/// an edit call returned false.
		/// </summary>
		protected void AddErrorInfo() {
			Result.Add(EditErrorText, FileManager.Helper.Edit.GetErrorText());
			Result.Add(EditErrorCode, (int)FileManager.Helper.Edit.LastError);
		}
	}
	public class FileManagerGetFileListCommand : FileManagerCommand {
		public override void Execute() {
			AddFileListInfo();
		}
	}
	public class FileManagerRefreshCommand : FileManagerCommand {
		public override void Execute() {
			Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
			Result.Add(IsSuccess, true);
			AddFileListInfo();
		}
	}
	public class FileManagerDeleteFileCommand : FileManagerCommand {
		public override void Execute() {
			// Without delete permission the table stays empty, so the client gets only the command
			// id.
			if(!FileManager.SettingsEditing.AllowDelete) return;
			// An empty argument skips the delete and the IsSuccess entry, but the file list is
			// still returned.
			if(!string.IsNullOrEmpty(CommandArgs)) {
				bool result = FileManager.Helper.Edit.DeleteFile(CommandArgs);
				if(!result)
					AddErrorInfo();
				this.Result.Add(IsSuccess, result);
			}
			AddFileListInfo();
		}
	}
	public class FileManagerDeleteFolderCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowDelete) return;
			// When CurrentFolder equals FolderPath nothing is deleted and IsSuccess is omitted.
			// The list and tree are still sent.
			if(FileManager.CurrentFolder != FileManager.FolderPath) {
				bool result = FileManager.Helper.Edit.DeleteFolder();
				if(result) {
					// The deleted node is hidden and its parent selected before the tree is
					// rendered below.
					FileManager.Folders.SelectedNode.Visible = false;
					FileManager.Folders.SelectedNode = FileManager.Folders.SelectedNode.Parent;
				} else
					AddErrorInfo();
				this.Result.Add(IsSuccess, result);
			}
			AddFileListInfo();
			Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
		}
	}
	public class FileManagerRenameFileCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowRename) return;
			// The argument is "oldName|newName". It must contain a separator, because values[1] is
			// read without a check.
			string[] values = CommandArgs.Split(new string[] { FileManagerCommandsHelper.ArgumentSeparator }, StringSplitOptions.None);
			string oldName = values[0], newName = values[1];
			// An empty old name or an unchanged name skips the rename and IsSuccess, but the file
			// list is still returned.
			if(!string.IsNullOrEmpty(oldName) && oldName != newName) {
				bool result = FileManager.Helper.Edit.RenameFile(oldName, newName);
				if(!result)
					AddErrorInfo();
				this.Result.Add(IsSuccess, result);
			}
			AddFileListInfo();
		}
	}
	public class FileManagerRenameFolderCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowRename) return;
			// The argument is compared with the current folder's parent path; for "C:\Files\Docs"
			// that is "C:\Files". If they match, nothing is added, not even the file list, unlike
			// the file rename.
			if(CommandArgs != Path.GetDirectoryName(FileManager.CurrentFolder)) {
				string newFolder;
				bool result = FileManager.Helper.Edit.RenameFolder(CommandArgs, out newFolder);
				if(result) {
					// The tree is rebuilt first so that the node for the renamed folder exists
					// when SelectNode looks it up.
					FileManager.Helper.Data.CreateFolders(FileManager.Folders);
					FileManager.Helper.Data.SelectNode(FileManager.Folders, newFolder);
					Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
				}
				else
					AddErrorInfo();
				this.Result.Add(IsSuccess, result);
				AddFileListInfo();
			}
		}
	}
	public class FileManagerMoveQueryCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowMove) return;
			// Fills the separate move tree, which is hidden until this point, for the move popup.
			FileManager.MoveFolders.Visible = true;
			string currentNode = FileManager.CurrentFolder;
			FileManager.Helper.Data.CreateFolders(FileManager.MoveFolders);
			// "File" disables the current folder's node with the flag true. Any other argument
			// disables the current folder with false and its parent with true; for "C:\Files\Docs"
			// the parent is "C:\Files".
			if(CommandArgs == "File")
				FileManager.Helper.Data.DisableNode(FileManager.MoveFolders, currentNode, true);
			else {
				FileManager.Helper.Data.DisableNode(FileManager.MoveFolders, currentNode, false);
				FileManager.Helper.Data.DisableNode(FileManager.MoveFolders, Directory.GetParent(currentNode).FullName, true);
			}
			// Only the move tree render is returned, with no file list or IsSuccess.
			Result.Add(MoveFoldersRenderParam, RenderUtils.GetRenderResult(FileManager.MoveFolders));
		}
	}
	public class FileManagerMoveFileCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowMove) return;
			// The argument is "targetFolder|fileName". values[0] is resolved to an absolute path,
			// and values[1] is passed to MoveFile as the file.
			string[] values = CommandArgs.Split(new string[] { FileManagerCommandsHelper.ArgumentSeparator }, StringSplitOptions.None);
			string folder = FileManager.Helper.Data.GetAbsoluteName(values[0]);
			bool result = FileManager.Helper.Edit.MoveFile(values[1], folder);
			
			// On success the destination is selected before AddFileListInfo runs. On failure only
			// the error entries and IsSuccess are sent.
			if(result) {
				FileManager.Helper.Data.CreateFolders(FileManager.Folders);
				FileManager.Helper.Data.SelectNode(FileManager.Folders, folder);
				Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
				AddFileListInfo();
			}
			else
				AddErrorInfo();
			this.Result.Add(IsSuccess, result);
		}
	}
	public class FileManagerMoveFolderCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowMove) return;
			// The whole argument is the destination folder. MoveFolder reports the moved folder's
			// new path, and that path is what gets selected.
			string destFolder = FileManager.Helper.Data.GetAbsoluteName(CommandArgs);
			string newFolder;
			bool result = FileManager.Helper.Edit.MoveFolder(destFolder, out newFolder);

			if(result) {
				FileManager.Helper.Data.CreateFolders(FileManager.Folders);
				FileManager.Helper.Data.SelectNode(FileManager.Folders, newFolder);
				Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
				AddFileListInfo();
			}
			else
				AddErrorInfo();
			this.Result.Add(IsSuccess, result);
		}
	}
	public class FileManagerCreateQueryCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowCreate) return;
			// For example, a current relative path "Docs" yields "Docs/New Folder".
			if(FileManager.Settings.UseAppRelativePath) {
				Result.Add(PathParam, FileManager.Helper.GetCurrentRelativePath() + "/New Folder");
			}
			// A node from CreateCreateFolderNode is selected and the tree rendered. The file list
			// is sent empty and upload is reported off while that node is selected.
			TreeViewNode newNode = Helper.CreateCreateFolderNode();
			Helper.Data.SelectNode(FileManager.Folders, newNode);
			
			Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
			Result.Add(FilesListParam, new object[] { });
			Result.Add(AllowUploadParam, false);
		}
	}
	public class FileManagerCreateCommand : FileManagerCommand {
		public override void Execute() {
			if(!FileManager.SettingsEditing.AllowCreate) return;
			// The argument is "parentFolder|newName", and values[0] is resolved to an absolute
			// path.
			string[] values = CommandArgs.Split(new string[] { FileManagerCommandsHelper.ArgumentSeparator }, StringSplitOptions.None);
			
			string newFolder;
			string currentFolder = FileManager.Helper.Data.GetAbsoluteName(values[0]);
			bool result = Helper.Edit.CreateFolder(currentFolder, values[1], out newFolder);
			if(result) {
				FileManager.Helper.Data.CreateFolders(FileManager.Folders);
				FileManager.Helper.Data.SelectNode(FileManager.Folders, newFolder);
				Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
				AddFileListInfo();
			}
			else {
				FileManager.Helper.Data.CreateFolders(FileManager.Folders);
				FileManager.Helper.Data.SelectNode(FileManager.Folders, currentFolder);
				Result.Add(FoldersRenderParam, RenderUtils.GetRenderResult(FileManager.Folders));
				AddFileListInfo();
				AddErrorInfo();
			}
			this.Result.Add(IsSuccess, result);
		}
	}
}
