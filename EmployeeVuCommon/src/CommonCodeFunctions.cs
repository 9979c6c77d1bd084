using System;
using System.Security.Principal;
using Microsoft.Win32;


namespace EmployeeVuCommon
{
    /// <summary>
    /// Settings shared by the installer and the application, all kept as strings under
    /// HKLM\Software\EmployeeVu\Config so every user and the web role read the same values.
    /// </summary>
    static public class Options
    {
        /// <summary>
        /// Returns an empty string when nothing has been saved yet. With inIntegrated true, any
        /// saved credentials stay in the string but integrated security is forced on, so the
        /// current Windows account is used instead.
        /// </summary>
        public static string GetConnectionString( bool inIntegrated )
        {
            string connStr = BaseConnectionString;

            // Skipping the builder on empty also avoids producing a non-empty string that holds
            // only "Integrated Security=True".
            if ( connStr != string.Empty )
            {
                if ( inIntegrated == true )
                {
                    System.Data.SqlClient.SqlConnectionStringBuilder builder = new System.Data.SqlClient.SqlConnectionStringBuilder( connStr );
                    builder.IntegratedSecurity = true;
                    connStr = builder.ConnectionString;
                }
            }

            return connStr;
        }

        public static void SaveConnectionString( string inConnectionString )
        {
            BaseConnectionString = inConnectionString;
        }

        /// <summary>
        /// Key for Encrypt and Decrypt of the connection string. It must be set to the same value
        /// before any read or write of the connection string, or saved values cannot be read back.
        /// </summary>
        public static string OptionKey = string.Empty;

        /// <summary>
        /// The registry holds only the encrypted form. Empty means not configured and is returned
        /// without decrypting.
        /// </summary>
        private static string BaseConnectionString
        {
            get
            {
                string Value = AppHelper.GetRegistryValue( "ConnectionString", string.Empty );

                if ( Value != string.Empty )
                    Value = Value.Decrypt( OptionKey );


                return Value;
            }
            set
            {
                AppHelper.SaveRegistryValue( "ConnectionString", value.Encrypt( OptionKey ) );
            }
        }

        public static string Site
        {
            get
            {
                return AppHelper.GetRegistryValue( "Site", string.Empty );
            }
            set
            {
                AppHelper.SaveRegistryValue( "Site", value );
            }
        }

        public static string AppPath
        {
            get
            {
                return AppHelper.GetRegistryValue( "AppPath", string.Empty );
            }
            set
            {
                AppHelper.SaveRegistryValue( "AppPath", value );
            }
        }

        public static string VirtualDir
        {
            get
            {
                return AppHelper.GetRegistryValue( "VirtualDir", string.Empty );
            }
            set
            {
                AppHelper.SaveRegistryValue( "VirtualDir", value );
            }
        }

        public static string Url
        {
            get
            {
                return AppHelper.GetRegistryValue( "Url", string.Empty );
            }
            set
            {
                AppHelper.SaveRegistryValue( "Url", value );
            }
        }

        /// <summary>
        /// Stored as "True" or "False". A missing value reads as false. Any other text makes
        /// Convert.ToBoolean throw a FormatException.
        /// </summary>
        public static bool IsDbRole
        {
            get
            {
                return Convert.ToBoolean( AppHelper.GetRegistryValue( "IsDbRole", false.ToString() ) );
            }
            set
            {
                AppHelper.SaveRegistryValue( "IsDbRole", value.ToString() );
            }
        }

        public static bool IsWebRole
        {
            get
            {
                return Convert.ToBoolean( AppHelper.GetRegistryValue( "IsWebRole", false.ToString() ) );
            }
            set
            {
                AppHelper.SaveRegistryValue( "IsWebRole", value.ToString() );
            }
        }

    }

    static public class AssetManager
    {
        const string Assets = "Assets";
        const string Scripts = "Scripts";
        const string Create = "Create";
        const string Upgrade = "Update";
        const string Web = "Web";
        const string Staging = "Staging";
        const string Bin = "bin";
        const string Dll = "EmployeeVu.dll";

        /// <summary>
        /// Folder of the process entry assembly, not of this library. All asset and staging paths
        /// hang off it, so they move with whichever executable loads the library.
        /// </summary>
        public static string BasePath
        {
            get
            {
                return System.IO.Path.GetDirectoryName( System.Reflection.Assembly.GetEntryAssembly().Location );
            }
        }

        public static string AssetsPath
        {
            get
            {
                return System.IO.Path.Combine( BasePath, Assets );
            }
        }

        public static string ScriptsPath
        {
            get
            {
                return System.IO.Path.Combine( AssetsPath, Scripts );
            }
        }

        public static string CreateScriptsPath
        {
            get
            {
                return System.IO.Path.Combine( ScriptsPath, Create );
            }
        }

        public static string UpgradeScriptsPath
        {
            // The Upgrade constant maps to the folder named "Update" on disk.
            get
            {
                return System.IO.Path.Combine( ScriptsPath, Upgrade );
            }
        }

        public static string WebPath
        {
            get
            {
                return System.IO.Path.Combine( AssetsPath, Web );
            }
        }

        public static string WebDllPath
        {
            get
            {
                // Path.Combine with four parts requires .NET 4.0 or newer.
                return System.IO.Path.Combine( AssetsPath, Web, Bin, Dll );
            }
        }

        /// <summary>
        /// inPath is the installed web root. The result mirrors WebDllPath, so the packaged and
        /// installed DLLs can be compared.
        /// </summary>
        public static string GetInstalledWebDllPath( string inPath )
        {
            return System.IO.Path.Combine( inPath, Bin, Dll );
        }

        public static string StagingPath
        {
            get
            {
                return System.IO.Path.Combine( BasePath, Staging );
            }
        }
    }

    static public class AppHelper
    {

        public static string CurrentUserID
        {
            get
            {
                return new WindowsPrincipal( WindowsIdentity.GetCurrent() ).Identity.Name;
            }
        }

        public static bool IsAdmin
        {
            get
            {
                WindowsPrincipal principal = new WindowsPrincipal( WindowsIdentity.GetCurrent() );
                return principal.IsInRole( WindowsBuiltInRole.Administrator );
            }
        }

        /// <summary>
        /// Reads from HKLM without write access. Returns inDefault when the key or the value is
        /// missing. Any stored value kind is turned into text with ToString.
        /// </summary>
        public static string GetRegistryValue( string inName, string inDefault )
        {
            string currentValue = inDefault;

            RegistryKey key = Registry.LocalMachine.OpenSubKey( @"Software\EmployeeVu\Config" );
            if ( key != null )
            {
                currentValue = key.GetValue( inName, currentValue ).ToString();
                key.Close();
            }

            return currentValue;
        }

        /// <summary>
        /// Creating a key under HKLM needs administrator rights. Without them CreateSubKey throws,
        /// so callers that save settings must run elevated.
        /// </summary>
        public static void SaveRegistryValue( string inName, string inValue )
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey( @"Software\EmployeeVu\Config" );
            if ( key != null )
            {
                key.SetValue( inName, inValue, RegistryValueKind.String );
                key.Close();
            }
        }

    }

}
