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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtVATRate = new System.Windows.Forms.TextBox();
            this.txtDevelopmentLevy = new System.Windows.Forms.TextBox();
            this.dtpServerDate = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 100);
            this.groupBox2.TabIndex = 0;
            // 
            // txtVATRate
            // 
            this.txtVATRate.Location = new System.Drawing.Point(12, 118);
            this.txtVATRate.Name = "txtVATRate";
            this.txtVATRate.Size = new System.Drawing.Size(200, 23);
            this.txtVATRate.TabIndex = 1;
            // 
            // txtDevelopmentLevy
            // 
            this.txtDevelopmentLevy.Location = new System.Drawing.Point(12, 147);
            this.txtDevelopmentLevy.Name = "txtDevelopmentLevy";
            this.txtDevelopmentLevy.Size = new System.Drawing.Size(200, 23);
            this.txtDevelopmentLevy.TabIndex = 2;
            // 
            // dtpServerDate
            // 
            this.dtpServerDate.Location = new System.Drawing.Point(12, 176);
            this.dtpServerDate.Name = "dtpServerDate";
            this.dtpServerDate.Size = new System.Drawing.Size(200, 23);
            this.dtpServerDate.TabIndex = 3;
            // 
            // frmFinPaymentSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 217);
            this.Controls.Add(this.dtpServerDate);
            this.Controls.Add(this.txtDevelopmentLevy);
            this.Controls.Add(this.txtVATRate);
            this.Controls.Add(this.groupBox2);
            this.Name = "frmFinPaymentSettings";
            this.Text = "Fin Payment Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txtVATRate;
        public System.Windows.Forms.TextBox txtDevelopmentLevy;
        public System.Windows.Forms.DateTimePicker dtpServerDate;
    }
}
