/*
 * Represents a folder by its relative path, where an empty path means the root. Parent walks
 * upward through the path, and listing child folders and files is delegated to the file manager's
 * data helper.
 */
using System;
using System.ComponentModel;
using System.IO;
namespace DevExpress.Web.ASPxFileManager {
	public class FileManagerFolder : FileManagerItem, IEquatable<FileManagerFolder> {
		protected internal FileManagerFolder(ASPxFileManager fileManager, string relativeName)
			: base(fileManager, relativeName) {
		}
		protected override string GetName() {
			return new DirectoryInfo(FullName).Name;
		}
		[Description("Gets the immediate parent folder to which the current folder belongs.")]
		public FileManagerFolder Parent {
			get {
				// The root has an empty path, so it has no parent; a top-level path such as "docs"
				// yields the root as its parent.
				if (!string.IsNullOrEmpty(RelativeName)) {
					return new FileManagerFolder(FileManager, GetParentName(RelativeName));
				}
				return null;
			}
		}
		public FileManagerFolder[] GetFolders() {
			return FileManager.Helper.Data.GetChildFolders(this);
		}
		public FileManagerFile[] GetFiles() {
			return FileManager.Helper.Data.GetChildFiles(this);
		}
		public bool Equals(FileManagerFolder other) {
			return other != null && FileManager.Equals(other.FileManager) && RelativeName == other.RelativeName;
		}
	}
}
