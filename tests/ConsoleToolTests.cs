/*
 * Runs the backup and convert console tools as separate processes through ToolRunner and checks
 * their exit codes and output. Each call gives a tool name, an optional working folder and the
 * arguments, and reads back Result's ExitCode, Out and Error. Files the tools check for are made
 * in the temp folder.
 */
using System.IO;
using Xunit;

namespace EmployeeVu.Tests
{
    /// <summary>EmployeeVuBackup and EmployeeVuConvert run under Mono with real arguments.</summary>
    public class ConsoleToolTests
    {
        const int Failed = 255; // Environment.ExitCode = -1, as the shell sees it

        [Fact]
        public void BackupShowsUsageOnHelpAndRejectsBadArguments()
        {
            // /? alone prints the usage and succeeds; with no arguments the tool fails and prints
            // the usage as well.
            ToolRunner.Result help = ToolRunner.Run( "EmployeeVuBackup.exe", null, "/?" );
            Assert.Equal( 0, help.ExitCode );
            Assert.Contains( "usage: EmployeeVuBackup [/O] file", help.Out );
            Assert.Contains( "EmployeeVu Backup", help.Out );

            ToolRunner.Result none = ToolRunner.Run( "EmployeeVuBackup.exe", null );
            Assert.Equal( Failed, none.ExitCode );
            Assert.Contains( "Invalid number of arguments.", none.Error );
            Assert.Contains( "usage: EmployeeVuBackup", none.Out );

            // Two arguments and neither is /O: no file is chosen, so the path is invalid.
            ToolRunner.Result noSwitch = ToolRunner.Run( "EmployeeVuBackup.exe", null, "a.bak", "b.bak" );
            Assert.Equal( Failed, noSwitch.ExitCode );
            Assert.Contains( "Invalid path. The path is not valid or the directory does not exist.", noSwitch.Error );
            // An empty argument is refused with the same invalid-path error.
            Assert.Contains( "Invalid path. The path is not valid", ToolRunner.Run( "EmployeeVuBackup.exe", null, "" ).Error );
        }

        [Fact]
        public void BackupRefusesAnExistingFileWithoutOverwrite()
        {
            // A fresh folder under temp serves as the tool's working folder, so './old.bak'
            // resolves into it.
            string folder = Directory.CreateDirectory( Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() ) ).FullName;
            // The tool upper-cases the path, so the file is named in capitals.
            File.WriteAllText( Path.Combine( folder, "OLD.BAK" ), "x" );

            // The relative path is upper-cased to ./OLD.BAK, which matches the file written above.
            ToolRunner.Result result = ToolRunner.Run( "EmployeeVuBackup.exe", folder, "./old.bak" );

            Assert.Equal( Failed, result.ExitCode );
            Assert.Contains( "File already exists exists. Use /O to overwrite existing files.", result.Error );
        }

        [Fact]
        public void ConvertShowsUsageOnHelpAndChecksItsFiles()
        {
            // Convert accepts /? only together with the three arguments; /? alone counts as the
            // wrong number of arguments.
            ToolRunner.Result help = ToolRunner.Run( "EmployeeVuConvert.exe", null, "/?", "a", "b" );
            Assert.Equal( 0, help.ExitCode );
            Assert.Contains( "usage: EmployeeVuConvert source worksheet destination", help.Out );

            ToolRunner.Result count = ToolRunner.Run( "EmployeeVuConvert.exe", null, "/?" );
            Assert.Equal( Failed, count.ExitCode );
            Assert.Contains( "Invalid number of arguments.", count.Error );

            // GetTempFileName creates an empty file, so source exists, while missing is a random
            // name that is never created.
            string source = Path.GetTempFileName();
            string missing = Path.Combine( Path.GetTempPath(), Path.GetRandomFileName() );

            ToolRunner.Result noSource = ToolRunner.Run( "EmployeeVuConvert.exe", null, missing, "Sheet1", source );
            Assert.Equal( Failed, noSource.ExitCode );
            Assert.Contains( "Source file does not exist.", noSource.Error );

            // The destination must exist as well; a missing one is refused before any reading.
            ToolRunner.Result noTarget = ToolRunner.Run( "EmployeeVuConvert.exe", null, source, "Sheet1", missing );
            Assert.Equal( Failed, noTarget.ExitCode );
            Assert.Contains( "Destination file does not exist.", noTarget.Error );
        }

        [Fact]
        public void ConvertReportsTheReaderFailureWhereJetIsMissing()
        {
            // Jet OLE DB is a Windows component: under Mono the read fails and the tool says so.
            string source = Path.GetTempFileName();
            string target = Path.GetTempFileName();

            // Both files exist, so the tool gets as far as reading the source, and that is where
            // it fails.
            ToolRunner.Result result = ToolRunner.Run( "EmployeeVuConvert.exe", null, source, "Sheet1", target );

            Assert.Equal( Failed, result.ExitCode );
            Assert.Contains( "Unexpected error:", result.Out );
            Assert.Contains( "OleDb is not implemented", result.Error );
        }
    }
}
