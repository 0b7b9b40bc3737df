namespace VATBridge123
{
    partial class UCMAIN_LinkData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.periodLabel = new System.Windows.Forms.Label();
            this.openButton = new System.Windows.Forms.Button();
            this.fileLabel = new System.Windows.Forms.Label();
            this.reviewButton = new System.Windows.Forms.Button();
            this.boxesPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(16, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "Create Submission";
            // 
            // periodLabel
            // 
            this.periodLabel.AutoSize = true;
            this.periodLabel.Location = new System.Drawing.Point(16, 44);
            this.periodLabel.Name = "periodLabel";
            this.periodLabel.Text = "";
            // 
            // openButton
            // 
            this.openButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.openButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.openButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.openButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.openButton.ForeColor = System.Drawing.Color.White;
            this.openButton.Location = new System.Drawing.Point(16, 72);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(180, 32);
            this.openButton.Text = "Open Spreadsheet";
            this.openButton.UseVisualStyleBackColor = false;
            this.openButton.Click += new System.EventHandler(this.openButton_Click);
            // 
            // fileLabel
            // 
            this.fileLabel.AutoSize = true;
            this.fileLabel.Location = new System.Drawing.Point(212, 79);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Text = "No file loaded";
            // 
            // reviewButton
            // 
            this.reviewButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.reviewButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.reviewButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.reviewButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.reviewButton.ForeColor = System.Drawing.Color.White;
            this.reviewButton.Location = new System.Drawing.Point(780, 72);
            this.reviewButton.Name = "reviewButton";
            this.reviewButton.Size = new System.Drawing.Size(180, 32);
            this.reviewButton.Text = "Review Return";
            this.reviewButton.UseVisualStyleBackColor = false;
            this.reviewButton.Enabled = false;
            this.reviewButton.Click += new System.EventHandler(this.reviewButton_Click);
            // 
            // boxesPanel
            // 
            this.boxesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.boxesPanel.AutoScroll = true;
            this.boxesPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.boxesPanel.Location = new System.Drawing.Point(16, 116);
            this.boxesPanel.Name = "boxesPanel";
            this.boxesPanel.Size = new System.Drawing.Size(948, 580);
            this.boxesPanel.WrapContents = false;
            // 
            // UCMAIN_LinkData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(980, 712);
            this.Controls.Add(this.boxesPanel);
            this.Controls.Add(this.reviewButton);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.openButton);
            this.Controls.Add(this.periodLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "UCMAIN_LinkData";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label periodLabel;
        private System.Windows.Forms.Button openButton;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.Button reviewButton;
        private System.Windows.Forms.FlowLayoutPanel boxesPanel;
    }
}
