namespace EmployeeVuBackup
{
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Reflection;
    using EmployeeVuCommon;

    class Program
    {
        /// <summary>
        /// Entry point for the backup tool.
        /// </summary>
        /// <param name="inArgs">Standard C# command-line parameters.</param>
        static void Main(string[] inArgs)
        {
            try
            {
                RunMain(inArgs);
            }
            catch (Exception ex)
            {
                // Only the message is printed; the stack trace is dropped.
                Console.Error.WriteLine("Unexpected error: " + ex.Message);
                Environment.ExitCode = -1;
            }

            // Runs on both the success and the failure path, so the output always ends with a
            // blank line.
            Console.WriteLine();
        }

        static void RunMain(string[] inArgs)
        {
            // Set before anything else, so Options uses this key when ExecuteBackup later asks it
            // for the connection string.
            Options.OptionKey = "EmployeeVuConfig";

            if (inArgs.Length < 1 || inArgs.Length > 2)
            {
                Console.Error.WriteLine("Invalid number of arguments.");
                Console.Error.WriteLine();
                ShowHelp();
                Environment.ExitCode = -1;
                return;
            }

            string arg1 = inArgs[0];
            string filename, arg2;
            // Leading slashes and dashes are stripped and the text is uppercased, so "/o", "-O"
            // and "O" all compare equal. The path passed on to the backup is uppercased too.
            filename = arg1.TrimStart('/', '-').ToUpper();

            // Check for "help" request.
            arg2 = null;
            if (filename == "?"
               || filename == "HELP")
            {
                ShowHelp();
                return;
            }

            // establish the filename
            string outFile = null;
            bool overwrite = false;

            // With a single argument it is taken as the path, and overwrite stays false.
            if (inArgs.Length == 1)
            {
                outFile = filename;
            }
            else
            {
                arg2 = inArgs[1];
                arg2 = arg2.TrimStart('/', '-').ToUpper();
                // The flag may come first or second. For example, ("/O", "c:\bak\db.bak") gives
                // outFile "C:\BAK\DB.BAK" with overwrite true, and ("c:\x.bak", "-o") gives
                // outFile "C:\X.BAK" with overwrite true.
                if (filename == "O")
                {
                    outFile = arg2;
                    overwrite = true;
                }
                else if (arg2 == "O")
                {
                    outFile = filename;
                    overwrite = true;
                }
            }

            // we need to check several things

            // 1. valid filename
            if (DbManager.ValidateBackupPath(outFile))
            {
                // 2. file exists and overwrite flag
                if (!File.Exists(outFile) || overwrite == true)
                {
                    // The existence check is only made here on this machine, and only when
                    // overwrite is false.
                    ExecuteBackup(outFile);
                }
                else
                {
                    Console.Error.WriteLine("File already exists exists. Use /O to overwrite existing files.");
                    Environment.ExitCode = -1;
                }
            }
            else
            {
                Console.Error.WriteLine("Invalid path. The path is not valid or the directory does not exist.");
                Environment.ExitCode = -1;
            }
        }

        /// <summary>
        /// Creates a backup of the database.
        /// </summary>
        static void ExecuteBackup(string inFileName)
        {
            // Options.GetConnectionString is called with false. The connection is built for this
            // one backup and handed to DbManager.RunBackupScript.
            SqlConnection cn = new SqlConnection(Options.GetConnectionString(false));

            Console.WriteLine("Backup starting. Please wait...");
            DbManager.RunBackupScript(cn, inFileName);
            Console.WriteLine();
            // This line is reached only if RunBackupScript returns without throwing; otherwise
            // Main reports the exception instead.
            Console.WriteLine("Database sucessfully backed up to: " + inFileName);
        }

        #region help --------------------------------------------------------
        /// <summary>
        /// Displays the command-line arguments and their meanings.
        /// </summary>
        static void ShowHelp()
        {
            ShowCopyright();
            Console.WriteLine("usage: EmployeeVuBackup [/O] file");
            Console.WriteLine();
            Console.WriteLine(" file: Full path to the backup file that will be created (drive:\\path\\filename)");
            Console.WriteLine("   /O: Overwrite the file, if it already exists.");
            Console.WriteLine();
            // The path is written by the database server, so the server account, not the user
            // running this tool, needs write access.
            Console.WriteLine("       SQL Server must have write permissions to the specified path.");
        }
        /// <summary>
        /// Prints the copyright for this app.
        /// </summary>
        static void ShowCopyright()
        {
            Console.WriteLine(AssemblyTitle);
            Console.WriteLine("Version " + Assembly.GetEntryAssembly().GetName().Version.ToString());
            Console.WriteLine(AssemblyCopyright);
            Console.WriteLine();
        }
        /// <summary>
        /// Retrieves the copyright information for this assembly/application.
        /// </summary>
        static string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0) { return ""; }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        /// <summary>
        /// Retrieves the title for this assembly/application.
        /// </summary>
        /// <remarks>This may not be equal to the executing assembly's file name.</remarks>
        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // An empty title counts as missing and falls through to the file-name
                    // fallback.
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                // For example, a CodeBase ending in "EmployeeVuBackup.exe" gives
                // "EmployeeVuBackup".
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }
        #endregion
    }
}
