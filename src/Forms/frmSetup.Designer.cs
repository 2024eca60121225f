namespace AlmeZa
{
    partial class frmSetup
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.lblMarkingVenue = new System.Windows.Forms.Label();
            this.cboMarkingVenue = new System.Windows.Forms.ComboBox();
            this.lblExamType = new System.Windows.Forms.Label();
            this.cboExamType = new System.Windows.Forms.ComboBox();
            this.lblMarkingYear = new System.Windows.Forms.Label();
            this.nudMarkingYear = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkingYear)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(400, 44);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "1. Import the examiner data received from the examination body (DataFolder\\ExaminerMasterData.emn).\r\n2. Select this marking venue, the exam type and the marking year, then Save.";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(12, 60);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(180, 28);
            this.btnImport.TabIndex = 1;
            this.btnImport.Text = "Import Examiner Data";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lblMarkingVenue
            // 
            this.lblMarkingVenue.AutoSize = true;
            this.lblMarkingVenue.Location = new System.Drawing.Point(12, 104);
            this.lblMarkingVenue.Name = "lblMarkingVenue";
            this.lblMarkingVenue.Size = new System.Drawing.Size(80, 13);
            this.lblMarkingVenue.TabIndex = 2;
            this.lblMarkingVenue.Text = "Marking Venue:";
            // 
            // cboMarkingVenue
            // 
            this.cboMarkingVenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarkingVenue.Location = new System.Drawing.Point(112, 101);
            this.cboMarkingVenue.Name = "cboMarkingVenue";
            this.cboMarkingVenue.Size = new System.Drawing.Size(300, 21);
            this.cboMarkingVenue.TabIndex = 3;
            // 
            // lblExamType
            // 
            this.lblExamType.AutoSize = true;
            this.lblExamType.Location = new System.Drawing.Point(12, 134);
            this.lblExamType.Name = "lblExamType";
            this.lblExamType.Size = new System.Drawing.Size(63, 13);
            this.lblExamType.TabIndex = 4;
            this.lblExamType.Text = "Exam Type:";
            // 
            // cboExamType
            // 
            this.cboExamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExamType.Location = new System.Drawing.Point(112, 131);
            this.cboExamType.Name = "cboExamType";
            this.cboExamType.Size = new System.Drawing.Size(300, 21);
            this.cboExamType.TabIndex = 5;
            // 
            // lblMarkingYear
            // 
            this.lblMarkingYear.AutoSize = true;
            this.lblMarkingYear.Location = new System.Drawing.Point(12, 164);
            this.lblMarkingYear.Name = "lblMarkingYear";
            this.lblMarkingYear.Size = new System.Drawing.Size(72, 13);
            this.lblMarkingYear.TabIndex = 6;
            this.lblMarkingYear.Text = "Marking Year:";
            // 
            // nudMarkingYear
            // 
            this.nudMarkingYear.Location = new System.Drawing.Point(112, 162);
            this.nudMarkingYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.nudMarkingYear.Minimum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudMarkingYear.Name = "nudMarkingYear";
            this.nudMarkingYear.Size = new System.Drawing.Size(80, 20);
            this.nudMarkingYear.TabIndex = 7;
            this.nudMarkingYear.Value = new decimal(new int[] { 2000, 0, 0, 0 });
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(256, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(337, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSetup
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 240);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.nudMarkingYear);
            this.Controls.Add(this.lblMarkingYear);
            this.Controls.Add(this.cboExamType);
            this.Controls.Add(this.lblExamType);
            this.Controls.Add(this.cboMarkingVenue);
            this.Controls.Add(this.lblMarkingVenue);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Marking Venue Setup";
            this.Load += new System.EventHandler(this.frmSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudMarkingYear)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label lblMarkingVenue;
        private System.Windows.Forms.ComboBox cboMarkingVenue;
        private System.Windows.Forms.Label lblExamType;
        private System.Windows.Forms.ComboBox cboExamType;
        private System.Windows.Forms.Label lblMarkingYear;
        private System.Windows.Forms.NumericUpDown nudMarkingYear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
