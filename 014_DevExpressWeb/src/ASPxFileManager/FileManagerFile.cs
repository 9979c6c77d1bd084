/*
 * Represents a file by its normalized path relative to the root; its name, extension and parent
 * folder are derived from that path on each access.
 */
using System;
using System.ComponentModel;
using System.IO;
namespace DevExpress.Web.ASPxFileManager {
	public class FileManagerFile : FileManagerItem, IEquatable<FileManagerFile> {
		protected internal FileManagerFile(ASPxFileManager fileManager, string relativeName)
			: base(fileManager, relativeName) {
		}
		[Description("Gets the parent folder to which the current file belongs.")]
		public FileManagerFolder Folder {
			get { return new FileManagerFolder(FileManager, GetParentName(RelativeName)); }
		}
		[Description("Gets the string that specifies the extension of the file.")]
		public string Extension {
			// Keeps the leading dot, so "a.tar.gz" yields ".gz"; a name without a dot yields an
			// empty string.
			get { return Path.GetExtension(this.Name); }
		}
		protected override string GetName() {
			return Path.GetFileName(RelativeName);
		}
		public bool Equals(FileManagerFile other) {
			return FileManager.Equals(other.FileManager) && RelativeName == other.RelativeName;
		}
	}
}
