using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace EmployeeVuConfig
	{
	/// <summary>
	/// Handles copying and deleting files
	/// </summary>
	internal static class FileManager
		{
		/// <summary>
		/// Recursively copies all the contents of a folder, preserving any files specified.
		/// </summary>
		/// <param name="inSource"></param>
		/// <param name="inTarget"></param>
		public static void CopyFolderContents( string inSource, string inTarget, string[] inPreservedFiles = null )
			{
			foreach (string fileName in Directory.GetFiles( inSource ))
				{
				string destName = Path.Combine( inTarget, Path.GetFileName( fileName ) );
				// Skip preserved files
				if (!File.Exists( destName ) || inPreservedFiles == null || !inPreservedFiles.Contains( Path.GetFileName( fileName ), StringComparer.OrdinalIgnoreCase ))
					{
					File.Copy( fileName, destName , true);
					// Let other applications have some time
					Application.DoEvents( );
					}
				}

			foreach (string subFolder in Directory.GetDirectories( inSource ))
				{
				var source = new DirectoryInfo( subFolder );
				string dest = Path.Combine( inTarget, source.Name );
				Directory.CreateDirectory( dest );
				// Let other applications have some time
				Application.DoEvents( );
				// Preserved names apply only to the top folder; subfolders are copied in full.
				CopyFolderContents( subFolder, dest, null );
				}
			}


		/// <summary>
		/// Deletes all the contents of a folder
		/// </summary>
		/// <param name="inFolder"></param>
		public static void DeleteFolderContents( string inFolder, string[] inPreservedFiles = null )
			{
			if (Directory.Exists( inFolder ))
				{
				// Delete files first
				foreach (string fileName in Directory.GetFiles( inFolder ))
					{
					// Name matching ignores case, so "Web.config" also keeps "web.config".
					if (inPreservedFiles == null || !inPreservedFiles.Contains( Path.GetFileName(fileName), StringComparer.OrdinalIgnoreCase))
						{
						DeleteFile( fileName );
						}
					}

				// Then delete remaining folders
				foreach (string subFolder in Directory.GetDirectories( inFolder ))
					{
					// Subfolders are removed whole, preserved names included, since none are
					// passed down.
					DeleteFolder( subFolder, null );
					}
				}
			}

		/// <summary>
		/// Deletes all files and folders in the specified folder, including the folder itself.
		/// </summary>
		/// <param name="inFolder"></param>
		public static void DeleteFolder( string inFolder, string[] inPreservedFiles = null )
			{
			if (Directory.Exists( inFolder ))
				{
				// Delete all files and folders
				DeleteFolderContents( inFolder, inPreservedFiles );

				// Now delete the empty folder
				try
					{
					// Recursive delete clears whatever the earlier pass left, including preserved
					// files when a list was passed.
					Directory.Delete( inFolder, true /*recursive*/);
					}
				catch (Exception)
					{
					// Retry once after a short delay
					Thread.Sleep( 250 );
					// A second failure is not caught and reaches the caller.
					Directory.Delete( inFolder, true /*recursive*/);
					}

				// Let other applications have some time
				Application.DoEvents( );
				Thread.Sleep( 250 );
				}
			}


		/// <summary>
		/// Deletes the specified file, taking into account readonly status
		/// </summary>
		/// <param name="inFile"></param>
		public static void DeleteFile( string inFile )
			{
			if (File.Exists( inFile ))
				{
				// Ensure file isn't read only
				File.SetAttributes( inFile, FileAttributes.Normal );

				// Delete
				File.Delete( inFile );
				}
			}
		}
	}
