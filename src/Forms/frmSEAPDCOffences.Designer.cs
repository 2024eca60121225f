namespace AlmeZa
{
    partial class frmSEAPDCOffences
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
            this.grpOffence = new System.Windows.Forms.GroupBox();
            this.rbExaminer = new System.Windows.Forms.RadioButton();
            this.rbStaff = new System.Windows.Forms.RadioButton();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cboPerson = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboCategory = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboOffence = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboReportingOfficer = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgOffences = new System.Windows.Forms.DataGridView();
            this.grpOffence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOffences)).BeginInit();
            this.SuspendLayout();
            // 
            // grpOffence
            // 
            this.grpOffence.Controls.Add(this.btnClose);
            this.grpOffence.Controls.Add(this.btnDelete);
            this.grpOffence.Controls.Add(this.btnSave);
            this.grpOffence.Controls.Add(this.cboReportingOfficer);
            this.grpOffence.Controls.Add(this.label3);
            this.grpOffence.Controls.Add(this.cboOffence);
            this.grpOffence.Controls.Add(this.label2);
            this.grpOffence.Controls.Add(this.cboCategory);
            this.grpOffence.Controls.Add(this.label1);
            this.grpOffence.Controls.Add(this.cboPerson);
            this.grpOffence.Controls.Add(this.lblPerson);
            this.grpOffence.Controls.Add(this.rbStaff);
            this.grpOffence.Controls.Add(this.rbExaminer);
            this.grpOffence.Location = new System.Drawing.Point(12, 12);
            this.grpOffence.Name = "grpOffence";
            this.grpOffence.Size = new System.Drawing.Size(760, 160);
            this.grpOffence.TabIndex = 0;
            this.grpOffence.Text = "Offence";
            // 
            // rbExaminer
            // 
            this.rbExaminer.AutoSize = true;
            this.rbExaminer.Checked = true;
            this.rbExaminer.Location = new System.Drawing.Point(125, 22);
            this.rbExaminer.Name = "rbExaminer";
            this.rbExaminer.Size = new System.Drawing.Size(70, 17);
            this.rbExaminer.TabIndex = 0;
            this.rbExaminer.TabStop = true;
            this.rbExaminer.Text = "Examiner";
            this.rbExaminer.UseVisualStyleBackColor = true;
            this.rbExaminer.CheckedChanged += new System.EventHandler(this.rbExaminer_CheckedChanged);
            // 
            // rbStaff
            // 
            this.rbStaff.AutoSize = true;
            this.rbStaff.Location = new System.Drawing.Point(210, 22);
            this.rbStaff.Name = "rbStaff";
            this.rbStaff.Size = new System.Drawing.Size(80, 17);
            this.rbStaff.TabIndex = 1;
            this.rbStaff.Text = "Staff Member";
            this.rbStaff.UseVisualStyleBackColor = true;
            // 
            // lblPerson
            // 
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(15, 51);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(50, 13);
            this.lblPerson.TabIndex = 2;
            this.lblPerson.Text = "Examiner";
            // 
            // cboPerson
            // 
            this.cboPerson.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPerson.FormattingEnabled = true;
            this.cboPerson.Location = new System.Drawing.Point(125, 48);
            this.cboPerson.Name = "cboPerson";
            this.cboPerson.Size = new System.Drawing.Size(300, 21);
            this.cboPerson.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Offence Category";
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategory.FormattingEnabled = true;
            this.cboCategory.Location = new System.Drawing.Point(125, 78);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new System.Drawing.Size(300, 21);
            this.cboCategory.TabIndex = 5;
            this.cboCategory.SelectedIndexChanged += new System.EventHandler(this.cboCategory_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(445, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Offence";
            // 
            // cboOffence
            // 
            this.cboOffence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffence.FormattingEnabled = true;
            this.cboOffence.Location = new System.Drawing.Point(505, 78);
            this.cboOffence.Name = "cboOffence";
            this.cboOffence.Size = new System.Drawing.Size(240, 21);
            this.cboOffence.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Reporting Officer";
            // 
            // cboReportingOfficer
            // 
            this.cboReportingOfficer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboReportingOfficer.FormattingEnabled = true;
            this.cboReportingOfficer.Location = new System.Drawing.Point(125, 108);
            this.cboReportingOfficer.Name = "cboReportingOfficer";
            this.cboReportingOfficer.Size = new System.Drawing.Size(300, 21);
            this.cboReportingOfficer.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(508, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(589, 120);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 11;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(670, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgOffences
            // 
            this.dgOffences.AllowUserToAddRows = false;
            this.dgOffences.AllowUserToDeleteRows = false;
            this.dgOffences.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgOffences.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgOffences.Location = new System.Drawing.Point(12, 180);
            this.dgOffences.Name = "dgOffences";
            this.dgOffences.ReadOnly = true;
            this.dgOffences.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgOffences.Size = new System.Drawing.Size(760, 370);
            this.dgOffences.TabIndex = 1;
            // 
            // frmSEAPDCOffences
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.dgOffences);
            this.Controls.Add(this.grpOffence);
            this.Name = "frmSEAPDCOffences";
            this.Text = "Offences Capture";
            this.Load += new System.EventHandler(this.frmSEAPDCOffences_Load);
            this.grpOffence.ResumeLayout(false);
            this.grpOffence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOffences)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOffence;
        private System.Windows.Forms.RadioButton rbExaminer;
        private System.Windows.Forms.RadioButton rbStaff;
        private System.Windows.Forms.Label lblPerson;
        private System.Windows.Forms.ComboBox cboPerson;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboCategory;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboOffence;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboReportingOfficer;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgOffences;
    }
}
