namespace AlmeZa
{
    partial class frmFinRankFees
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
            this.dgvRanks = new System.Windows.Forms.DataGridView();
            this.colRankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAttendanceFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCoordFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCoordFeeEng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVettingFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReportFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLumpSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinNoOfScripts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRanks)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRanks
            // 
            this.dgvRanks.AllowUserToAddRows = false;
            this.dgvRanks.AllowUserToDeleteRows = false;
            this.dgvRanks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRanks.AutoGenerateColumns = false;
            this.dgvRanks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRanks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colRankName,
            this.colAttendanceFee,
            this.colCoordFee,
            this.colCoordFeeEng,
            this.colVettingFee,
            this.colReportFee,
            this.colLumpSum,
            this.colMinNoOfScripts});
            this.dgvRanks.Location = new System.Drawing.Point(12, 12);
            this.dgvRanks.Name = "dgvRanks";
            this.dgvRanks.Size = new System.Drawing.Size(760, 400);
            this.dgvRanks.TabIndex = 0;
            // 
            // colRankName
            // 
            this.colRankName.DataPropertyName = "RankName";
            this.colRankName.HeaderText = "Rank";
            this.colRankName.Name = "colRankName";
            this.colRankName.ReadOnly = true;
            // 
            // colAttendanceFee
            // 
            this.colAttendanceFee.DataPropertyName = "AttendanceFee";
            this.colAttendanceFee.HeaderText = "Attendance Fee";
            this.colAttendanceFee.Name = "colAttendanceFee";
            // 
            // colCoordFee
            // 
            this.colCoordFee.DataPropertyName = "CoordFee";
            this.colCoordFee.HeaderText = "Coordination Fee";
            this.colCoordFee.Name = "colCoordFee";
            // 
            // colCoordFeeEng
            // 
            this.colCoordFeeEng.DataPropertyName = "CoordFeeEng";
            this.colCoordFeeEng.HeaderText = "Coordination Fee (Eng.)";
            this.colCoordFeeEng.Name = "colCoordFeeEng";
            // 
            // colVettingFee
            // 
            this.colVettingFee.DataPropertyName = "VettingFee";
            this.colVettingFee.HeaderText = "Vetting Fee";
            this.colVettingFee.Name = "colVettingFee";
            // 
            // colReportFee
            // 
            this.colReportFee.DataPropertyName = "ReportFee";
            this.colReportFee.HeaderText = "Report Fee";
            this.colReportFee.Name = "colReportFee";
            // 
            // colLumpSum
            // 
            this.colLumpSum.DataPropertyName = "LumpSum";
            this.colLumpSum.HeaderText = "Lump Sum";
            this.colLumpSum.Name = "colLumpSum";
            // 
            // colMinNoOfScripts
            // 
            this.colMinNoOfScripts.DataPropertyName = "MinNoOfScripts";
            this.colMinNoOfScripts.HeaderText = "Min. Scripts";
            this.colMinNoOfScripts.Name = "colMinNoOfScripts";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(672, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmFinRankFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvRanks);
            this.Name = "frmFinRankFees";
            this.Text = "Rank Fees";
            this.Load += new System.EventHandler(this.frmFinRankFees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRanks)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRanks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAttendanceFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCoordFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCoordFeeEng;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVettingFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReportFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLumpSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinNoOfScripts;
        private System.Windows.Forms.Button btnSave;
    }
}
