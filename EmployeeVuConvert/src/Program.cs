using System;
using System.Data;
using System.Data.OleDb;

namespace EmployeeVuConvert
{
    class Program
    {
		#region Main

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		/// <param name="inArgs">The command-line arguments.</param>
		static void Main( string[] inArgs )
		{
			// Any exception from the conversion ends up here: the header goes to standard output,
			// the details to standard error, and the exit code becomes -1.
			try
			{
				RunMain( inArgs );
			}
			catch ( Exception ex )
			{
				Console.WriteLine( "Unexpected error: " );
				Console.Error.WriteLine( ex.ToString() );
				Environment.ExitCode = -1;
			}

			// This blank line is written after both success and failure.
			Console.WriteLine();
		}

		#endregion

		#region RunMain

		/// <summary>
		/// Runs the main application.
		/// </summary>
		/// <param name="inArgs">String array of arguments to be processed.</param>
		private static void RunMain( string[] inArgs )
		{
			// There must be exactly 3 arguments
			if ( inArgs.Length != 3 )
			{
				Console.Error.WriteLine( "Invalid number of arguments." );
	            Console.Error.WriteLine();
                ShowHelp();
				Environment.ExitCode = -1;
				return;
			}

			// Get the first argument to see if we are supposed to show help
			string argHelp = inArgs[ 0 ];
                // Leading slashes and dashes are stripped, so "/?", "-help" and "--HELP" all count
                // as a help request. This check runs only after exactly three arguments have been
                // accepted.
                argHelp = argHelp.TrimStart( '/', '-' ).ToUpper();

			if ( argHelp == "?" || argHelp == "HELP" )
			{
                ShowHelp();
				return;
			}

            // Parse the arguments
            string sourceFile = inArgs[ 0 ];
            string workSheet = inArgs[ 1 ];
            string targetFile = inArgs[ 2 ];

            // Validate the source file exists
            if ( !System.IO.File.Exists( sourceFile ) )
            {
                Console.Error.WriteLine( "Source file does not exist." );
                Environment.ExitCode = -1;
                return;
            }

            // Validate the target file exists
            if ( !System.IO.File.Exists( targetFile ) )
            {
                // The destination must already exist. WriteXml then replaces its contents instead
                // of creating it.
                Console.Error.WriteLine( "Destination file does not exist." );
                Environment.ExitCode = -1;
                return;
                
            }

            // Perform the conversion
            ConvertFile( sourceFile, targetFile, workSheet );
		}

		#endregion

        #region ConvertFile

        /// <summary>
        /// Converts a Microsoft Excel file to an XML file.
        /// </summary>
        /// <param name="inSourceFile">The fully-qualified path to the Microsoft Excel file to convert.</param>
        /// <param name="inTargetFile">The fully-qualified path to the XML file to create.</param>
        private static void ConvertFile( string inSourceFile, string inTargetFile, string inWorksheet )
        {
            // Create the data table we want the results in
            DataTable dataTable = new DataTable( inWorksheet );

            // Open a connection to the database (which is the Microsoft Excel file)
            string sourceFile = string.Format( "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\";Extended Properties=\"Excel 8.0;HDR=YES;IMEX=1\"", inSourceFile );

            // Open the sheet from the database
            string selectSheet = string.Format( "SELECT * FROM [{0}$]", inWorksheet.Replace( "]", string.Empty ) );

            // Get the data from the spreadsheet using the database connection
            OleDbConnection connection = new OleDbConnection( sourceFile );
            // Every ']' is removed from the sheet name so it cannot end the bracketed identifier
            // early. The '$' suffix selects the whole worksheet.
            OleDbCommand command = new OleDbCommand( selectSheet, connection );
            // Because of HDR=YES, the first row supplies the column names. IMEX=1 makes columns
            // with mixed types read as text.
            OleDbDataAdapter adapter = new OleDbDataAdapter( command );

            Console.WriteLine( "Reading source file..." );

            // Fill the data table with the results
            adapter.Fill( dataTable );

            // WriteSchema stores the column definitions in the file along with the rows. The
            // worksheet name, as the table name, becomes the row element name.
            Console.WriteLine( "Writing target file..." );

            // Write the XML file
            dataTable.WriteXml( inTargetFile, XmlWriteMode.WriteSchema );

            Console.WriteLine( "Conversion complete." );
        }

        #endregion

        #region ShowHelp

        private static void ShowHelp()
        {
            ShowCopyright();

            Console.WriteLine( "usage: EmployeeVuConvert source worksheet destination" );
            Console.WriteLine();
            Console.WriteLine( "  source:      Full path to the Microsoft Excel (XLS) file." );
            Console.WriteLine( "  worksheet:   Name of the worksheet to be converted." );
            Console.WriteLine( "  destination: Full path to the XML file to be created." );
            Console.WriteLine();
            Console.WriteLine( "               Both source and destination must exist." );
        }

		private static void ShowCopyright()
		{
            Console.WriteLine( AssemblyTitle );
			Console.WriteLine( "Version " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString() );
			Console.WriteLine( AssemblyCopyright );
			Console.WriteLine();
		}

		#endregion

		#region Properties

        private static string AssemblyCopyright
        {
            get
            {
                object[] assemblies = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCopyrightAttribute), false);

                if (assemblies.Length == 0)
                {
                    return "";
                }
                else
                {
                    return ((System.Reflection.AssemblyCopyrightAttribute)assemblies[0]).Copyright;
                }
            }
        }

        public static string AssemblyTitle
        {
            get
            {
                object[] attributes = System.Reflection.Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyTitleAttribute), false);

                if (attributes.Length > 0)
                {
                    System.Reflection.AssemblyTitleAttribute titleAttribute = (System.Reflection.AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If the title attribute is missing or empty, the assembly's file name without its
                // extension is used.
                return System.IO.Path.GetFileNameWithoutExtension(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);

            }
        }

		#endregion
	}
}
