namespace AlmeZa
{
    partial class frmFinPaperFees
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
            this.dgvPapers = new System.Windows.Forms.DataGridView();
            this.colPaperCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaperName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarkFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPapers)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPapers
            // 
            this.dgvPapers.AllowUserToAddRows = false;
            this.dgvPapers.AllowUserToDeleteRows = false;
            this.dgvPapers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPapers.AutoGenerateColumns = false;
            this.dgvPapers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPapers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPaperCode,
            this.colPaperName,
            this.colMarkFee});
            this.dgvPapers.Location = new System.Drawing.Point(12, 12);
            this.dgvPapers.Name = "dgvPapers";
            this.dgvPapers.Size = new System.Drawing.Size(760, 400);
            this.dgvPapers.TabIndex = 0;
            // 
            // colPaperCode
            // 
            this.colPaperCode.DataPropertyName = "PaperCode";
            this.colPaperCode.HeaderText = "Paper Code";
            this.colPaperCode.Name = "colPaperCode";
            this.colPaperCode.ReadOnly = true;
            // 
            // colPaperName
            // 
            this.colPaperName.DataPropertyName = "PaperName";
            this.colPaperName.HeaderText = "Paper Name";
            this.colPaperName.Name = "colPaperName";
            this.colPaperName.ReadOnly = true;
            // 
            // colMarkFee
            // 
            this.colMarkFee.DataPropertyName = "MarkFee";
            this.colMarkFee.HeaderText = "Fee per Script";
            this.colMarkFee.Name = "colMarkFee";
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
            // frmFinPaperFees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvPapers);
            this.Name = "frmFinPaperFees";
            this.Text = "Paper Fees";
            this.Load += new System.EventHandler(this.frmFinPaperFees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPapers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvPapers;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaperCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaperName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarkFee;
        private System.Windows.Forms.Button btnSave;
    }
}
