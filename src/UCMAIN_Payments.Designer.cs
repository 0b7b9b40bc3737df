namespace VATBridge123
{
    partial class UCMAIN_Payments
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
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.showButton = new System.Windows.Forms.Button();
            this.messageLabel = new System.Windows.Forms.Label();
            this.listView = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(16, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "Payments";
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(16, 52);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Text = "From:";
            // 
            // fromDate
            // 
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDate.Location = new System.Drawing.Point(64, 49);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(120, 20);
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(200, 52);
            this.toLabel.Name = "toLabel";
            this.toLabel.Text = "To:";
            // 
            // toDate
            // 
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDate.Location = new System.Drawing.Point(232, 49);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(120, 20);
            // 
            // showButton
            // 
            this.showButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.showButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.showButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.showButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.showButton.ForeColor = System.Drawing.Color.White;
            this.showButton.Location = new System.Drawing.Point(372, 45);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(120, 30);
            this.showButton.Text = "Show";
            this.showButton.UseVisualStyleBackColor = false;
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // messageLabel
            // 
            this.messageLabel.AutoSize = true;
            this.messageLabel.Location = new System.Drawing.Point(16, 88);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.Text = "";
            this.messageLabel.ForeColor = System.Drawing.Color.Red;
            // 
            // listView
            // 
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(16, 116);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(948, 580);
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // UCMAIN_Payments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(980, 712);
            this.Controls.Add(this.listView);
            this.Controls.Add(this.messageLabel);
            this.Controls.Add(this.showButton);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.toLabel);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.fromLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "UCMAIN_Payments";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.Button showButton;
        private System.Windows.Forms.Label messageLabel;
        private System.Windows.Forms.ListView listView;
    }
}
