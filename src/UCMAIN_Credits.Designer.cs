namespace VATBridge123
{
    partial class UCMAIN_Credits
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
            this.remainingLabel = new System.Windows.Forms.Label();
            this.codesList = new System.Windows.Forms.ListView();
            this.removeButton = new System.Windows.Forms.Button();
            this.enterLabel = new System.Windows.Forms.Label();
            this.newCodes = new System.Windows.Forms.TextBox();
            this.addButton = new System.Windows.Forms.Button();
            this.buyButton = new System.Windows.Forms.Button();
            this.buyLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(16, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "Submission Credits";
            // 
            // remainingLabel
            // 
            this.remainingLabel.AutoSize = true;
            this.remainingLabel.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remainingLabel.Location = new System.Drawing.Point(16, 48);
            this.remainingLabel.Name = "remainingLabel";
            this.remainingLabel.Text = "Submissions left: 0";
            // 
            // codesList
            // 
            this.codesList.FullRowSelect = true;
            this.codesList.Location = new System.Drawing.Point(16, 80);
            this.codesList.MultiSelect = false;
            this.codesList.Name = "codesList";
            this.codesList.Size = new System.Drawing.Size(620, 260);
            this.codesList.View = System.Windows.Forms.View.Details;
            // 
            // removeButton
            // 
            this.removeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.removeButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.removeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.removeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.removeButton.ForeColor = System.Drawing.Color.White;
            this.removeButton.Location = new System.Drawing.Point(652, 80);
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(150, 32);
            this.removeButton.Text = "Remove Code";
            this.removeButton.UseVisualStyleBackColor = false;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // enterLabel
            // 
            this.enterLabel.AutoSize = true;
            this.enterLabel.Location = new System.Drawing.Point(16, 356);
            this.enterLabel.Name = "enterLabel";
            this.enterLabel.Text = "Enter one or more purchase codes (XXXX-XXXX):";
            // 
            // newCodes
            // 
            this.newCodes.Location = new System.Drawing.Point(16, 380);
            this.newCodes.Name = "newCodes";
            this.newCodes.Size = new System.Drawing.Size(620, 25);
            this.newCodes.Multiline = true;
            this.newCodes.Size = new System.Drawing.Size(620, 80);
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.addButton.ForeColor = System.Drawing.Color.White;
            this.addButton.Location = new System.Drawing.Point(652, 380);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(150, 32);
            this.addButton.Text = "Add Codes";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // buyButton
            // 
            this.buyButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.buyButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buyButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.buyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.buyButton.ForeColor = System.Drawing.Color.White;
            this.buyButton.Location = new System.Drawing.Point(16, 480);
            this.buyButton.Name = "buyButton";
            this.buyButton.Size = new System.Drawing.Size(150, 32);
            this.buyButton.Text = "Buy Credits";
            this.buyButton.UseVisualStyleBackColor = false;
            this.buyButton.Click += new System.EventHandler(this.buyButton_Click);
            // 
            // buyLabel
            // 
            this.buyLabel.AutoSize = true;
            this.buyLabel.Location = new System.Drawing.Point(182, 487);
            this.buyLabel.Name = "buyLabel";
            this.buyLabel.Text = "";
            // 
            // UCMAIN_Credits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(980, 712);
            this.Controls.Add(this.buyLabel);
            this.Controls.Add(this.buyButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.newCodes);
            this.Controls.Add(this.enterLabel);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.codesList);
            this.Controls.Add(this.remainingLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "UCMAIN_Credits";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label remainingLabel;
        private System.Windows.Forms.ListView codesList;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Label enterLabel;
        private System.Windows.Forms.TextBox newCodes;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button buyButton;
        private System.Windows.Forms.Label buyLabel;
    }
}
