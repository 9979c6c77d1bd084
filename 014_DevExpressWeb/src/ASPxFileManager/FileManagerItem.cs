/*
 * Base for files and folders: holds a path relative to the configured root, normalized once at
 * construction, from which the full path and parent path are built.
 */
using System;
using System.ComponentModel;
using System.IO;
namespace DevExpress.Web.ASPxFileManager {
	public abstract class FileManagerItem {
		internal static char[] Separators = new char[] { '\\', '/' };
		string relativeName;
		ASPxFileManager fileManager;
		protected internal FileManagerItem(ASPxFileManager fileManager, string relativeName) {
			// Strips separators from both ends and turns '/' into '\\', so "/docs/img/" becomes
			// "docs\\img".
			this.relativeName = relativeName.Trim(Separators).Replace('/', '\\');
			this.fileManager = fileManager;
		}
		[Description("Gets a relative name of the current item.")]
		public string RelativeName { get { return relativeName; } }
		[Description("Gets the full name of the current item.")]
		public string FullName { get { return Path.Combine(FileManager.Settings.RootFolder, RelativeName).Replace('/', '\\'); } }
		protected abstract string GetName();
		[Description("Gets the name of the current item.")]
		public string Name { get { return GetName(); } }
		protected internal ASPxFileManager FileManager { get { return fileManager; } }
		protected internal static string GetParentName(string path) {
			// For "docs\\img" this returns "docs"; "docs" has no separator, so its parent is the
			// root's empty path.
			if (path.LastIndexOfAny(Separators) <= -1)
				return string.Empty;
			return path.Substring(0, path.LastIndexOfAny(Separators));
		}
		public override string ToString() {
			return FullName;
		}
	}
}
