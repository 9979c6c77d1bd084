/*
 * Modal confirmation dialog that shows caller-supplied text read-only; only the Proceed button
 * sets DialogResult.OK, so Cancel or any other close leaves a non-OK result.
 */
using System;
using System.Windows.Forms;

namespace EmployeeVuConfig
{
    internal partial class ConfirmForm : Form
    {
        #region Constructor...

        public ConfirmForm(string inText)
        {
            InitializeComponent();
            InfoBox.Text = inText;
            // Clears the selection so the text is not shown highlighted when the dialog opens.
            InfoBox.Select(0, 0);
        }

        #endregion

        #region Methods...

        private void CnclButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
