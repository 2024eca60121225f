namespace AlmeZa
{
    partial class frmReports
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
            this.crvReport = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.cboReport = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // crvReport
            // 
            this.crvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crvReport.Location = new System.Drawing.Point(0, 21);
            this.crvReport.Name = "crvReport";
            this.crvReport.Size = new System.Drawing.Size(984, 540);
            this.crvReport.TabIndex = 1;
            // 
            // cboReport
            // 
            this.cboReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReport.FormattingEnabled = true;
            this.cboReport.Items.AddRange(new object[] {
            "Examiner Offences",
            "Staff Offences"});
            this.cboReport.Location = new System.Drawing.Point(0, 0);
            this.cboReport.Name = "cboReport";
            this.cboReport.Size = new System.Drawing.Size(984, 21);
            this.cboReport.TabIndex = 0;
            this.cboReport.Visible = false;
            this.cboReport.SelectedIndexChanged += new System.EventHandler(this.cboReport_SelectedIndexChanged);
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.crvReport);
            this.Controls.Add(this.cboReport);
            this.Name = "frmReports";
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.frmReports_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private CrystalDecisions.Windows.Forms.CrystalReportViewer crvReport;
        private System.Windows.Forms.ComboBox cboReport;
    }
}
