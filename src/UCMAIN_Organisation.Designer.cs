namespace VATBridge123
{
    partial class UCMAIN_Organisation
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
            this.currentLabel = new System.Windows.Forms.Label();
            this.organisationsCombo = new System.Windows.Forms.ComboBox();
            this.organisationNameLabel = new System.Windows.Forms.Label();
            this.organisationName = new System.Windows.Forms.TextBox();
            this.vatNumberLabel = new System.Windows.Forms.Label();
            this.vatNumber = new System.Windows.Forms.TextBox();
            this.address1Label = new System.Windows.Forms.Label();
            this.address1 = new System.Windows.Forms.TextBox();
            this.address2Label = new System.Windows.Forms.Label();
            this.address2 = new System.Windows.Forms.TextBox();
            this.address3Label = new System.Windows.Forms.Label();
            this.address3 = new System.Windows.Forms.TextBox();
            this.address4Label = new System.Windows.Forms.Label();
            this.address4 = new System.Windows.Forms.TextBox();
            this.postcodeLabel = new System.Windows.Forms.Label();
            this.postcode = new System.Windows.Forms.TextBox();
            this.typeLabel = new System.Windows.Forms.Label();
            this.organisationType = new System.Windows.Forms.Label();
            this.registrationDateLabel = new System.Windows.Forms.Label();
            this.registrationDate = new System.Windows.Forms.DateTimePicker();
            this.addButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(16, 12);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Text = "Organisation";
            // 
            // currentLabel
            // 
            this.currentLabel.AutoSize = true;
            this.currentLabel.Location = new System.Drawing.Point(16, 52);
            this.currentLabel.Name = "currentLabel";
            this.currentLabel.Text = "Current organisation:";
            // 
            // organisationsCombo
            // 
            this.organisationsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.organisationsCombo.Location = new System.Drawing.Point(200, 49);
            this.organisationsCombo.Name = "organisationsCombo";
            this.organisationsCombo.Size = new System.Drawing.Size(300, 25);
            this.organisationsCombo.SelectionChangeCommitted += new System.EventHandler(this.organisationsCombo_SelectionChangeCommitted);
            // 
            // organisationNameLabel
            // 
            this.organisationNameLabel.AutoSize = true;
            this.organisationNameLabel.Location = new System.Drawing.Point(16, 99);
            this.organisationNameLabel.Name = "organisationNameLabel";
            this.organisationNameLabel.Text = "Name:";
            // 
            // organisationName
            // 
            this.organisationName.Location = new System.Drawing.Point(200, 96);
            this.organisationName.Name = "organisationName";
            this.organisationName.Size = new System.Drawing.Size(300, 25);
            // 
            // vatNumberLabel
            // 
            this.vatNumberLabel.AutoSize = true;
            this.vatNumberLabel.Location = new System.Drawing.Point(16, 131);
            this.vatNumberLabel.Name = "vatNumberLabel";
            this.vatNumberLabel.Text = "VAT number:";
            // 
            // vatNumber
            // 
            this.vatNumber.Location = new System.Drawing.Point(200, 128);
            this.vatNumber.Name = "vatNumber";
            this.vatNumber.Size = new System.Drawing.Size(300, 25);
            // 
            // address1Label
            // 
            this.address1Label.AutoSize = true;
            this.address1Label.Location = new System.Drawing.Point(16, 163);
            this.address1Label.Name = "address1Label";
            this.address1Label.Text = "Address line 1:";
            // 
            // address1
            // 
            this.address1.Location = new System.Drawing.Point(200, 160);
            this.address1.Name = "address1";
            this.address1.Size = new System.Drawing.Size(300, 25);
            // 
            // address2Label
            // 
            this.address2Label.AutoSize = true;
            this.address2Label.Location = new System.Drawing.Point(16, 195);
            this.address2Label.Name = "address2Label";
            this.address2Label.Text = "Address line 2:";
            // 
            // address2
            // 
            this.address2.Location = new System.Drawing.Point(200, 192);
            this.address2.Name = "address2";
            this.address2.Size = new System.Drawing.Size(300, 25);
            // 
            // address3Label
            // 
            this.address3Label.AutoSize = true;
            this.address3Label.Location = new System.Drawing.Point(16, 227);
            this.address3Label.Name = "address3Label";
            this.address3Label.Text = "Address line 3:";
            // 
            // address3
            // 
            this.address3.Location = new System.Drawing.Point(200, 224);
            this.address3.Name = "address3";
            this.address3.Size = new System.Drawing.Size(300, 25);
            // 
            // address4Label
            // 
            this.address4Label.AutoSize = true;
            this.address4Label.Location = new System.Drawing.Point(16, 259);
            this.address4Label.Name = "address4Label";
            this.address4Label.Text = "Address line 4:";
            // 
            // address4
            // 
            this.address4.Location = new System.Drawing.Point(200, 256);
            this.address4.Name = "address4";
            this.address4.Size = new System.Drawing.Size(300, 25);
            // 
            // postcodeLabel
            // 
            this.postcodeLabel.AutoSize = true;
            this.postcodeLabel.Location = new System.Drawing.Point(16, 291);
            this.postcodeLabel.Name = "postcodeLabel";
            this.postcodeLabel.Text = "Postcode:";
            // 
            // postcode
            // 
            this.postcode.Location = new System.Drawing.Point(200, 288);
            this.postcode.Name = "postcode";
            this.postcode.Size = new System.Drawing.Size(300, 25);
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(16, 323);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Text = "Type:";
            // 
            // organisationType
            // 
            this.organisationType.AutoSize = true;
            this.organisationType.Location = new System.Drawing.Point(200, 323);
            this.organisationType.Name = "organisationType";
            this.organisationType.Text = "BUSINESS";
            // 
            // registrationDateLabel
            // 
            this.registrationDateLabel.AutoSize = true;
            this.registrationDateLabel.Location = new System.Drawing.Point(16, 355);
            this.registrationDateLabel.Name = "registrationDateLabel";
            this.registrationDateLabel.Text = "VAT registration date:";
            // 
            // registrationDate
            // 
            this.registrationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.registrationDate.Location = new System.Drawing.Point(200, 352);
            this.registrationDate.Name = "registrationDate";
            this.registrationDate.Size = new System.Drawing.Size(120, 20);
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.addButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.addButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.addButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.addButton.ForeColor = System.Drawing.Color.White;
            this.addButton.Location = new System.Drawing.Point(16, 400);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(150, 32);
            this.addButton.Text = "Add as New";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.saveButton.ForeColor = System.Drawing.Color.White;
            this.saveButton.Location = new System.Drawing.Point(182, 400);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(150, 32);
            this.saveButton.Text = "Save";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.deleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.deleteButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.deleteButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.deleteButton.ForeColor = System.Drawing.Color.White;
            this.deleteButton.Location = new System.Drawing.Point(348, 400);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(150, 32);
            this.deleteButton.Text = "Delete";
            this.deleteButton.UseVisualStyleBackColor = false;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // UCMAIN_Organisation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.BackColor = System.Drawing.Color.White;
            this.Size = new System.Drawing.Size(980, 712);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.registrationDate);
            this.Controls.Add(this.registrationDateLabel);
            this.Controls.Add(this.organisationType);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.postcode);
            this.Controls.Add(this.postcodeLabel);
            this.Controls.Add(this.address4);
            this.Controls.Add(this.address4Label);
            this.Controls.Add(this.address3);
            this.Controls.Add(this.address3Label);
            this.Controls.Add(this.address2);
            this.Controls.Add(this.address2Label);
            this.Controls.Add(this.address1);
            this.Controls.Add(this.address1Label);
            this.Controls.Add(this.vatNumber);
            this.Controls.Add(this.vatNumberLabel);
            this.Controls.Add(this.organisationName);
            this.Controls.Add(this.organisationNameLabel);
            this.Controls.Add(this.organisationsCombo);
            this.Controls.Add(this.currentLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "UCMAIN_Organisation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label currentLabel;
        private System.Windows.Forms.ComboBox organisationsCombo;
        private System.Windows.Forms.Label organisationNameLabel;
        private System.Windows.Forms.TextBox organisationName;
        private System.Windows.Forms.Label vatNumberLabel;
        private System.Windows.Forms.TextBox vatNumber;
        private System.Windows.Forms.Label address1Label;
        private System.Windows.Forms.TextBox address1;
        private System.Windows.Forms.Label address2Label;
        private System.Windows.Forms.TextBox address2;
        private System.Windows.Forms.Label address3Label;
        private System.Windows.Forms.TextBox address3;
        private System.Windows.Forms.Label address4Label;
        private System.Windows.Forms.TextBox address4;
        private System.Windows.Forms.Label postcodeLabel;
        private System.Windows.Forms.TextBox postcode;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label organisationType;
        private System.Windows.Forms.Label registrationDateLabel;
        private System.Windows.Forms.DateTimePicker registrationDate;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button deleteButton;
    }
}
