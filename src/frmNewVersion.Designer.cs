namespace FLACalculator
{
    partial class frmNewVersion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.versionLabel = new System.Windows.Forms.Label();
            this.webLinkLabel = new System.Windows.Forms.LinkLabel();
            this.messageLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(25, 13);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(287, 20);
            this.versionLabel.TabIndex = 0;
            this.versionLabel.Text = "The new version is available";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // webLinkLabel
            // 
            this.webLinkLabel.Location = new System.Drawing.Point(28, 37);
            this.webLinkLabel.Name = "webLinkLabel";
            this.webLinkLabel.Size = new System.Drawing.Size(284, 20);
            this.webLinkLabel.TabIndex = 2;
            this.webLinkLabel.TabStop = true;
            this.webLinkLabel.Text = "Download Now";
            this.webLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.webLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.webLinkLabel_LinkClicked);
            // 
            // messageLabel
            // 
            this.messageLabel.Location = new System.Drawing.Point(28, 63);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Size = new System.Drawing.Size(284, 36);
            this.messageLabel.TabIndex = 3;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmNewVersion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 106);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.webLinkLabel);
            this.Controls.Add(this.versionLabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewVersion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade!";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.LinkLabel webLinkLabel;
        public System.Windows.Forms.Label versionLabel;
        public System.Windows.Forms.Label messageLabel;

    }
}
