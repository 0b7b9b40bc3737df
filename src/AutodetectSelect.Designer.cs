namespace VATBridge123
{
    partial class AutodetectSelect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label pleaseSelectLabel;
        private System.Windows.Forms.ComboBox vatReturnCombo;
        private System.Windows.Forms.Button Ok;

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
            this.label1 = new System.Windows.Forms.Label();
            this.pleaseSelectLabel = new System.Windows.Forms.Label();
            this.vatReturnCombo = new System.Windows.Forms.ComboBox();
            this.Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(284, 21);
            this.label1.TabIndex = 22;
            this.label1.Text = "Mulitple VAT Returns Auto Detected";
            // 
            // pleaseSelectLabel
            // 
            this.pleaseSelectLabel.AutoSize = true;
            this.pleaseSelectLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pleaseSelectLabel.Location = new System.Drawing.Point(8, 40);
            this.pleaseSelectLabel.Name = "pleaseSelectLabel";
            this.pleaseSelectLabel.Size = new System.Drawing.Size(82, 17);
            this.pleaseSelectLabel.TabIndex = 45;
            this.pleaseSelectLabel.Text = "Please select";
            // 
            // vatReturnCombo
            // 
            this.vatReturnCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatReturnCombo.FormattingEnabled = true;
            this.vatReturnCombo.Location = new System.Drawing.Point(8, 72);
            this.vatReturnCombo.Name = "vatReturnCombo";
            this.vatReturnCombo.Size = new System.Drawing.Size(576, 21);
            this.vatReturnCombo.TabIndex = 46;
            // 
            // Ok
            // 
            this.Ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.Ok.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.Ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Ok.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ok.ForeColor = System.Drawing.Color.White;
            this.Ok.Location = new System.Drawing.Point(480, 104);
            this.Ok.Name = "Ok";
            this.Ok.Size = new System.Drawing.Size(102, 29);
            this.Ok.TabIndex = 47;
            this.Ok.Text = "OK";
            this.Ok.UseVisualStyleBackColor = false;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // AutodetectSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(599, 151);
            this.ControlBox = false;
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.vatReturnCombo);
            this.Controls.Add(this.pleaseSelectLabel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AutodetectSelect";
            this.Text = "Autodetect VAT Return";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
