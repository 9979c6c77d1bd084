namespace EmployeeVuConfig
{
    internal partial class ConfirmForm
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
            InfoBox = new System.Windows.Forms.TextBox();
            CnclButton = new System.Windows.Forms.Button();
            OKButton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // InfoBox
            // 
            InfoBox.Location = new System.Drawing.Point(12, 12);
            InfoBox.Multiline = true;
            InfoBox.Name = "InfoBox";
            InfoBox.ReadOnly = true;
            InfoBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            InfoBox.Size = new System.Drawing.Size(470, 227);
            InfoBox.TabIndex = 0;
            // 
            // CnclButton
            // 
            CnclButton.Location = new System.Drawing.Point(407, 245);
            CnclButton.Name = "CnclButton";
            CnclButton.Size = new System.Drawing.Size(75, 23);
            CnclButton.TabIndex = 2;
            CnclButton.Text = "&Cancel";
            CnclButton.UseVisualStyleBackColor = true;
            CnclButton.Click += new System.EventHandler(CnclButton_Click);
            // 
            // OKButton
            // 
            OKButton.Location = new System.Drawing.Point(326, 245);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(75, 23);
            OKButton.TabIndex = 1;
            OKButton.Text = "&Proceed";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += new System.EventHandler(OKButton_Click);
            // 
            // ConfirmForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(494, 280);
            Controls.Add(OKButton);
            Controls.Add(CnclButton);
            Controls.Add(InfoBox);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ConfirmForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Confirmation";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox InfoBox;
        private System.Windows.Forms.Button CnclButton;
        private System.Windows.Forms.Button OKButton;
    }
}
