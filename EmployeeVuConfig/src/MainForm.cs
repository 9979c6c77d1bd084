/*
 * Keeps three pieces of state that set which buttons work: _server is set only by a successful
 * Verify, which also clears _database, while Open and Create set _database and _password.
 * UpdateButtons turns those fields into enabled buttons, so Create and Open need a verified server
 * and every maintenance button needs an open database. What must outlive the window goes through
 * Options: the connection string, the chosen site, virtual directory, folder, address and the two
 * role flags. On load the window fills its boxes from Options but sets no field, so the user must
 * press Verify before any database work.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using EmployeeVuCommon;

namespace EmployeeVuConfig
{
    /// <summary>
    /// The configuration manager's window. The database role verifies a server, creates or opens
    /// the EmployeeVu database and maintains it; the web role deploys the web application to a
    /// site of the web server. Each button handler asks for what it needs (dialogs, file names)
    /// and then calls the method of the same job, which throws on failure; the handler shows the
    /// error.
    /// </summary>
    internal partial class MainForm : Form
    {

        #region Constructor...

        public MainForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods...

        /// <summary>
        /// Fills the boxes from the saved settings only; _server stays null, so UpdateButtons
        /// leaves Create and Open disabled until Verify succeeds.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            Run(() =>
            {
                string connStr = Options.GetConnectionString(false);
                // An empty result is taken to mean no connection string has been saved yet.
                if (connStr != string.Empty)
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connStr);
                    ServerBox.Text = builder.DataSource;
                    DatabaseBox.Text = builder.InitialCatalog;
                }

                // An empty virtual directory means no web application is recorded; RemoveWebApp
                // sets it back to empty.
                if (Options.VirtualDir != string.Empty)
                {
                    DirectoryBox.Text = Options.VirtualDir;
                    UrlLabel.Text = Options.Url;
                }

                UpdateButtons();
                // Runs last, so if listing the sites throws, Run shows the error while the boxes
                // and buttons are already set.
                LoadSites();
            });
        }

        private void VerifyButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                string server = ServerBox.Text.Trim();
                // When the login lacks the rights, the user must agree before the unlock command
                // runs; declining returns before UseServer, so the previous server stays in use.
                if (HasAdminPermissions(server) == false)
                {
                    if (Confirm("Your login does not have the permissions needed to create logins and databases on " +
                        server + ". Proceed to add your login to the server's 'sysadmin' role?") == false)
                    {
                        return;
                    }

                    DbManager.RunUnlockCommand(DbManager.GetConnection(server));
                }

                // Reached either when the rights were already there or after the unlock command,
                // and repeats the administrator check through VerifyConnection(true, ...).
                UseServer(server);
            });
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                string dbName = DatabaseBox.Text.Trim();
                string dataPath = DataPathBox.Text.Trim();
                // Turns a blank box into null, so DbManager receives null rather than an empty
                // string when no path is typed.
                if (dataPath == string.Empty)
                {
                    dataPath = null;
                }

                string password;
                using (CredentialsForm form = new CredentialsForm(true, null))
                {
                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        // Cancelling the credentials dialog returns before anything runs on the
                        // server.
                        return;
                    }

                    password = form.Password;
                }

                // _server is set here because Create is enabled only after Verify; the database is
                // created only if the user accepts the description DbManager builds.
                if (Confirm(DbManager.GetInstallDescription(DbManager.GetConnection(_server), dbName, password, dataPath)))
                {
                    CreateDatabase(dbName, password, dataPath);
                    ShowMessage("The database " + dbName + " was created.");
                }
            });
        }

        private void OpenButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                string dbName = DatabaseBox.Text.Trim();

                // The form tests the password with this connection string, its password replaced.
                using (CredentialsForm form = new CredentialsForm(false, DbManager.BuildConnectionString(_server, dbName, string.Empty)))
                {
                    if (form.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    // OpenDatabase throws on a failed sign-in before changing any field, so a
                    // wrong password leaves the previous database open.
                    Version version = OpenDatabase(dbName, form.Password);
                    if (version < ProgramVersion &&
                        Confirm("The database " + dbName + " is at version " + version + ". Proceed to upgrade it to version " + ProgramVersion + "?"))
                    {
                        UpgradeDatabase(version);
                    }
                }
            });
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = BackupFilter;
                    // Suggests the open database's name, so database Payroll gives Payroll.bak.
                    dialog.FileName = _database + ".bak";
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        BackupDatabase(dialog.FileName);
                        ShowMessage("The database " + _database + " was backed up to " + dialog.FileName + ".");
                    }
                }
            });
        }

        private void RestoreButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = BackupFilter;
                    // The && means the replace warning appears only after a file is chosen, and
                    // the restore runs only if both dialogs return OK.
                    if (dialog.ShowDialog(this) == DialogResult.OK &&
                        Confirm("This action will replace the database " + _database + " with the backup " + dialog.FileName +
                            ". Every change made since that backup will be lost."))
                    {
                        RestoreDatabase(dialog.FileName);
                        ShowMessage("The database " + _database + " was restored.");
                    }
                }
            });
        }

        private void OptimizeButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                DbManager.RunOptimizeScript(DbManager.GetConnection(_server, _database));
                ShowMessage("The database " + _database + " was optimized.");
            });
        }

        private void ResetButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // The new password is saved only after the reset script succeeds, because
                // ResetPassword runs the script first.
                using (CredentialsForm form = new CredentialsForm(true, null))
                {
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        ResetPassword(form.Password);
                        ShowMessage("The password of the 'employeevu' login was changed.");
                    }
                }
            });
        }

        private void AddLoginButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                string login = LoginBox.Text.Trim();
                // Only emptiness is checked; the login's form is left to RunAddUserScript.
                if (login == string.Empty)
                {
                    throw new ApplicationException("Enter the Windows login (DOMAIN\\name) of the new administrator.");
                }

                DbManager.RunAddUserScript(DbManager.GetConnection(_server, _database), login);
                ShowMessage(login + " is an administrator of the web application.");
            });
        }

        private void DeployButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // SelectedItem is null when the site list is empty; DeployWebApp rejects that
                // case.
                string url = DeployWebApp((string)SiteBox.SelectedItem, DirectoryBox.Text.Trim());
                ShowMessage("The web application is available at " + url);
            });
        }

        private void RemoveButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // Refuses to remove anything when no web application is recorded in Options.
                if (Options.VirtualDir == string.Empty)
                {
                    throw new ApplicationException("No web application is configured.");
                }

                if (Confirm("This action will remove the web application " + Options.Url + " and delete its folder " + Options.AppPath + "."))
                {
                    RemoveWebApp();
                    ShowMessage("The web application was removed.");
                }
            });
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// True when the current login may create logins and databases. Throws when the server
        /// can't be reached or is older than SQL Server 2008.
        /// </summary>
        internal bool HasAdminPermissions(string inServer)
        {
            // The using block closes the connection after the permission check, even when a call
            // throws.
            using (SqlConnection conn = DbManager.GetConnection(inServer))
            {
                DbManager.VerifyConnection(false, conn);
                conn.Open();
                return DbManager.CheckAdminPermissions(conn);
            }
        }

        /// <summary>
        /// Verifies the server with the administrator check and lists its databases.
        /// </summary>
        internal void UseServer(string inServer)
        {
            // Run sets the cursor back to Default when the handler finishes or fails.
            Cursor.Current = Cursors.WaitCursor;
            DbManager.VerifyConnection(true, inServer);

            _server = inServer;
            // Switching servers closes any open database, which disables the maintenance buttons
            // until Open or Create succeeds.
            _database = null;
            InfoLabel.Text = "No database is open.";
            // Saves the typed name before the list is refilled and puts it back afterwards, so
            // refreshing the list never loses what the user typed.
            string current = DatabaseBox.Text;
            DatabaseBox.Items.Clear();
            DatabaseBox.Items.AddRange(DbManager.GetDatabaseList(DbManager.GetConnection(inServer)).ToArray());
            DatabaseBox.Text = current;
            UpdateButtons();
        }

        internal void CreateDatabase(string inDbName, string inPassword, string inDataPath)
        {
            // The name goes into the create scripts unquoted.
            if (inDbName.IsSafeIdentifier() == false)
            {
                throw new ApplicationException("Use only letters, numbers, and underscores in the database name.");
            }

            // Checks against the list UseServer loaded, so a database created outside this window
            // after Verify is not caught here.
            if (DatabaseBox.Items.Contains(inDbName))
            {
                throw new ApplicationException("The database " + inDbName + " already exists. Use Open to work with it.");
            }

            Cursor.Current = Cursors.WaitCursor;
            DbManager.RunCreateScript(DbManager.GetConnection(_server), inDbName, inPassword, AppHelper.CurrentUserID, inDataPath);
            // Adds the new name to the list so a second Create with the same name is refused, then
            // opens it with the same password so its connection string is saved.
            DatabaseBox.Items.Add(inDbName);
            OpenDatabase(inDbName, inPassword);
        }

        /// <summary>
        /// Signs in to the database as the 'employeevu' login, shows its version and licence
        /// expiry and saves its connection string. Returns the database's version.
        /// </summary>
        internal Version OpenDatabase(string inDbName, string inPassword)
        {
            Cursor.Current = Cursors.WaitCursor;
            DateTime? expiry;
            Version version = DbManager.VerifyConnection(false, DbManager.GetConnection(_server, inDbName, inPassword), out expiry);

            // _database must be set before SavePassword, which writes the connection string only
            // when a database is open.
            _database = inDbName;
            SavePassword(inPassword);
            ShowVersion(version, expiry);
            UpdateButtons();
            return version;
        }

        internal void UpgradeDatabase(Version inFromVersion)
        {
            Cursor.Current = Cursors.WaitCursor;
            // After the script runs, the database is signed in to again with the saved password so
            // the label shows the version the upgrade reached.
            DbManager.RunUpgradeScript(DbManager.GetConnection(_server, _database), inFromVersion);

            DateTime? expiry;
            Version version = DbManager.VerifyConnection(false, DbManager.GetConnection(_server, _database, _password), out expiry);
            ShowVersion(version, expiry);
        }

        internal void BackupDatabase(string inFileName)
        {
            Cursor.Current = Cursors.WaitCursor;
            DbManager.RunBackupScript(DbManager.GetConnection(_server, _database), inFileName);
        }

        internal void RestoreDatabase(string inFileName)
        {
            Cursor.Current = Cursors.WaitCursor;
            DbManager.RunRestoreScript(DbManager.GetConnection(_server, _database), inFileName);
        }

        internal void ResetPassword(string inPassword)
        {
            // Runs on the server-level connection and then saves the new password, so the saved
            // connection string matches the login's new password.
            DbManager.RunResetScript(DbManager.GetConnection(_server), inPassword);
            SavePassword(inPassword);
        }

        /// <summary>
        /// Copies the web application's files to a new folder under the site's root, makes that
        /// folder an application of the site and records where it went. Returns its address.
        /// </summary>
        internal string DeployWebApp(string inSiteName, string inDirectoryName)
        {
            if (string.IsNullOrEmpty(inSiteName))
            {
                throw new ApplicationException("Select a web site.");
            }

            // The || stops at an empty name, so the site is only asked about a name that is not
            // blank.
            if (inDirectoryName == string.Empty || _iis.ValidateDirectoryName(inSiteName, inDirectoryName) == false)
            {
                throw new ApplicationException("The virtual directory name '" + inDirectoryName +
                    "' is not valid or is already in use on the site " + inSiteName + ".");
            }

            Cursor.Current = Cursors.WaitCursor;
            // The site's path may hold environment variables, which are expanded first: if it read
            // %SystemDrive%\inetpub\wwwroot with SystemDrive set to C:, the folder would be
            // C:\inetpub\wwwroot\EmployeeVu.
            string appPath = Path.Combine(Environment.ExpandEnvironmentVariables(_iis.GetSitePath(inSiteName)), inDirectoryName);
            // CreateDirectory does nothing when the folder already exists, so deploying again over
            // the same folder copies the files into it.
            Directory.CreateDirectory(appPath);
            FileManager.CopyFolderContents(AssetManager.WebPath, appPath);

            string identity, url;
            _iis.ConfigureApp(inSiteName, appPath, inDirectoryName, out identity, out url);

            // Options change only after the copy and the site setup succeed; if either throws, the
            // earlier record stays as it was.
            Options.Site = inSiteName;
            Options.VirtualDir = inDirectoryName;
            Options.AppPath = appPath;
            Options.Url = url;
            Options.IsWebRole = true;
            // The web application's import runs EmployeeVuConvert.exe from this folder.
            AppHelper.SaveRegistryValue("ConfigPath", AssetManager.BasePath);

            UrlLabel.Text = url;
            return url;
        }

        /// <summary>
        /// Removes the recorded web application from its site and deletes its folder.
        /// </summary>
        internal void RemoveWebApp()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Options are cleared only after both the site entry and the folder are gone, so a
            // failure keeps the record for another try. Options.Site is kept, so LoadSites selects
            // that site again.
            _iis.RemoveApp(Options.Site, Options.VirtualDir);
            FileManager.DeleteFolder(Options.AppPath);

            Options.VirtualDir = string.Empty;
            Options.AppPath = string.Empty;
            Options.Url = string.Empty;
            Options.IsWebRole = false;
            UrlLabel.Text = string.Empty;
        }

        private void LoadSites()
        {
            SiteBox.Items.Clear();
            SiteBox.Items.AddRange(_iis.GetSites().ToArray());
            // A saved site that is not in the list leaves SelectedIndex at -1, so the first site
            // is chosen; an empty list leaves nothing selected.
            SiteBox.SelectedItem = Options.Site;
            if (SiteBox.SelectedIndex < 0 && SiteBox.Items.Count > 0)
            {
                SiteBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The web application signs in as 'employeevu' with the saved connection string.
        /// </summary>
        private void SavePassword(string inPassword)
        {
            // The password is kept even when no database is open; the connection string is written
            // only once one is.
            _password = inPassword;
            if (_database != null)
            {
                Options.SaveConnectionString(DbManager.BuildConnectionString(_server, _database, _password));
                Options.IsDbRole = true;
            }
        }

        private void ShowVersion(Version inVersion, DateTime? inExpiry)
        {
            // Gives text such as "Database Payroll, version 1.3.0.0. Licence expiry: none." when
            // the database reports no expiry, with any date in the current culture's short format.
            InfoLabel.Text = "Database " + _database + ", version " + inVersion + ". Licence expiry: " +
                (inExpiry.HasValue ? inExpiry.Value.ToShortDateString() : "none") + ".";
        }

        private void UpdateButtons()
        {
            CreateButton.Enabled = OpenButton.Enabled = (_server != null);
            BackupButton.Enabled = RestoreButton.Enabled = OptimizeButton.Enabled = ResetButton.Enabled = AddLoginButton.Enabled = (_database != null);
        }

        private bool Confirm(string inText)
        {
            using (ConfirmForm form = new ConfirmForm(inText))
            {
                return form.ShowDialog(this) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Runs a handler's work, showing any error.
        /// </summary>
        private void Run(Action inAction)
        {
            // Any exception from the handler ends up here, including the ApplicationException used
            // for input errors, so one failure never closes the window.
            try
            {
                inAction();
            }
            catch (Exception x)
            {
                // Sets the cursor back before the error box opens, so the box does not show the
                // wait cursor.
                Cursor.Current = Cursors.Default;
                ShowError(x);
            }

            Cursor.Current = Cursors.Default;
        }

        private void ShowMessage(string inMessage)
        {
            // Sets the cursor back before the message box appears, because the handler's work set
            // the wait cursor.
            Cursor.Current = Cursors.Default;
            FormsAppHelper.ShowMessage(this, inMessage);
        }

        private void ShowError(Exception x)
        {
            FormsAppHelper.ShowError(this, x);
        }

        #endregion

        #region Properties...

        private static Version ProgramVersion
        {
            get
            {
                // The version of the program's own assembly, which OpenButton_Click compares with
                // the database's version to decide whether to offer an upgrade.
                return typeof(MainForm).Assembly.GetName().Version;
            }
        }

        #endregion

        #region Fields...

        /// <summary>
        /// Pairs of display text and pattern separated by '|', with .bak files listed first as the
        /// default.
        /// </summary>
        private const string BackupFilter = "Backup files (*.bak)|*.bak|All files (*.*)|*.*";
        /// <summary>
        /// One web-server manager for the window, used to list sites, check names, set up and
        /// remove the application.
        /// </summary>
        private readonly IIisManager _iis = new Iis7Manager();
        /// <summary>
        /// Null until Verify succeeds; Create and Open stay disabled while it is null.
        /// </summary>
        private string _server;
        /// <summary>
        /// Null until a database is opened or created, and reset to null whenever another server is
        /// verified.
        /// </summary>
        private string _database;
        private string _password;

        #endregion
    }
}
