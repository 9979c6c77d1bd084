namespace EmployeeVuConfig
{
    internal partial class CredentialsForm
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
            OKButton = new System.Windows.Forms.Button();
            CnclButton = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            PasswordBox = new System.Windows.Forms.TextBox();
            ConfirmLabel = new System.Windows.Forms.Label();
            ConfirmPasswordBox = new System.Windows.Forms.TextBox();
            PromptLabel = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // OKButton
            // 
            OKButton.Location = new System.Drawing.Point(214, 157);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(75, 23);
            OKButton.TabIndex = 5;
            OKButton.Text = "&OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += new System.EventHandler(OKButton_Click);
            // 
            // CnclButton
            // 
            CnclButton.Location = new System.Drawing.Point(295, 157);
            CnclButton.Name = "CnclButton";
            CnclButton.Size = new System.Drawing.Size(75, 23);
            CnclButton.TabIndex = 6;
            CnclButton.Text = "&Cancel";
            CnclButton.UseVisualStyleBackColor = true;
            CnclButton.Click += new System.EventHandler(CnclButton_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 64);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 13);
            label1.TabIndex = 1;
            label1.Text = "&Password:";
            // 
            // PasswordBox
            // 
            PasswordBox.Location = new System.Drawing.Point(15, 80);
            PasswordBox.MaxLength = 50;
            PasswordBox.Name = "PasswordBox";
            PasswordBox.PasswordChar = '*';
            PasswordBox.Size = new System.Drawing.Size(138, 21);
            PasswordBox.TabIndex = 2;
            // 
            // ConfirmLabel
            // 
            ConfirmLabel.AutoSize = true;
            ConfirmLabel.Location = new System.Drawing.Point(12, 115);
            ConfirmLabel.Name = "ConfirmLabel";
            ConfirmLabel.Size = new System.Drawing.Size(97, 13);
            ConfirmLabel.TabIndex = 3;
            ConfirmLabel.Text = "Con&firm Password:";
            // 
            // ConfirmPasswordBox
            // 
            ConfirmPasswordBox.Location = new System.Drawing.Point(15, 131);
            ConfirmPasswordBox.MaxLength = 50;
            ConfirmPasswordBox.Name = "ConfirmPasswordBox";
            ConfirmPasswordBox.PasswordChar = '*';
            ConfirmPasswordBox.Size = new System.Drawing.Size(138, 21);
            ConfirmPasswordBox.TabIndex = 4;
            // 
            // PromptLabel
            // 
            PromptLabel.Location = new System.Drawing.Point(12, 9);
            PromptLabel.Name = "PromptLabel";
            PromptLabel.Size = new System.Drawing.Size(358, 46);
            PromptLabel.TabIndex = 0;
            // 
            // CredentialsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(384, 192);
            Controls.Add(PromptLabel);
            Controls.Add(ConfirmPasswordBox);
            Controls.Add(ConfirmLabel);
            Controls.Add(PasswordBox);
            Controls.Add(label1);
            Controls.Add(CnclButton);
            Controls.Add(OKButton);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CredentialsForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Credentials";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CnclButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox PasswordBox;
        private System.Windows.Forms.Label ConfirmLabel;
        private System.Windows.Forms.TextBox ConfirmPasswordBox;
        private System.Windows.Forms.Label PromptLabel;
    }
}
