namespace VATBridge123
{
    partial class FormInstallationType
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
            this.typeLabel = new System.Windows.Forms.Label();
            this.organisationRadio = new System.Windows.Forms.RadioButton();
            this.agentRadio = new System.Windows.Forms.RadioButton();
            this.agentNameLabel = new System.Windows.Forms.Label();
            this.agentName = new System.Windows.Forms.TextBox();
            this.arnLabel = new System.Windows.Forms.Label();
            this.agentServicesAccountNumber = new System.Windows.Forms.TextBox();
            this.Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(8, 8);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "Welcome to VatBridge123";
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(8, 40);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Text = "Please choose the type of installation:";
            // 
            // organisationRadio
            // 
            this.organisationRadio.AutoSize = true;
            this.organisationRadio.Checked = true;
            this.organisationRadio.Location = new System.Drawing.Point(12, 66);
            this.organisationRadio.Name = "organisationRadio";
            this.organisationRadio.Text = "Organisation: I file the VAT returns of my own business";
            // 
            // agentRadio
            // 
            this.agentRadio.AutoSize = true;
            this.agentRadio.Location = new System.Drawing.Point(12, 92);
            this.agentRadio.Name = "agentRadio";
            this.agentRadio.Text = "Agent: I file VAT returns for my clients";
            this.agentRadio.CheckedChanged += new System.EventHandler(this.agentRadio_CheckedChanged);
            // 
            // agentNameLabel
            // 
            this.agentNameLabel.AutoSize = true;
            this.agentNameLabel.Location = new System.Drawing.Point(8, 128);
            this.agentNameLabel.Name = "agentNameLabel";
            this.agentNameLabel.Text = "Agent name:";
            // 
            // agentName
            // 
            this.agentName.Location = new System.Drawing.Point(236, 125);
            this.agentName.Name = "agentName";
            this.agentName.Size = new System.Drawing.Size(300, 25);
            this.agentName.Enabled = false;
            // 
            // arnLabel
            // 
            this.arnLabel.AutoSize = true;
            this.arnLabel.Location = new System.Drawing.Point(8, 160);
            this.arnLabel.Name = "arnLabel";
            this.arnLabel.Text = "Agent Services Account Number:";
            // 
            // agentServicesAccountNumber
            // 
            this.agentServicesAccountNumber.Location = new System.Drawing.Point(236, 157);
            this.agentServicesAccountNumber.Name = "agentServicesAccountNumber";
            this.agentServicesAccountNumber.Size = new System.Drawing.Size(300, 25);
            this.agentServicesAccountNumber.Enabled = false;
            // 
            // Ok
            // 
            this.Ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.Ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.Ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Ok.ForeColor = System.Drawing.Color.White;
            this.Ok.Location = new System.Drawing.Point(434, 200);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(102, 29);
            this.Ok.Text = "OK";
            this.Ok.UseVisualStyleBackColor = false;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // FormInstallationType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.ClientSize = new System.Drawing.Size(552, 244);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VatBridge123 Setup";
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.agentServicesAccountNumber);
            this.Controls.Add(this.arnLabel);
            this.Controls.Add(this.agentName);
            this.Controls.Add(this.agentNameLabel);
            this.Controls.Add(this.agentRadio);
            this.Controls.Add(this.organisationRadio);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "FormInstallationType";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.RadioButton organisationRadio;
        private System.Windows.Forms.RadioButton agentRadio;
        private System.Windows.Forms.Label agentNameLabel;
        private System.Windows.Forms.TextBox agentName;
        private System.Windows.Forms.Label arnLabel;
        private System.Windows.Forms.TextBox agentServicesAccountNumber;
        private System.Windows.Forms.Button Ok;
    }
}
