namespace VATBridge123
{
    partial class FormMain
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
            this.menuPanel = new System.Windows.Forms.Panel();
            this.obligationsButton = new System.Windows.Forms.Button();
            this.organisationButton = new System.Windows.Forms.Button();
            this.creditsButton = new System.Windows.Forms.Button();
            this.paymentsButton = new System.Windows.Forms.Button();
            this.liabilitiesButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.headerPanel = new System.Windows.Forms.Panel();
            this.organisationLabel = new System.Windows.Forms.Label();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.menuPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuPanel
            // 
            this.menuPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.menuPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.menuPanel.Location = new System.Drawing.Point(0, 0);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new System.Drawing.Size(200, 760);
            this.menuPanel.Controls.Add(this.exitButton);
            this.menuPanel.Controls.Add(this.liabilitiesButton);
            this.menuPanel.Controls.Add(this.paymentsButton);
            this.menuPanel.Controls.Add(this.creditsButton);
            this.menuPanel.Controls.Add(this.organisationButton);
            this.menuPanel.Controls.Add(this.obligationsButton);
            // 
            // obligationsButton
            // 
            this.obligationsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.obligationsButton.FlatAppearance.BorderSize = 0;
            this.obligationsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.obligationsButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obligationsButton.ForeColor = System.Drawing.Color.White;
            this.obligationsButton.Image = global::VATBridge123.Properties.Resources.icons8_planner_32_white;
            this.obligationsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obligationsButton.Location = new System.Drawing.Point(0, 64);
            this.obligationsButton.Name = "obligationsButton";
            this.obligationsButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.obligationsButton.Size = new System.Drawing.Size(200, 48);
            this.obligationsButton.Text = "Obligations";
            this.obligationsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obligationsButton.UseVisualStyleBackColor = false;
            this.obligationsButton.Click += new System.EventHandler(this.obligationsButton_Click);
            // 
            // organisationButton
            // 
            this.organisationButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.organisationButton.FlatAppearance.BorderSize = 0;
            this.organisationButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.organisationButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.organisationButton.ForeColor = System.Drawing.Color.White;
            this.organisationButton.Image = global::VATBridge123.Properties.Resources.icons8_business_32_white;
            this.organisationButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.organisationButton.Location = new System.Drawing.Point(0, 112);
            this.organisationButton.Name = "organisationButton";
            this.organisationButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.organisationButton.Size = new System.Drawing.Size(200, 48);
            this.organisationButton.Text = "Organisation";
            this.organisationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.organisationButton.UseVisualStyleBackColor = false;
            this.organisationButton.Click += new System.EventHandler(this.organisationButton_Click);
            // 
            // creditsButton
            // 
            this.creditsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.creditsButton.FlatAppearance.BorderSize = 0;
            this.creditsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.creditsButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditsButton.ForeColor = System.Drawing.Color.White;
            this.creditsButton.Image = global::VATBridge123.Properties.Resources.icons8_coins_32_white;
            this.creditsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.creditsButton.Location = new System.Drawing.Point(0, 160);
            this.creditsButton.Name = "creditsButton";
            this.creditsButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.creditsButton.Size = new System.Drawing.Size(200, 48);
            this.creditsButton.Text = "Credits";
            this.creditsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.creditsButton.UseVisualStyleBackColor = false;
            this.creditsButton.Click += new System.EventHandler(this.creditsButton_Click);
            // 
            // paymentsButton
            // 
            this.paymentsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.paymentsButton.FlatAppearance.BorderSize = 0;
            this.paymentsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.paymentsButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paymentsButton.ForeColor = System.Drawing.Color.White;
            this.paymentsButton.Image = global::VATBridge123.Properties.Resources.icons8_money_transfer_32;
            this.paymentsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.paymentsButton.Location = new System.Drawing.Point(0, 208);
            this.paymentsButton.Name = "paymentsButton";
            this.paymentsButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.paymentsButton.Size = new System.Drawing.Size(200, 48);
            this.paymentsButton.Text = "Payments";
            this.paymentsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.paymentsButton.UseVisualStyleBackColor = false;
            this.paymentsButton.Click += new System.EventHandler(this.paymentsButton_Click);
            // 
            // liabilitiesButton
            // 
            this.liabilitiesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.liabilitiesButton.FlatAppearance.BorderSize = 0;
            this.liabilitiesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.liabilitiesButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.liabilitiesButton.ForeColor = System.Drawing.Color.White;
            this.liabilitiesButton.Image = global::VATBridge123.Properties.Resources.icons8_transaction_list_32_white;
            this.liabilitiesButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.liabilitiesButton.Location = new System.Drawing.Point(0, 256);
            this.liabilitiesButton.Name = "liabilitiesButton";
            this.liabilitiesButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.liabilitiesButton.Size = new System.Drawing.Size(200, 48);
            this.liabilitiesButton.Text = "Liabilities";
            this.liabilitiesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.liabilitiesButton.UseVisualStyleBackColor = false;
            this.liabilitiesButton.Click += new System.EventHandler(this.liabilitiesButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exitButton.FlatAppearance.BorderSize = 0;
            this.exitButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exitButton.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exitButton.ForeColor = System.Drawing.Color.White;
            this.exitButton.Image = global::VATBridge123.Properties.Resources.icons8_shutdown_32_white;
            this.exitButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exitButton.Location = new System.Drawing.Point(0, 320);
            this.exitButton.Name = "exitButton";
            this.exitButton.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.exitButton.Size = new System.Drawing.Size(200, 48);
            this.exitButton.Text = "Exit";
            this.exitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.exitButton.UseVisualStyleBackColor = false;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = System.Drawing.Color.White;
            this.headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerPanel.Location = new System.Drawing.Point(200, 0);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(980, 48);
            this.headerPanel.Controls.Add(this.organisationLabel);
            // 
            // organisationLabel
            // 
            this.organisationLabel.AutoSize = true;
            this.organisationLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.organisationLabel.Location = new System.Drawing.Point(12, 12);
            this.organisationLabel.Name = "organisationLabel";
            this.organisationLabel.Text = "";
            this.organisationLabel.UseMnemonic = false;
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(200, 48);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(980, 712);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1180, 760);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VatBridge123";
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.menuPanel);
            this.Name = "FormMain";
            this.menuPanel.ResumeLayout(false);
            this.menuPanel.PerformLayout();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel menuPanel;
        private System.Windows.Forms.Button obligationsButton;
        private System.Windows.Forms.Button organisationButton;
        private System.Windows.Forms.Button creditsButton;
        private System.Windows.Forms.Button paymentsButton;
        private System.Windows.Forms.Button liabilitiesButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label organisationLabel;
        private System.Windows.Forms.Panel mainPanel;
    }
}
