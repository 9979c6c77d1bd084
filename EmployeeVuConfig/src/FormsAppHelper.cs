using System;
using System.Windows.Forms;

namespace EmployeeVuConfig
{
    /// <summary>
    /// Messages and errors shown the same way by every form of the configuration manager.
    /// </summary>
    internal static class FormsAppHelper
    {
        public const string Caption = "EmployeeVu Configuration Manager";

        public static void ShowMessage(IWin32Window inOwner, string inMessage)
        {
            MessageBox.Show(inOwner, inMessage, Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowError(IWin32Window inOwner, Exception x)
        {
            using (ErrorForm form = new ErrorForm())
            {
                form.Configure(x);
                form.ShowDialog(inOwner);
            }
        }
    }
}
