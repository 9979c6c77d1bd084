using System;
using System.Windows.Forms;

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
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var f = new ErrorForm(); f.Configure(new Exception("test")); Application.Run(f);
        }
    }
}
