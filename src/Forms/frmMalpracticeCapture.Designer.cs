namespace AlmeZa
{
    partial class frmMalpracticeCapture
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
            this.grpCapture = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboCentres = new System.Windows.Forms.ComboBox();
            this.btnAddCentre = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPapers = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboMalpCode = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cboReference = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCandFrom = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtCandTo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkWidespread = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtTotalSat = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cboSource = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtFormNo = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFormRecordNo = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cboScrutiny = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpExisting = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgMalpractice = new System.Windows.Forms.DataGridView();
            this.grpCapture.SuspendLayout();
            this.grpExisting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMalpractice)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCapture
            // 
            this.grpCapture.Controls.Add(this.btnClose);
            this.grpCapture.Controls.Add(this.btnSave);
            this.grpCapture.Controls.Add(this.cboScrutiny);
            this.grpCapture.Controls.Add(this.label10);
            this.grpCapture.Controls.Add(this.txtFormRecordNo);
            this.grpCapture.Controls.Add(this.label9);
            this.grpCapture.Controls.Add(this.txtFormNo);
            this.grpCapture.Controls.Add(this.label8);
            this.grpCapture.Controls.Add(this.cboSource);
            this.grpCapture.Controls.Add(this.label7);
            this.grpCapture.Controls.Add(this.txtTotalSat);
            this.grpCapture.Controls.Add(this.label12);
            this.grpCapture.Controls.Add(this.chkWidespread);
            this.grpCapture.Controls.Add(this.label6);
            this.grpCapture.Controls.Add(this.txtCandTo);
            this.grpCapture.Controls.Add(this.label11);
            this.grpCapture.Controls.Add(this.txtCandFrom);
            this.grpCapture.Controls.Add(this.label5);
            this.grpCapture.Controls.Add(this.cboReference);
            this.grpCapture.Controls.Add(this.label4);
            this.grpCapture.Controls.Add(this.cboMalpCode);
            this.grpCapture.Controls.Add(this.label3);
            this.grpCapture.Controls.Add(this.cboPapers);
            this.grpCapture.Controls.Add(this.label2);
            this.grpCapture.Controls.Add(this.btnAddCentre);
            this.grpCapture.Controls.Add(this.cboCentres);
            this.grpCapture.Controls.Add(this.label1);
            this.grpCapture.Location = new System.Drawing.Point(12, 12);
            this.grpCapture.Name = "grpCapture";
            this.grpCapture.Size = new System.Drawing.Size(440, 400);
            this.grpCapture.TabIndex = 0;
            this.grpCapture.Text = "Malpractice Details";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Centre";
            // 
            // cboCentres
            // 
            this.cboCentres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentres.FormattingEnabled = true;
            this.cboCentres.Location = new System.Drawing.Point(125, 28);
            this.cboCentres.Name = "cboCentres";
            this.cboCentres.Size = new System.Drawing.Size(230, 21);
            this.cboCentres.TabIndex = 1;
            this.cboCentres.SelectionChangeCommitted += new System.EventHandler(this.cboCentres_SelectionChangeCommitted);
            // 
            // btnAddCentre
            // 
            this.btnAddCentre.Location = new System.Drawing.Point(361, 27);
            this.btnAddCentre.Name = "btnAddCentre";
            this.btnAddCentre.Size = new System.Drawing.Size(65, 23);
            this.btnAddCentre.TabIndex = 2;
            this.btnAddCentre.Text = "&New...";
            this.btnAddCentre.UseVisualStyleBackColor = true;
            this.btnAddCentre.Click += new System.EventHandler(this.btnAddCentre_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Paper";
            // 
            // cboPapers
            // 
            this.cboPapers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPapers.FormattingEnabled = true;
            this.cboPapers.Location = new System.Drawing.Point(125, 58);
            this.cboPapers.Name = "cboPapers";
            this.cboPapers.Size = new System.Drawing.Size(301, 21);
            this.cboPapers.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Malpractice Code";
            // 
            // cboMalpCode
            // 
            this.cboMalpCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMalpCode.FormattingEnabled = true;
            this.cboMalpCode.Location = new System.Drawing.Point(125, 88);
            this.cboMalpCode.Name = "cboMalpCode";
            this.cboMalpCode.Size = new System.Drawing.Size(301, 21);
            this.cboMalpCode.TabIndex = 6;
            this.cboMalpCode.SelectedIndexChanged += new System.EventHandler(this.cboMalpCode_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Reference";
            // 
            // cboReference
            // 
            this.cboReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReference.FormattingEnabled = true;
            this.cboReference.Location = new System.Drawing.Point(125, 118);
            this.cboReference.Name = "cboReference";
            this.cboReference.Size = new System.Drawing.Size(301, 21);
            this.cboReference.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Candidate From";
            // 
            // txtCandFrom
            // 
            this.txtCandFrom.Location = new System.Drawing.Point(125, 148);
            this.txtCandFrom.Name = "txtCandFrom";
            this.txtCandFrom.Size = new System.Drawing.Size(90, 20);
            this.txtCandFrom.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(230, 151);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 13);
            this.label11.TabIndex = 11;
            this.label11.Text = "To";
            // 
            // txtCandTo
            // 
            this.txtCandTo.Location = new System.Drawing.Point(256, 148);
            this.txtCandTo.Name = "txtCandTo";
            this.txtCandTo.Size = new System.Drawing.Size(90, 20);
            this.txtCandTo.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Widespread";
            // 
            // chkWidespread
            // 
            this.chkWidespread.Location = new System.Drawing.Point(125, 180);
            this.chkWidespread.Name = "chkWidespread";
            this.chkWidespread.Size = new System.Drawing.Size(15, 14);
            this.chkWidespread.TabIndex = 14;
            this.chkWidespread.Text = "";
            this.chkWidespread.UseVisualStyleBackColor = true;
            this.chkWidespread.CheckedChanged += new System.EventHandler(this.chkWidespread_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(148, 181);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "Candidates that sat";
            // 
            // txtTotalSat
            // 
            this.txtTotalSat.Enabled = false;
            this.txtTotalSat.Location = new System.Drawing.Point(256, 178);
            this.txtTotalSat.Name = "txtTotalSat";
            this.txtTotalSat.Size = new System.Drawing.Size(90, 20);
            this.txtTotalSat.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 211);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Source";
            // 
            // cboSource
            // 
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.FormattingEnabled = true;
            this.cboSource.Location = new System.Drawing.Point(125, 208);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(301, 21);
            this.cboSource.TabIndex = 18;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Form No";
            // 
            // txtFormNo
            // 
            this.txtFormNo.Location = new System.Drawing.Point(125, 238);
            this.txtFormNo.Name = "txtFormNo";
            this.txtFormNo.Size = new System.Drawing.Size(150, 20);
            this.txtFormNo.TabIndex = 20;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 271);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Form Record No";
            // 
            // txtFormRecordNo
            // 
            this.txtFormRecordNo.Location = new System.Drawing.Point(125, 268);
            this.txtFormRecordNo.Name = "txtFormRecordNo";
            this.txtFormRecordNo.Size = new System.Drawing.Size(150, 20);
            this.txtFormRecordNo.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 301);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Scrutiny Category";
            // 
            // cboScrutiny
            // 
            this.cboScrutiny.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScrutiny.FormattingEnabled = true;
            this.cboScrutiny.Location = new System.Drawing.Point(125, 298);
            this.cboScrutiny.Name = "cboScrutiny";
            this.cboScrutiny.Size = new System.Drawing.Size(301, 21);
            this.cboScrutiny.TabIndex = 24;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(270, 340);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(351, 340);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 26;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpExisting
            // 
            this.grpExisting.Controls.Add(this.dgMalpractice);
            this.grpExisting.Controls.Add(this.txtSearch);
            this.grpExisting.Controls.Add(this.label13);
            this.grpExisting.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpExisting.Location = new System.Drawing.Point(460, 12);
            this.grpExisting.Name = "grpExisting";
            this.grpExisting.Size = new System.Drawing.Size(520, 560);
            this.grpExisting.TabIndex = 1;
            this.grpExisting.Text = "Captured Malpractice";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(15, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(70, 22);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgMalpractice
            // 
            this.dgMalpractice.AllowUserToAddRows = false;
            this.dgMalpractice.AllowUserToDeleteRows = false;
            this.dgMalpractice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgMalpractice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMalpractice.Location = new System.Drawing.Point(15, 52);
            this.dgMalpractice.Name = "dgMalpractice";
            this.dgMalpractice.ReadOnly = true;
            this.dgMalpractice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMalpractice.Size = new System.Drawing.Size(490, 493);
            this.dgMalpractice.TabIndex = 2;
            // 
            // frmMalpracticeCapture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 584);
            this.Controls.Add(this.grpExisting);
            this.Controls.Add(this.grpCapture);
            this.Name = "frmMalpracticeCapture";
            this.Text = "Malpractice Data Entry";
            this.Load += new System.EventHandler(this.frmMalpracticeCapture_Load);
            this.grpCapture.ResumeLayout(false);
            this.grpCapture.PerformLayout();
            this.grpExisting.ResumeLayout(false);
            this.grpExisting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMalpractice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCapture;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboCentres;
        private System.Windows.Forms.Button btnAddCentre;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboPapers;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboMalpCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cboReference;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCandFrom;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtCandTo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkWidespread;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtTotalSat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboSource;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtFormNo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtFormRecordNo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboScrutiny;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpExisting;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgMalpractice;
    }
}
