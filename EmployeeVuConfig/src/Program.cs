using System;
using System.Windows.Forms;
using EmployeeVuCommon;

namespace EmployeeVuConfig
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The same key as the backup tool's, set before any read or write of the connection
            // string, so both read what this program saves.
            Options.OptionKey = "EmployeeVuConfig";
            // Long scripts keep the window painting between batches.
            DbManager.DoEvents += (sender, e) => Application.DoEvents();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
