/*
 * Supplies thumbnails for image files, either as a URL to a generated PNG or as HTML rendered from
 * the custom thumbnail event. Generated files sit under ThumbnailsFolderPath, in a subfolder named
 * by the MD5 hex of the source file's directory, using the source base name with a png extension.
 * A thumbnail is regenerated when the source is newer. The edit helper calls the TryRemove methods
 * after deletes, renames and moves to discard thumbnails stored under old paths.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.Internal;
using System.Drawing.Drawing2D;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxClasses.Localization;

namespace DevExpress.Web.ASPxFileManager.Internal {
	public class FileManagerThumbnailHelper {
		/// <summary>
		/// Extensions are compared ignoring case, so ".JPG" also qualifies.
		/// </summary>
		static string[] CanGenerateThumbnailList = new string[] { ".png", ".gif", ".jpg", ".jpeg", ".ico", ".bmp" };
		const string FileNameFormat = "{0}/{1}.{2}";
		const string FileExtension = "png";
		ASPxFileManager fileManager;
		public FileManagerThumbnailHelper(ASPxFileManager fileManager) {
			this.fileManager = fileManager;
		}
		public ASPxFileManager FileManager { get { return fileManager; } }
		public string GetThumbnailUrl(FileInfo file) {
			// Takes the first non-null source in order. The predefined source always returns null
			// here and the default is an empty string, so a file that cannot be thumbnailed gets
			// "".
			return GetPredefinedThumbnailUrl(file) ?? GetGeneratedThumbnailUrl(file) ?? GetDefaultThumbnailUrl();
		}
		public string GetCustomThumbnailRender(FileInfo file) {
			ImageProperties imageProperties = FileManager.RaiseThumbnailCreate(new FileManagerFile(FileManager, 
				FileManager.Helper.Data.GetRelativeName(file.FullName)));
			// Returns null when handlers leave the image properties empty.
			if (!imageProperties.IsEmpty) {
				System.Web.UI.WebControls.Image thumbControl = new System.Web.UI.WebControls.Image();
				imageProperties.AssignToControl(thumbControl, FileManager.DesignMode);
				return RenderUtils.GetRenderResult(thumbControl);
			}
			return null;
		}
		string GetPredefinedThumbnailUrl(FileInfo file) { return null; }
		string GetGeneratedThumbnailUrl(FileInfo file) {
			if (CanGenerateThumbnail(file.Extension)) {
				FileInfo thumbnailFile = new FileInfo(GetThumbnailFilePath(file));
				if (!HasActualThumbnail(file, thumbnailFile) && !GenerateThumbnail(file, thumbnailFile))
					return null;
				try {
					// The source's write time is appended as a query string, so the URL changes
					// whenever the source image changes. If resolving the physical path throws,
					// null is returned.
					return UrlUtils.ResolvePhysicalPath(FileManager, thumbnailFile.FullName) + '?' + file.LastWriteTime.ToFileTime().ToString();
				} catch 
				{ }
			}
			return null;
		}
		string GetDefaultThumbnailUrl() {
			return "";
		}
		bool CanGenerateThumbnail(string extension) {
			// Generation is off entirely when no thumbnails folder is configured.
			return (!string.IsNullOrEmpty(FileManager.ThumbnailsFolderPath)) 
				&& Array.Exists(CanGenerateThumbnailList, delegate(string s) { return s.Equals(extension, StringComparison.OrdinalIgnoreCase); });
		}
		bool HasActualThumbnail(FileInfo file, FileInfo thumbnailFile) {
			if (!thumbnailFile.Exists)
				return false;
			// A thumbnail older than its source is deleted and reported as missing so that it gets
			// regenerated. A failed delete becomes a localized exception that propagates to the
			// caller.
			if (file.LastWriteTime > thumbnailFile.LastWriteTime) {
				try {
					thumbnailFile.Delete();
				} catch {
					throw new Exception(ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorThumbnail));
				}
				return false;
			}
			return true;
		}
		bool GenerateThumbnail(FileInfo file, FileInfo thumbnailFile) {
			try {
				// A failure to create the cache folder throws. A failed image generation returns
				// false instead, which makes the URL null.
				if (!Directory.Exists(thumbnailFile.DirectoryName))
					Directory.CreateDirectory(thumbnailFile.DirectoryName);
			} catch {
				throw new Exception(ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorThumbnail));
			}
			try {
				GenerateThumbnail(file, thumbnailFile, FileManager.Helper.ThumbnailSize);
				return true;
			} catch {
				return false;
			}
		}
		string GetThumbnailFilePath(FileInfo file) {
			// For example, C:\Img\a&b.jpg maps to ThumbnailsFolderPath\<32 hex
			// chars>\a[amp];b.png. Files in one folder with the same base name but different
			// extensions share one thumbnail path.
			return Path.Combine(FileManager.ThumbnailsFolderPath, string.Format(FileNameFormat, 
				GetThumbnailFolderName(file.DirectoryName), GetUriSafeFileName(Path.GetFileNameWithoutExtension(file.FullName)), FileExtension));
		}
		static string GetUriSafeFileName(string name) {
			return name.Replace("&", "[amp];");
		}
		string GetThumbnailFolderName(string directoryName) {
			MD5CryptoServiceProvider provider = new MD5CryptoServiceProvider();
			byte[] hashResult = provider.ComputeHash(Encoding.UTF8.GetBytes(directoryName));
			string result = "";
			// Each hash byte becomes two lowercase hex digits, giving a 32-character folder name.
			foreach (byte b in hashResult)
				result += b.ToString("x2");
			return result;
		}
		Bitmap ChangeImageSize(System.Drawing.Image original, int size) {
			Bitmap result = new Bitmap(size, size);
			int h = original.Height;
			int w = original.Width;
			// Images larger than size in either dimension are scaled to fit, keeping the aspect
			// ratio with integer division; smaller images keep their size. For 400x200 into 100,
			// w=100 and h=100*200/400=50, drawn at horizontal offset 0 and vertical offset 25 in a
			// 100x100 bitmap.
			if (original.Height > size || original.Width > size) {
				h = original.Height > original.Width ? size : size * original.Height / original.Width;
				w = original.Width > original.Height ? size : size * original.Width / original.Height;
			}
			Graphics gr = Graphics.FromImage(result);
			gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
			int x = (size - h) / 2;
			int y = (size - w) / 2;
			gr.DrawImage(original, y, x, w, h);
			return result;
		}
		void GenerateThumbnail(FileInfo file, FileInfo thumbnailFile, int size) {
			System.Drawing.Image imgOriginal = System.Drawing.Image.FromFile(file.FullName);
			Bitmap imgResult = ChangeImageSize(imgOriginal, size);
			try {
				// Both images are disposed in finally. A save failure becomes a localized
				// exception, which the two-argument GenerateThumbnail catches and turns into
				// false.
				imgResult.Save(thumbnailFile.FullName);
			} catch {
				throw new Exception(ASPxperienceLocalizer.GetString(ASPxperienceStringId.FileManager_ErrorThumbnail));
			} finally {
				imgResult.Dispose();
				imgOriginal.Dispose();
			}
		}
		public void TryRemoveFileThumbnail(FileInfo file) {
			try {
				// Errors are swallowed, so a missing thumbnail or an unconfigured folder is
				// ignored.
				File.Delete(GetThumbnailFilePath(file));
			} catch { }
		}
		public void TryRemoveFolderThumbnail(DirectoryInfo folder) {
			try {
				// Removes the whole hashed subfolder, meaning every thumbnail of files directly
				// inside this folder. Nested subfolders hash to their own folders and are left in
				// place.
				Directory.Delete(Path.Combine(FileManager.ThumbnailsFolderPath, GetThumbnailFolderName(folder.FullName)), true);
			} catch { }
		}
	}
}
