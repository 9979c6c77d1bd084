/*
 * Declares the contract for querying sites and for setting up or removing an app directory under a
 * named site.
 */
using System.Collections.Generic;

namespace EmployeeVuConfig
	{
	interface IIisManager
		{
		List<string> GetSites( );
		string GetSitePath( string inName );

		bool ValidateDirectoryName( string inSiteName, string inDirectoryName );

		/// <summary>
		/// Hands back both the identity and the URL through out parameters.
		/// </summary>
		void ConfigureApp( string inSiteName, string inPath, string inDirectoryName, out string outIdentity, out string outUrl );

		void RemoveApp( string inSiteName, string inDirectoryName );
		}
	}
