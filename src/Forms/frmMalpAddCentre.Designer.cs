namespace AlmeZa
{
    partial class frmMalpAddCentre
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
            this.txtCentreNo = new System.Windows.Forms.TextBox();
            this.txtCentreName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtCentreNo
            // 
            this.txtCentreNo.Location = new System.Drawing.Point(12, 12);
            this.txtCentreNo.Name = "txtCentreNo";
            this.txtCentreNo.Size = new System.Drawing.Size(200, 23);
            this.txtCentreNo.TabIndex = 0;
            // 
            // txtCentreName
            // 
            this.txtCentreName.Location = new System.Drawing.Point(12, 41);
            this.txtCentreName.Name = "txtCentreName";
            this.txtCentreName.Size = new System.Drawing.Size(200, 23);
            this.txtCentreName.TabIndex = 1;
            // 
            // frmMalpAddCentre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.Add(this.txtCentreName);
            this.Controls.Add(this.txtCentreNo);
            this.Name = "frmMalpAddCentre";
            this.Text = "Malp Add Centre";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox txtCentreNo;
        public System.Windows.Forms.TextBox txtCentreName;
    }
}
