namespace AlmeZa
{
    partial class frmFinExaminerPayments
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.dgvExaminers = new System.Windows.Forms.DataGridView();
            this.colExaminerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSurname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllocated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNoOfScripts = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarkingStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccountNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarkingAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCalculatedTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLumpSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblExaminerCaption = new System.Windows.Forms.Label();
            this.lblExaminer = new System.Windows.Forms.Label();
            this.lblNoOfScripts = new System.Windows.Forms.Label();
            this.txtNoOfScripts = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cboBank = new System.Windows.Forms.ComboBox();
            this.lblBranch = new System.Windows.Forms.Label();
            this.cboBranch = new System.Windows.Forms.ComboBox();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.lblAccountName = new System.Windows.Forms.Label();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lblMarkingStatus = new System.Windows.Forms.Label();
            this.cboMarkingStatus = new System.Windows.Forms.ComboBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.chkVetted = new System.Windows.Forms.CheckBox();
            this.chkReported = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExaminers)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 18);
            this.lblTitle.TabIndex = 0;
            // 
            // dgvExaminers
            // 
            this.dgvExaminers.AllowUserToAddRows = false;
            this.dgvExaminers.AllowUserToDeleteRows = false;
            this.dgvExaminers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExaminers.AutoGenerateColumns = false;
            this.dgvExaminers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colExaminerCode,
            this.colSurname,
            this.colFirstName,
            this.colTeam,
            this.colRankName,
            this.colAllocated,
            this.colNoOfScripts,
            this.colMarkingStatus,
            this.colBankName,
            this.colAccountNo,
            this.colMarkingAmount,
            this.colCalculatedTax,
            this.colLumpSum});
            this.dgvExaminers.Location = new System.Drawing.Point(12, 34);
            this.dgvExaminers.MultiSelect = false;
            this.dgvExaminers.Name = "dgvExaminers";
            this.dgvExaminers.ReadOnly = true;
            this.dgvExaminers.RowHeadersVisible = false;
            this.dgvExaminers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExaminers.Size = new System.Drawing.Size(1136, 390);
            this.dgvExaminers.TabIndex = 1;
            this.dgvExaminers.SelectionChanged += new System.EventHandler(this.dgvExaminers_SelectionChanged);
            // 
            // colExaminerCode
            // 
            this.colExaminerCode.DataPropertyName = "ExaminerCode";
            this.colExaminerCode.HeaderText = "Examiner Code";
            this.colExaminerCode.Name = "colExaminerCode";
            this.colExaminerCode.ReadOnly = true;
            this.colExaminerCode.Width = 90;
            // 
            // colSurname
            // 
            this.colSurname.DataPropertyName = "Surname";
            this.colSurname.HeaderText = "Surname";
            this.colSurname.Name = "colSurname";
            this.colSurname.ReadOnly = true;
            this.colSurname.Width = 110;
            // 
            // colFirstName
            // 
            this.colFirstName.DataPropertyName = "FirstName";
            this.colFirstName.HeaderText = "First Name";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.ReadOnly = true;
            this.colFirstName.Width = 110;
            // 
            // colTeam
            // 
            this.colTeam.DataPropertyName = "Team";
            this.colTeam.HeaderText = "Team";
            this.colTeam.Name = "colTeam";
            this.colTeam.ReadOnly = true;
            this.colTeam.Width = 50;
            // 
            // colRankName
            // 
            this.colRankName.DataPropertyName = "RankName";
            this.colRankName.HeaderText = "Rank";
            this.colRankName.Name = "colRankName";
            this.colRankName.ReadOnly = true;
            this.colRankName.Width = 120;
            // 
            // colAllocated
            // 
            this.colAllocated.DataPropertyName = "AllocatedNoOfScripts";
            this.colAllocated.HeaderText = "Allocated";
            this.colAllocated.Name = "colAllocated";
            this.colAllocated.ReadOnly = true;
            this.colAllocated.Width = 65;
            // 
            // colNoOfScripts
            // 
            this.colNoOfScripts.DataPropertyName = "NoOfScripts";
            this.colNoOfScripts.HeaderText = "Marked";
            this.colNoOfScripts.Name = "colNoOfScripts";
            this.colNoOfScripts.ReadOnly = true;
            this.colNoOfScripts.Width = 60;
            // 
            // colMarkingStatus
            // 
            this.colMarkingStatus.DataPropertyName = "MarkingStatus";
            this.colMarkingStatus.HeaderText = "Status";
            this.colMarkingStatus.Name = "colMarkingStatus";
            this.colMarkingStatus.ReadOnly = true;
            this.colMarkingStatus.Width = 90;
            // 
            // colBankName
            // 
            this.colBankName.DataPropertyName = "BankName";
            this.colBankName.HeaderText = "Bank";
            this.colBankName.Name = "colBankName";
            this.colBankName.ReadOnly = true;
            this.colBankName.Width = 110;
            // 
            // colAccountNo
            // 
            this.colAccountNo.DataPropertyName = "AccountNo";
            this.colAccountNo.HeaderText = "Account No.";
            this.colAccountNo.Name = "colAccountNo";
            this.colAccountNo.ReadOnly = true;
            this.colAccountNo.Width = 90;
            // 
            // colMarkingAmount
            // 
            this.colMarkingAmount.DataPropertyName = "MarkingAmount";
            this.colMarkingAmount.HeaderText = "Amount";
            this.colMarkingAmount.Name = "colMarkingAmount";
            this.colMarkingAmount.ReadOnly = true;
            this.colMarkingAmount.Width = 75;
            // 
            // colCalculatedTax
            // 
            this.colCalculatedTax.DataPropertyName = "CalculatedTax";
            this.colCalculatedTax.HeaderText = "Tax";
            this.colCalculatedTax.Name = "colCalculatedTax";
            this.colCalculatedTax.ReadOnly = true;
            this.colCalculatedTax.Width = 60;
            // 
            // colLumpSum
            // 
            this.colLumpSum.DataPropertyName = "LumpSum";
            this.colLumpSum.HeaderText = "Lump Sum";
            this.colLumpSum.Name = "colLumpSum";
            this.colLumpSum.ReadOnly = true;
            this.colLumpSum.Width = 75;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblExaminerCaption);
            this.groupBox1.Controls.Add(this.lblExaminer);
            this.groupBox1.Controls.Add(this.lblNoOfScripts);
            this.groupBox1.Controls.Add(this.txtNoOfScripts);
            this.groupBox1.Controls.Add(this.lblBank);
            this.groupBox1.Controls.Add(this.cboBank);
            this.groupBox1.Controls.Add(this.lblBranch);
            this.groupBox1.Controls.Add(this.cboBranch);
            this.groupBox1.Controls.Add(this.lblAccountNo);
            this.groupBox1.Controls.Add(this.txtAccountNo);
            this.groupBox1.Controls.Add(this.lblAccountName);
            this.groupBox1.Controls.Add(this.txtAccountName);
            this.groupBox1.Controls.Add(this.lblMarkingStatus);
            this.groupBox1.Controls.Add(this.cboMarkingStatus);
            this.groupBox1.Controls.Add(this.lblRemarks);
            this.groupBox1.Controls.Add(this.txtRemarks);
            this.groupBox1.Controls.Add(this.chkVetted);
            this.groupBox1.Controls.Add(this.chkReported);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Location = new System.Drawing.Point(12, 432);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1136, 170);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Payment Details";
            // 
            // lblExaminerCaption
            // 
            this.lblExaminerCaption.AutoSize = true;
            this.lblExaminerCaption.Location = new System.Drawing.Point(15, 25);
            this.lblExaminerCaption.Name = "lblExaminerCaption";
            this.lblExaminerCaption.Size = new System.Drawing.Size(52, 13);
            this.lblExaminerCaption.TabIndex = 0;
            this.lblExaminerCaption.Text = "Examiner";
            // 
            // lblExaminer
            // 
            this.lblExaminer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExaminer.Location = new System.Drawing.Point(130, 25);
            this.lblExaminer.Name = "lblExaminer";
            this.lblExaminer.Size = new System.Drawing.Size(600, 13);
            this.lblExaminer.TabIndex = 1;
            // 
            // lblNoOfScripts
            // 
            this.lblNoOfScripts.AutoSize = true;
            this.lblNoOfScripts.Location = new System.Drawing.Point(15, 53);
            this.lblNoOfScripts.Name = "lblNoOfScripts";
            this.lblNoOfScripts.Size = new System.Drawing.Size(88, 13);
            this.lblNoOfScripts.TabIndex = 2;
            this.lblNoOfScripts.Text = "Scripts Marked";
            // 
            // txtNoOfScripts
            // 
            this.txtNoOfScripts.Location = new System.Drawing.Point(130, 50);
            this.txtNoOfScripts.Name = "txtNoOfScripts";
            this.txtNoOfScripts.Size = new System.Drawing.Size(250, 20);
            this.txtNoOfScripts.TabIndex = 3;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(15, 80);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(28, 13);
            this.lblBank.TabIndex = 4;
            this.lblBank.Text = "Bank";
            // 
            // cboBank
            // 
            this.cboBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Location = new System.Drawing.Point(130, 77);
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new System.Drawing.Size(250, 21);
            this.cboBank.TabIndex = 5;
            this.cboBank.SelectedIndexChanged += new System.EventHandler(this.cboBank_SelectedIndexChanged);
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(15, 107);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(40, 13);
            this.lblBranch.TabIndex = 6;
            this.lblBranch.Text = "Branch";
            // 
            // cboBranch
            // 
            this.cboBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranch.FormattingEnabled = true;
            this.cboBranch.Location = new System.Drawing.Point(130, 104);
            this.cboBranch.Name = "cboBranch";
            this.cboBranch.Size = new System.Drawing.Size(250, 21);
            this.cboBranch.TabIndex = 7;
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.Location = new System.Drawing.Point(15, 134);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(70, 13);
            this.lblAccountNo.TabIndex = 8;
            this.lblAccountNo.Text = "Account No.";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(130, 131);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(250, 20);
            this.txtAccountNo.TabIndex = 9;
            // 
            // lblAccountName
            // 
            this.lblAccountName.AutoSize = true;
            this.lblAccountName.Location = new System.Drawing.Point(420, 53);
            this.lblAccountName.Name = "lblAccountName";
            this.lblAccountName.Size = new System.Drawing.Size(76, 13);
            this.lblAccountName.TabIndex = 10;
            this.lblAccountName.Text = "Account Name";
            // 
            // txtAccountName
            // 
            this.txtAccountName.Location = new System.Drawing.Point(535, 50);
            this.txtAccountName.Name = "txtAccountName";
            this.txtAccountName.Size = new System.Drawing.Size(250, 20);
            this.txtAccountName.TabIndex = 11;
            // 
            // lblMarkingStatus
            // 
            this.lblMarkingStatus.AutoSize = true;
            this.lblMarkingStatus.Location = new System.Drawing.Point(420, 80);
            this.lblMarkingStatus.Name = "lblMarkingStatus";
            this.lblMarkingStatus.Size = new System.Drawing.Size(88, 13);
            this.lblMarkingStatus.TabIndex = 12;
            this.lblMarkingStatus.Text = "Marking Status";
            // 
            // cboMarkingStatus
            // 
            this.cboMarkingStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarkingStatus.FormattingEnabled = true;
            this.cboMarkingStatus.Location = new System.Drawing.Point(535, 77);
            this.cboMarkingStatus.Name = "cboMarkingStatus";
            this.cboMarkingStatus.Size = new System.Drawing.Size(250, 21);
            this.cboMarkingStatus.TabIndex = 13;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(420, 107);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(46, 13);
            this.lblRemarks.TabIndex = 14;
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(535, 104);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(250, 20);
            this.txtRemarks.TabIndex = 15;
            // 
            // chkVetted
            // 
            this.chkVetted.AutoSize = true;
            this.chkVetted.Location = new System.Drawing.Point(535, 131);
            this.chkVetted.Name = "chkVetted";
            this.chkVetted.Size = new System.Drawing.Size(80, 17);
            this.chkVetted.TabIndex = 16;
            this.chkVetted.Text = "Vetted";
            this.chkVetted.UseVisualStyleBackColor = true;
            // 
            // chkReported
            // 
            this.chkReported.AutoSize = true;
            this.chkReported.Location = new System.Drawing.Point(640, 131);
            this.chkReported.Name = "chkReported";
            this.chkReported.Size = new System.Drawing.Size(80, 17);
            this.chkReported.TabIndex = 17;
            this.chkReported.Text = "Reported";
            this.chkReported.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(840, 45);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(840, 85);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 30);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // frmFinExaminerPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 614);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvExaminers);
            this.Controls.Add(this.lblTitle);
            this.Name = "frmFinExaminerPayments";
            this.Text = "Examiner Payments";
            this.Load += new System.EventHandler(this.frmFinExaminerPayments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExaminers)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView dgvExaminers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExaminerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSurname;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllocated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNoOfScripts;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarkingStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccountNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarkingAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCalculatedTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLumpSum;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblExaminerCaption;
        private System.Windows.Forms.Label lblExaminer;
        private System.Windows.Forms.Label lblNoOfScripts;
        private System.Windows.Forms.TextBox txtNoOfScripts;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cboBank;
        private System.Windows.Forms.Label lblBranch;
        private System.Windows.Forms.ComboBox cboBranch;
        private System.Windows.Forms.Label lblAccountNo;
        private System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.Label lblAccountName;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.Label lblMarkingStatus;
        private System.Windows.Forms.ComboBox cboMarkingStatus;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.CheckBox chkVetted;
        private System.Windows.Forms.CheckBox chkReported;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
    }
}
