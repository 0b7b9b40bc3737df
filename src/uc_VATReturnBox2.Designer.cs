namespace VATBridge123
{
    partial class uc_VATReturnBox2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_VATReturnBox2));
            this.label3 = new System.Windows.Forms.Label();
            this.celllabel = new System.Windows.Forms.Label();
            this.sheetlabel = new System.Windows.Forms.Label();
            this.findbutton = new System.Windows.Forms.Button();
            this.boxdescription = new System.Windows.Forms.Label();
            this.boxnumber = new System.Windows.Forms.Label();
            this.errormessage = new System.Windows.Forms.Label();
            this.calculatedlabel = new System.Windows.Forms.Label();
            this.sheet = new System.Windows.Forms.Label();
            this.cell = new System.Windows.Forms.Label();
            this.value = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(459, 39);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 23);
            this.label3.TabIndex = 33;
            this.label3.Text = "Value:";
            // 
            // celllabel
            // 
            this.celllabel.AutoSize = true;
            this.celllabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.celllabel.Location = new System.Drawing.Point(288, 39);
            this.celllabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.celllabel.Name = "celllabel";
            this.celllabel.Size = new System.Drawing.Size(42, 23);
            this.celllabel.TabIndex = 32;
            this.celllabel.Text = "Cell:";
            // 
            // sheetlabel
            // 
            this.sheetlabel.AutoSize = true;
            this.sheetlabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sheetlabel.Location = new System.Drawing.Point(11, 39);
            this.sheetlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sheetlabel.Name = "sheetlabel";
            this.sheetlabel.Size = new System.Drawing.Size(57, 23);
            this.sheetlabel.TabIndex = 31;
            this.sheetlabel.Text = "Sheet:";
            // 
            // findbutton
            // 
            this.findbutton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.findbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.findbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.findbutton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.findbutton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.findbutton.ForeColor = System.Drawing.Color.White;
            this.findbutton.Image = ((System.Drawing.Image)(resources.GetObject("findbutton.Image")));
            this.findbutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.findbutton.Location = new System.Drawing.Point(757, 32);
            this.findbutton.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.findbutton.Name = "findbutton";
            this.findbutton.Size = new System.Drawing.Size(149, 39);
            this.findbutton.TabIndex = 30;
            this.findbutton.Text = "Link Cell";
            this.findbutton.UseVisualStyleBackColor = false;
            this.findbutton.Click += new System.EventHandler(this.findbutton_Click);
            // 
            // boxdescription
            // 
            this.boxdescription.AutoSize = true;
            this.boxdescription.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boxdescription.Location = new System.Drawing.Point(75, 10);
            this.boxdescription.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.boxdescription.Name = "boxdescription";
            this.boxdescription.Size = new System.Drawing.Size(278, 19);
            this.boxdescription.TabIndex = 29;
            this.boxdescription.Text = "VAT due in the blah blah blah blah blah blah";
            // 
            // boxnumber
            // 
            this.boxnumber.AutoSize = true;
            this.boxnumber.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boxnumber.Location = new System.Drawing.Point(11, 6);
            this.boxnumber.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.boxnumber.Name = "boxnumber";
            this.boxnumber.Size = new System.Drawing.Size(54, 23);
            this.boxnumber.TabIndex = 28;
            this.boxnumber.Text = "Box n";
            // 
            // errormessage
            // 
            this.errormessage.AutoSize = true;
            this.errormessage.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errormessage.ForeColor = System.Drawing.Color.Red;
            this.errormessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.errormessage.Location = new System.Drawing.Point(11, 69);
            this.errormessage.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.errormessage.Name = "errormessage";
            this.errormessage.Size = new System.Drawing.Size(123, 23);
            this.errormessage.TabIndex = 37;
            this.errormessage.Text = "Error Message";
            // 
            // calculatedlabel
            // 
            this.calculatedlabel.AutoSize = true;
            this.calculatedlabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calculatedlabel.Location = new System.Drawing.Point(11, 41);
            this.calculatedlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.calculatedlabel.Name = "calculatedlabel";
            this.calculatedlabel.Size = new System.Drawing.Size(208, 23);
            this.calculatedlabel.TabIndex = 38;
            this.calculatedlabel.Text = "CALCULATED: Explanation";
            this.calculatedlabel.Visible = false;
            // 
            // sheet
            // 
            this.sheet.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.sheet.Location = new System.Drawing.Point(64, 39);
            this.sheet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sheet.Name = "sheet";
            this.sheet.Size = new System.Drawing.Size(213, 21);
            this.sheet.TabIndex = 39;
            this.sheet.Text = "Worksheet Name";
            this.sheet.TextChanged += new System.EventHandler(this.sheet_TextChanged);
            // 
            // cell
            // 
            this.cell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cell.Location = new System.Drawing.Point(331, 39);
            this.cell.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.cell.Name = "cell";
            this.cell.Size = new System.Drawing.Size(85, 21);
            this.cell.TabIndex = 40;
            this.cell.Text = "AB123";
            this.cell.TextChanged += new System.EventHandler(this.cell_TextChanged);
            // 
            // value
            // 
            this.value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.value.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.value.ForeColor = System.Drawing.Color.MediumBlue;
            this.value.Location = new System.Drawing.Point(523, 32);
            this.value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.value.Name = "value";
            this.value.Size = new System.Drawing.Size(213, 39);
            this.value.TabIndex = 41;
            this.value.Text = "AB123";
            this.value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uc_VATReturnBox2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.value);
            this.Controls.Add(this.cell);
            this.Controls.Add(this.sheet);
            this.Controls.Add(this.calculatedlabel);
            this.Controls.Add(this.errormessage);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.celllabel);
            this.Controls.Add(this.sheetlabel);
            this.Controls.Add(this.findbutton);
            this.Controls.Add(this.boxdescription);
            this.Controls.Add(this.boxnumber);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "uc_VATReturnBox2";
            this.Size = new System.Drawing.Size(929, 91);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label celllabel;
        private System.Windows.Forms.Label sheetlabel;
        private System.Windows.Forms.Button findbutton;
        private System.Windows.Forms.Label boxdescription;
        private System.Windows.Forms.Label boxnumber;
        private System.Windows.Forms.Label errormessage;
        private System.Windows.Forms.Label calculatedlabel;
        private System.Windows.Forms.Label sheet;
        private System.Windows.Forms.Label cell;
        private System.Windows.Forms.Label value;
    }
}
