namespace EmployeeVuConfig
{
    internal partial class ErrorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorForm));
            ErrorLabel = new System.Windows.Forms.Label();
            ErrorBox = new System.Windows.Forms.PictureBox();
            OKButton = new System.Windows.Forms.Button();
            DetailButton = new System.Windows.Forms.Button();
            TopPanel = new System.Windows.Forms.Panel();
            DetailBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(ErrorBox)).BeginInit();
            SuspendLayout();
            // 
            // ErrorLabel
            // 
            ErrorLabel.BackColor = System.Drawing.Color.White;
            ErrorLabel.Location = new System.Drawing.Point(67, 20);
            ErrorLabel.Name = "ErrorLabel";
            ErrorLabel.Size = new System.Drawing.Size(315, 84);
            ErrorLabel.TabIndex = 1;
            ErrorLabel.Text = "Error text";
            // 
            // ErrorBox
            // 
            ErrorBox.BackColor = System.Drawing.Color.White;
            ErrorBox.Image = ((System.Drawing.Image)(resources.GetObject("ErrorBox.Image")));
            ErrorBox.Location = new System.Drawing.Point(13, 9);
            ErrorBox.Name = "ErrorBox";
            ErrorBox.Size = new System.Drawing.Size(48, 48);
            ErrorBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            ErrorBox.TabIndex = 1;
            ErrorBox.TabStop = false;
            // 
            // OKButton
            // 
            OKButton.Location = new System.Drawing.Point(165, 122);
            OKButton.Name = "OKButton";
            OKButton.Size = new System.Drawing.Size(75, 23);
            OKButton.TabIndex = 2;
            OKButton.Text = "&OK";
            OKButton.UseVisualStyleBackColor = true;
            OKButton.Click += new System.EventHandler(OKButton_Click);
            // 
            // DetailButton
            // 
            DetailButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            DetailButton.Location = new System.Drawing.Point(307, 122);
            DetailButton.Name = "DetailButton";
            DetailButton.Size = new System.Drawing.Size(75, 23);
            DetailButton.TabIndex = 3;
            DetailButton.Text = "&Detail...";
            DetailButton.UseVisualStyleBackColor = true;
            DetailButton.Click += new System.EventHandler(DetailButton_Click);
            // 
            // TopPanel
            // 
            TopPanel.BackColor = System.Drawing.Color.White;
            TopPanel.Location = new System.Drawing.Point(0, 0);
            TopPanel.Name = "TopPanel";
            TopPanel.Size = new System.Drawing.Size(394, 116);
            TopPanel.TabIndex = 0;
            // 
            // DetailBox
            // 
            DetailBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            DetailBox.Location = new System.Drawing.Point(12, 161);
            DetailBox.Multiline = true;
            DetailBox.Name = "DetailBox";
            DetailBox.ReadOnly = true;
            DetailBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            DetailBox.Size = new System.Drawing.Size(370, 99);
            DetailBox.TabIndex = 4;
            // 
            // ErrorForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(394, 272);
            Controls.Add(DetailBox);
            Controls.Add(DetailButton);
            Controls.Add(OKButton);
            Controls.Add(ErrorBox);
            Controls.Add(ErrorLabel);
            Controls.Add(TopPanel);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ErrorForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "EmployeeVu Configuration Manager Error";
            ((System.ComponentModel.ISupportInitialize)(ErrorBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label ErrorLabel;
        private System.Windows.Forms.PictureBox ErrorBox;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button DetailButton;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.TextBox DetailBox;
    }
}
