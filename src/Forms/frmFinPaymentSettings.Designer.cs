namespace AlmeZa.Forms
{
    partial class frmFinPaymentSettings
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblVATRate = new System.Windows.Forms.Label();
            this.txtVATRate = new System.Windows.Forms.TextBox();
            this.lblDevelopmentLevy = new System.Windows.Forms.Label();
            this.txtDevelopmentLevy = new System.Windows.Forms.TextBox();
            this.lblPaymentDate = new System.Windows.Forms.Label();
            this.dtpPaymentDate = new System.Windows.Forms.DateTimePicker();
            this.grpMalpracticeSource = new System.Windows.Forms.GroupBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.grpMalpracticeSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblVATRate);
            this.groupBox1.Controls.Add(this.txtVATRate);
            this.groupBox1.Controls.Add(this.lblDevelopmentLevy);
            this.groupBox1.Controls.Add(this.txtDevelopmentLevy);
            this.groupBox1.Controls.Add(this.lblPaymentDate);
            this.groupBox1.Controls.Add(this.dtpPaymentDate);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(376, 115);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Payment Settings";
            // 
            // lblVATRate
            // 
            this.lblVATRate.AutoSize = true;
            this.lblVATRate.Location = new System.Drawing.Point(15, 25);
            this.lblVATRate.Name = "lblVATRate";
            this.lblVATRate.Size = new System.Drawing.Size(55, 13);
            this.lblVATRate.TabIndex = 0;
            this.lblVATRate.Text = "VAT Rate";
            // 
            // txtVATRate
            // 
            this.txtVATRate.Location = new System.Drawing.Point(140, 22);
            this.txtVATRate.Name = "txtVATRate";
            this.txtVATRate.Size = new System.Drawing.Size(220, 20);
            this.txtVATRate.TabIndex = 1;
            // 
            // lblDevelopmentLevy
            // 
            this.lblDevelopmentLevy.AutoSize = true;
            this.lblDevelopmentLevy.Location = new System.Drawing.Point(15, 52);
            this.lblDevelopmentLevy.Name = "lblDevelopmentLevy";
            this.lblDevelopmentLevy.Size = new System.Drawing.Size(96, 13);
            this.lblDevelopmentLevy.TabIndex = 2;
            this.lblDevelopmentLevy.Text = "Development Levy";
            // 
            // txtDevelopmentLevy
            // 
            this.txtDevelopmentLevy.Location = new System.Drawing.Point(140, 49);
            this.txtDevelopmentLevy.Name = "txtDevelopmentLevy";
            this.txtDevelopmentLevy.Size = new System.Drawing.Size(220, 20);
            this.txtDevelopmentLevy.TabIndex = 3;
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.AutoSize = true;
            this.lblPaymentDate.Location = new System.Drawing.Point(15, 79);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(74, 13);
            this.lblPaymentDate.TabIndex = 4;
            this.lblPaymentDate.Text = "Payment Date";
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.Location = new System.Drawing.Point(140, 76);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.Size = new System.Drawing.Size(220, 20);
            this.dtpPaymentDate.TabIndex = 5;
            // 
            // grpMalpracticeSource
            // 
            this.grpMalpracticeSource.Controls.Add(this.lblSource);
            this.grpMalpracticeSource.Controls.Add(this.cboSource);
            this.grpMalpracticeSource.Location = new System.Drawing.Point(12, 12);
            this.grpMalpracticeSource.Name = "grpMalpracticeSource";
            this.grpMalpracticeSource.Size = new System.Drawing.Size(376, 115);
            this.grpMalpracticeSource.TabIndex = 1;
            this.grpMalpracticeSource.TabStop = false;
            this.grpMalpracticeSource.Text = "Malpractice Source";
            this.grpMalpracticeSource.Visible = false;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(15, 25);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(111, 13);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "Source of Malpractice";
            // 
            // cboSource
            // 
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Location = new System.Drawing.Point(140, 22);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(220, 21);
            this.cboSource.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(207, 137);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(303, 137);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmFinPaymentSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 177);
            this.Controls.Add(this.grpMalpracticeSource);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFinPaymentSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Payment Settings";
            this.Load += new System.EventHandler(this.frmFinPaymentSettings_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpMalpracticeSource.ResumeLayout(false);
            this.grpMalpracticeSource.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblVATRate;
        public System.Windows.Forms.TextBox txtVATRate;
        private System.Windows.Forms.Label lblDevelopmentLevy;
        public System.Windows.Forms.TextBox txtDevelopmentLevy;
        private System.Windows.Forms.Label lblPaymentDate;
        public System.Windows.Forms.DateTimePicker dtpPaymentDate;
        public System.Windows.Forms.GroupBox grpMalpracticeSource;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.ComboBox cboSource;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
