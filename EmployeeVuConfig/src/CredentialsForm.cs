/*
 * Password dialog for the 'employeevu' login with two modes: create mode asks for a new password
 * twice, and the other mode asks once and can test it against the database. The OK handler checks
 * in order: non-blank, matching (create mode only), IsSafeIdentifier, then a connection test. Any
 * failure shows a message and keeps the dialog open, and callers read Password after
 * DialogResult.OK.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using EmployeeVuCommon;

namespace EmployeeVuConfig
{
    internal partial class CredentialsForm : Form
    {

        #region Constructor...

        public CredentialsForm(bool inCreateMode, string inConnectionString)
        {
            InitializeComponent();
            _createMode = inCreateMode;
            _connectionString = inConnectionString;

            if (_createMode)
            {
                PromptLabel.Text = _createPrompt;
            }
            else
            {
                PromptLabel.Text = _existingPrompt;
                // In existing-password mode the confirm field is hidden, and its text is then
                // ignored because the match check runs only in create mode.
                ConfirmPasswordBox.Visible = false;
                ConfirmLabel.Visible = false;
            }
        }

        #endregion

        #region Methods...

        private void CnclButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, as Password also is, so leading or trailing spaces never
            // become part of the password.
            string pass = PasswordBox.Text.Trim();
            string confPass = ConfirmPasswordBox.Text.Trim();

            if (pass == string.Empty)
            {
                ShowMessage("Password cannot be blank.");
                return;
            }

            if (_createMode && pass != confPass)
            {
                ShowMessage("Passwords do not match.");
                return;
            }

            if (pass.IsSafeIdentifier() == false)
            {
                ShowMessage("Use only letters, numbers, and underscores in your password.");
                return;
            }

            /* Verify connection. */
            bool isGoodCredentials = true;

            // The connection test runs only for an existing login with a non-blank connection
            // string, so create mode or a blank string accepts the password without checking it.
            if ((_createMode == false) &&
                string.IsNullOrWhiteSpace(_connectionString) == false)
            {
                Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // Reuses the given connection string with its password replaced, e.g.
                    // "...;Password=old" becomes "...;Password=new" for the entered text.
                    SqlConnectionStringBuilder connBld = new SqlConnectionStringBuilder(_connectionString);
                    connBld.Password = pass;

                    DbManager.VerifyConnection(false, new SqlConnection(connBld.ConnectionString));
                }
                catch (Exception x)
                {
                    // Any exception keeps the dialog open for another try, and the wrapped error
                    // keeps the original as its inner exception.
                    isGoodCredentials = false;
                    ShowError(new ApplicationException("Could not verify the connection information " +
                        "and/or password.", x));
                }

                // Placed after the try/catch so the cursor is reset whether the test succeeded or
                // failed.
                Cursor.Current = Cursors.Default;
            }

            if (isGoodCredentials)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Shows a message to the user.
        /// </summary>
        /// <param name="inMessage"></param>
        private void ShowMessage(string inMessage)
        {
            FormsAppHelper.ShowMessage(this, inMessage);
        }

        /// <summary>
        /// Displays an error.
        /// </summary>
        /// <param name="x"></param>
        private void ShowError(Exception x)
        {
            FormsAppHelper.ShowError(this, x);
        }

        #endregion

        #region Properties...

        /// <summary>
        /// Trimmed the same way as in the OK handler, so the caller gets exactly the value that was
        /// validated.
        /// </summary>
        public string Password
        {
            get
            {
                return PasswordBox.Text.Trim();
            }
        }

        #endregion
        
        #region Fields...

        private const string _existingPrompt = "Enter the password for the 'employeevu' login.";
        private const string _createPrompt = "Enter a new password for the 'employeevu' login. Note the password as it will be required by the web application.";
        private string _connectionString;
        private bool _createMode;

        #endregion
    }
}
