namespace VATBridge123
{
    partial class uc_Obligation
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
            this.dtfrom = new System.Windows.Forms.Label();
            this.dtto = new System.Windows.Forms.Label();
            this.dtdue = new System.Windows.Forms.Label();
            this.CreateSubmission = new System.Windows.Forms.Button();
            this.periodkey = new System.Windows.Forms.Label();
            this.dtreceived = new System.Windows.Forms.Label();
            this.viewreturn = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // dtfrom
            // 
            this.dtfrom.AutoSize = true;
            this.dtfrom.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtfrom.Location = new System.Drawing.Point(8, 8);
            this.dtfrom.Name = "dtfrom";
            this.dtfrom.Size = new System.Drawing.Size(82, 17);
            this.dtfrom.TabIndex = 0;
            this.dtfrom.Text = "XX/XX/XXXX";
            // 
            // dtto
            // 
            this.dtto.AutoSize = true;
            this.dtto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtto.Location = new System.Drawing.Point(112, 8);
            this.dtto.Name = "dtto";
            this.dtto.Size = new System.Drawing.Size(82, 17);
            this.dtto.TabIndex = 1;
            this.dtto.Text = "XX/XX/XXXX";
            // 
            // dtdue
            // 
            this.dtdue.AutoSize = true;
            this.dtdue.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtdue.Location = new System.Drawing.Point(216, 8);
            this.dtdue.Name = "dtdue";
            this.dtdue.Size = new System.Drawing.Size(82, 17);
            this.dtdue.TabIndex = 2;
            this.dtdue.Text = "XX/XX/XXXX";
            // 
            // CreateSubmission
            // 
            this.CreateSubmission.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(145)))), ((int)(((byte)(82)))));
            this.CreateSubmission.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CreateSubmission.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.CreateSubmission.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.CreateSubmission.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.CreateSubmission.ForeColor = System.Drawing.Color.White;
            this.CreateSubmission.Location = new System.Drawing.Point(424, 0);
            this.CreateSubmission.Name = "CreateSubmission";
            this.CreateSubmission.Size = new System.Drawing.Size(206, 37);
            this.CreateSubmission.TabIndex = 4;
            this.CreateSubmission.Text = "Create Submission";
            this.CreateSubmission.UseVisualStyleBackColor = false;
            this.CreateSubmission.Click += new System.EventHandler(this.CreateSubmission_Click);
            // 
            // periodkey
            // 
            this.periodkey.AutoSize = true;
            this.periodkey.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periodkey.Location = new System.Drawing.Point(352, 0);
            this.periodkey.Name = "periodkey";
            this.periodkey.Size = new System.Drawing.Size(67, 17);
            this.periodkey.TabIndex = 5;
            this.periodkey.Text = "PeriodKey";
            this.periodkey.Visible = false;
            // 
            // dtreceived
            // 
            this.dtreceived.AutoSize = true;
            this.dtreceived.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtreceived.Location = new System.Drawing.Point(320, 8);
            this.dtreceived.Name = "dtreceived";
            this.dtreceived.Size = new System.Drawing.Size(82, 17);
            this.dtreceived.TabIndex = 6;
            this.dtreceived.Text = "XX/XX/XXXX";
            // 
            // viewreturn
            // 
            this.viewreturn.AutoSize = true;
            this.viewreturn.Font = new System.Drawing.Font("Segoe UI Semibold", 10F, System.Drawing.FontStyle.Bold);
            this.viewreturn.Location = new System.Drawing.Point(430, 8);
            this.viewreturn.Name = "viewreturn";
            this.viewreturn.Size = new System.Drawing.Size(86, 19);
            this.viewreturn.TabIndex = 7;
            this.viewreturn.TabStop = true;
            this.viewreturn.Text = "View Return";
            this.viewreturn.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.viewreturn_LinkClicked);
            // 
            // uc_Obligation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.viewreturn);
            this.Controls.Add(this.dtreceived);
            this.Controls.Add(this.periodkey);
            this.Controls.Add(this.CreateSubmission);
            this.Controls.Add(this.dtdue);
            this.Controls.Add(this.dtto);
            this.Controls.Add(this.dtfrom);
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Name = "uc_Obligation";
            this.Size = new System.Drawing.Size(637, 39);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label dtfrom;
        private System.Windows.Forms.Label dtto;
        private System.Windows.Forms.Label dtdue;
        private System.Windows.Forms.Button CreateSubmission;
        private System.Windows.Forms.Label periodkey;
        private System.Windows.Forms.Label dtreceived;
        private System.Windows.Forms.LinkLabel viewreturn;
    }
}
