using System;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using System.Text;

namespace EmployeeVu.Tests
{
    /// <summary>Runs one of the built programs under Mono as a user would, capturing its output.</summary>
    static class ToolRunner
    {
        public sealed class Result
        {
            public int ExitCode;
            public string Out;
            public string Error;
        }

        /// <summary>The program's .exe beside the tests (the build copies referenced programs there).</summary>
        public static string PathOf( string inExeName )
        {
            return Path.Combine( Path.GetDirectoryName( typeof( ToolRunner ).Assembly.Location ), inExeName );
        }

        /// <summary>
        /// What DbManager needs inside the test runner: its scripts lie next to the entry program,
        /// which the runner's test domain lacks, so the backup program's help runs once in this
        /// domain to make it one (as when DbManager runs inside the tools); and the integrated
        /// (administrator's) sign-in goes through gss-ntlmssp's user file naming the OS user.
        /// </summary>
        public static void PrepareDatabaseTools()
        {
            if ( Assembly.GetEntryAssembly() == null )
            {
                TextWriter console = Console.Out;
                Console.SetOut( TextWriter.Null );
                try { AppDomain.CurrentDomain.ExecuteAssembly( PathOf( "EmployeeVuBackup.exe" ), new[] { "/?" } ); }
                finally { Console.SetOut( console ); }
            }

            if ( string.IsNullOrEmpty( Environment.GetEnvironmentVariable( "NTLM_USER_FILE" ) ) )
            {
                string file = Path.Combine( Path.GetTempPath(), "employeevu-ntlm-user" );
                File.WriteAllText( file, Environment.MachineName + ":" + Environment.UserName + ":signed-in\n" );
                Environment.SetEnvironmentVariable( "NTLM_USER_FILE", file );
            }
        }

        static string Quote( string inArg )
        {
            return "\"" + inArg.Replace( "\"", "\\\"" ) + "\"";
        }

        public static Result Run( string inExeName, string inWorkingDirectory, params string[] inArgs )
        {
            StringBuilder arguments = new StringBuilder( Quote( PathOf( inExeName ) ) );
            foreach ( string arg in inArgs )
                arguments.Append( ' ' ).Append( Quote( arg ) );
            ProcessStartInfo info = new ProcessStartInfo( "mono", arguments.ToString() );
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.WorkingDirectory = inWorkingDirectory ?? Path.GetTempPath();

            using ( Process process = Process.Start( info ) )
            {
                var error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return new Result { ExitCode = process.ExitCode, Out = output, Error = error.Result };
            }
        }
    }
}
