namespace EmployeeVuConfig
{
    internal partial class MainForm
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DbGroup = new System.Windows.Forms.GroupBox();
            ServerLabel = new System.Windows.Forms.Label();
            ServerBox = new System.Windows.Forms.TextBox();
            VerifyButton = new System.Windows.Forms.Button();
            DatabaseLabel = new System.Windows.Forms.Label();
            DatabaseBox = new System.Windows.Forms.ComboBox();
            DataPathLabel = new System.Windows.Forms.Label();
            DataPathBox = new System.Windows.Forms.TextBox();
            CreateButton = new System.Windows.Forms.Button();
            OpenButton = new System.Windows.Forms.Button();
            InfoLabel = new System.Windows.Forms.Label();
            BackupButton = new System.Windows.Forms.Button();
            RestoreButton = new System.Windows.Forms.Button();
            OptimizeButton = new System.Windows.Forms.Button();
            ResetButton = new System.Windows.Forms.Button();
            LoginLabel = new System.Windows.Forms.Label();
            LoginBox = new System.Windows.Forms.TextBox();
            AddLoginButton = new System.Windows.Forms.Button();
            WebGroup = new System.Windows.Forms.GroupBox();
            SiteLabel = new System.Windows.Forms.Label();
            SiteBox = new System.Windows.Forms.ComboBox();
            DirectoryLabel = new System.Windows.Forms.Label();
            DirectoryBox = new System.Windows.Forms.TextBox();
            DeployButton = new System.Windows.Forms.Button();
            RemoveButton = new System.Windows.Forms.Button();
            UrlLabel = new System.Windows.Forms.Label();
            CloseButton = new System.Windows.Forms.Button();
            DbGroup.SuspendLayout();
            WebGroup.SuspendLayout();
            SuspendLayout();
            // 
            // DbGroup
            // 
            DbGroup.Controls.Add(ServerLabel);
            DbGroup.Controls.Add(ServerBox);
            DbGroup.Controls.Add(VerifyButton);
            DbGroup.Controls.Add(DatabaseLabel);
            DbGroup.Controls.Add(DatabaseBox);
            DbGroup.Controls.Add(DataPathLabel);
            DbGroup.Controls.Add(DataPathBox);
            DbGroup.Controls.Add(CreateButton);
            DbGroup.Controls.Add(OpenButton);
            DbGroup.Controls.Add(InfoLabel);
            DbGroup.Controls.Add(BackupButton);
            DbGroup.Controls.Add(RestoreButton);
            DbGroup.Controls.Add(OptimizeButton);
            DbGroup.Controls.Add(ResetButton);
            DbGroup.Controls.Add(LoginLabel);
            DbGroup.Controls.Add(LoginBox);
            DbGroup.Controls.Add(AddLoginButton);
            DbGroup.Location = new System.Drawing.Point(12, 12);
            DbGroup.Name = "DbGroup";
            DbGroup.Size = new System.Drawing.Size(456, 250);
            DbGroup.TabIndex = 0;
            DbGroup.Text = "Database";
            // 
            // ServerLabel
            // 
            ServerLabel.AutoSize = true;
            ServerLabel.Location = new System.Drawing.Point(12, 27);
            ServerLabel.Name = "ServerLabel";
            ServerLabel.TabIndex = 0;
            ServerLabel.Text = "&Server:";
            // 
            // ServerBox
            // 
            ServerBox.Location = new System.Drawing.Point(110, 24);
            ServerBox.Name = "ServerBox";
            ServerBox.Size = new System.Drawing.Size(250, 21);
            ServerBox.TabIndex = 1;
            // 
            // VerifyButton
            // 
            VerifyButton.Location = new System.Drawing.Point(366, 22);
            VerifyButton.Name = "VerifyButton";
            VerifyButton.Size = new System.Drawing.Size(75, 23);
            VerifyButton.TabIndex = 2;
            VerifyButton.Text = "&Verify";
            VerifyButton.UseVisualStyleBackColor = true;
            VerifyButton.Click += new System.EventHandler(VerifyButton_Click);
            // 
            // DatabaseLabel
            // 
            DatabaseLabel.AutoSize = true;
            DatabaseLabel.Location = new System.Drawing.Point(12, 56);
            DatabaseLabel.Name = "DatabaseLabel";
            DatabaseLabel.TabIndex = 3;
            DatabaseLabel.Text = "&Database:";
            // 
            // DatabaseBox
            // 
            DatabaseBox.Location = new System.Drawing.Point(110, 53);
            DatabaseBox.Name = "DatabaseBox";
            DatabaseBox.Size = new System.Drawing.Size(250, 21);
            DatabaseBox.TabIndex = 4;
            // 
            // DataPathLabel
            // 
            DataPathLabel.AutoSize = true;
            DataPathLabel.Location = new System.Drawing.Point(12, 85);
            DataPathLabel.Name = "DataPathLabel";
            DataPathLabel.TabIndex = 5;
            DataPathLabel.Text = "Data &path:";
            // 
            // DataPathBox
            // 
            DataPathBox.Location = new System.Drawing.Point(110, 82);
            DataPathBox.Name = "DataPathBox";
            DataPathBox.Size = new System.Drawing.Size(250, 21);
            DataPathBox.TabIndex = 6;
            // 
            // CreateButton
            // 
            CreateButton.Location = new System.Drawing.Point(110, 110);
            CreateButton.Name = "CreateButton";
            CreateButton.Size = new System.Drawing.Size(85, 23);
            CreateButton.TabIndex = 7;
            CreateButton.Text = "&Create...";
            CreateButton.UseVisualStyleBackColor = true;
            CreateButton.Click += new System.EventHandler(CreateButton_Click);
            // 
            // OpenButton
            // 
            OpenButton.Location = new System.Drawing.Point(201, 110);
            OpenButton.Name = "OpenButton";
            OpenButton.Size = new System.Drawing.Size(85, 23);
            OpenButton.TabIndex = 8;
            OpenButton.Text = "&Open...";
            OpenButton.UseVisualStyleBackColor = true;
            OpenButton.Click += new System.EventHandler(OpenButton_Click);
            // 
            // InfoLabel
            // 
            InfoLabel.Location = new System.Drawing.Point(12, 144);
            InfoLabel.Name = "InfoLabel";
            InfoLabel.Size = new System.Drawing.Size(429, 30);
            InfoLabel.TabIndex = 9;
            InfoLabel.Text = "No database is open.";
            // 
            // BackupButton
            // 
            BackupButton.Location = new System.Drawing.Point(12, 180);
            BackupButton.Name = "BackupButton";
            BackupButton.Size = new System.Drawing.Size(100, 23);
            BackupButton.TabIndex = 10;
            BackupButton.Text = "&Backup...";
            BackupButton.UseVisualStyleBackColor = true;
            BackupButton.Click += new System.EventHandler(BackupButton_Click);
            // 
            // RestoreButton
            // 
            RestoreButton.Location = new System.Drawing.Point(118, 180);
            RestoreButton.Name = "RestoreButton";
            RestoreButton.Size = new System.Drawing.Size(100, 23);
            RestoreButton.TabIndex = 11;
            RestoreButton.Text = "&Restore...";
            RestoreButton.UseVisualStyleBackColor = true;
            RestoreButton.Click += new System.EventHandler(RestoreButton_Click);
            // 
            // OptimizeButton
            // 
            OptimizeButton.Location = new System.Drawing.Point(224, 180);
            OptimizeButton.Name = "OptimizeButton";
            OptimizeButton.Size = new System.Drawing.Size(100, 23);
            OptimizeButton.TabIndex = 12;
            OptimizeButton.Text = "Optimi&ze";
            OptimizeButton.UseVisualStyleBackColor = true;
            OptimizeButton.Click += new System.EventHandler(OptimizeButton_Click);
            // 
            // ResetButton
            // 
            ResetButton.Location = new System.Drawing.Point(330, 180);
            ResetButton.Name = "ResetButton";
            ResetButton.Size = new System.Drawing.Size(111, 23);
            ResetButton.TabIndex = 13;
            ResetButton.Text = "Reset pass&word...";
            ResetButton.UseVisualStyleBackColor = true;
            ResetButton.Click += new System.EventHandler(ResetButton_Click);
            // 
            // LoginLabel
            // 
            LoginLabel.AutoSize = true;
            LoginLabel.Location = new System.Drawing.Point(12, 215);
            LoginLabel.Name = "LoginLabel";
            LoginLabel.TabIndex = 14;
            LoginLabel.Text = "Admin &login:";
            // 
            // LoginBox
            // 
            LoginBox.Location = new System.Drawing.Point(110, 212);
            LoginBox.Name = "LoginBox";
            LoginBox.Size = new System.Drawing.Size(250, 21);
            LoginBox.TabIndex = 15;
            // 
            // AddLoginButton
            // 
            AddLoginButton.Location = new System.Drawing.Point(366, 210);
            AddLoginButton.Name = "AddLoginButton";
            AddLoginButton.Size = new System.Drawing.Size(75, 23);
            AddLoginButton.TabIndex = 16;
            AddLoginButton.Text = "&Add";
            AddLoginButton.UseVisualStyleBackColor = true;
            AddLoginButton.Click += new System.EventHandler(AddLoginButton_Click);
            // 
            // WebGroup
            // 
            WebGroup.Controls.Add(SiteLabel);
            WebGroup.Controls.Add(SiteBox);
            WebGroup.Controls.Add(DirectoryLabel);
            WebGroup.Controls.Add(DirectoryBox);
            WebGroup.Controls.Add(DeployButton);
            WebGroup.Controls.Add(RemoveButton);
            WebGroup.Controls.Add(UrlLabel);
            WebGroup.Location = new System.Drawing.Point(12, 270);
            WebGroup.Name = "WebGroup";
            WebGroup.Size = new System.Drawing.Size(456, 140);
            WebGroup.TabIndex = 1;
            WebGroup.Text = "Web application";
            // 
            // SiteLabel
            // 
            SiteLabel.AutoSize = true;
            SiteLabel.Location = new System.Drawing.Point(12, 27);
            SiteLabel.Name = "SiteLabel";
            SiteLabel.TabIndex = 0;
            SiteLabel.Text = "S&ite:";
            // 
            // SiteBox
            // 
            SiteBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SiteBox.Location = new System.Drawing.Point(110, 24);
            SiteBox.Name = "SiteBox";
            SiteBox.Size = new System.Drawing.Size(250, 21);
            SiteBox.TabIndex = 1;
            // 
            // DirectoryLabel
            // 
            DirectoryLabel.AutoSize = true;
            DirectoryLabel.Location = new System.Drawing.Point(12, 56);
            DirectoryLabel.Name = "DirectoryLabel";
            DirectoryLabel.TabIndex = 2;
            DirectoryLabel.Text = "Virtual director&y:";
            // 
            // DirectoryBox
            // 
            DirectoryBox.Location = new System.Drawing.Point(110, 53);
            DirectoryBox.Name = "DirectoryBox";
            DirectoryBox.Size = new System.Drawing.Size(250, 21);
            DirectoryBox.TabIndex = 3;
            DirectoryBox.Text = "EmployeeVu";
            // 
            // DeployButton
            // 
            DeployButton.Location = new System.Drawing.Point(110, 82);
            DeployButton.Name = "DeployButton";
            DeployButton.Size = new System.Drawing.Size(85, 23);
            DeployButton.TabIndex = 4;
            DeployButton.Text = "D&eploy";
            DeployButton.UseVisualStyleBackColor = true;
            DeployButton.Click += new System.EventHandler(DeployButton_Click);
            // 
            // RemoveButton
            // 
            RemoveButton.Location = new System.Drawing.Point(201, 82);
            RemoveButton.Name = "RemoveButton";
            RemoveButton.Size = new System.Drawing.Size(85, 23);
            RemoveButton.TabIndex = 5;
            RemoveButton.Text = "Re&move";
            RemoveButton.UseVisualStyleBackColor = true;
            RemoveButton.Click += new System.EventHandler(RemoveButton_Click);
            // 
            // UrlLabel
            // 
            UrlLabel.AutoSize = true;
            UrlLabel.Location = new System.Drawing.Point(107, 114);
            UrlLabel.Name = "UrlLabel";
            UrlLabel.TabIndex = 6;
            UrlLabel.Text = "";
            // 
            // CloseButton
            // 
            CloseButton.Location = new System.Drawing.Point(393, 418);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new System.Drawing.Size(75, 23);
            CloseButton.TabIndex = 2;
            CloseButton.Text = "Close";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += new System.EventHandler(CloseButton_Click);
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = CloseButton;
            ClientSize = new System.Drawing.Size(480, 453);
            Controls.Add(DbGroup);
            Controls.Add(WebGroup);
            Controls.Add(CloseButton);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "MainForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "EmployeeVu Configuration Manager";
            Load += new System.EventHandler(MainForm_Load);
            DbGroup.ResumeLayout(false);
            DbGroup.PerformLayout();
            WebGroup.ResumeLayout(false);
            WebGroup.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox DbGroup;
        private System.Windows.Forms.Label ServerLabel;
        private System.Windows.Forms.TextBox ServerBox;
        private System.Windows.Forms.Button VerifyButton;
        private System.Windows.Forms.Label DatabaseLabel;
        private System.Windows.Forms.ComboBox DatabaseBox;
        private System.Windows.Forms.Label DataPathLabel;
        private System.Windows.Forms.TextBox DataPathBox;
        private System.Windows.Forms.Button CreateButton;
        private System.Windows.Forms.Button OpenButton;
        private System.Windows.Forms.Label InfoLabel;
        private System.Windows.Forms.Button BackupButton;
        private System.Windows.Forms.Button RestoreButton;
        private System.Windows.Forms.Button OptimizeButton;
        private System.Windows.Forms.Button ResetButton;
        private System.Windows.Forms.Label LoginLabel;
        private System.Windows.Forms.TextBox LoginBox;
        private System.Windows.Forms.Button AddLoginButton;
        private System.Windows.Forms.GroupBox WebGroup;
        private System.Windows.Forms.Label SiteLabel;
        private System.Windows.Forms.ComboBox SiteBox;
        private System.Windows.Forms.Label DirectoryLabel;
        private System.Windows.Forms.TextBox DirectoryBox;
        private System.Windows.Forms.Button DeployButton;
        private System.Windows.Forms.Button RemoveButton;
        private System.Windows.Forms.Label UrlLabel;
        private System.Windows.Forms.Button CloseButton;
    }
}
