namespace AlmeZa
{
    partial class frmFinBanks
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
            this.dgvBanks = new System.Windows.Forms.DataGridView();
            this.colBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBankCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShortName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeadBranchOffice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHeadBranchAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanks)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBanks
            // 
            this.dgvBanks.AllowUserToDeleteRows = false;
            this.dgvBanks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBanks.AutoGenerateColumns = false;
            this.dgvBanks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBanks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBankName,
            this.colBankCode,
            this.colShortName,
            this.colHeadBranchOffice,
            this.colHeadBranchAddress});
            this.dgvBanks.Location = new System.Drawing.Point(12, 12);
            this.dgvBanks.Name = "dgvBanks";
            this.dgvBanks.Size = new System.Drawing.Size(760, 400);
            this.dgvBanks.TabIndex = 0;
            // 
            // colBankName
            // 
            this.colBankName.DataPropertyName = "BankName";
            this.colBankName.HeaderText = "Bank Name";
            this.colBankName.Name = "colBankName";
            // 
            // colBankCode
            // 
            this.colBankCode.DataPropertyName = "BankCode";
            this.colBankCode.HeaderText = "Bank Code";
            this.colBankCode.Name = "colBankCode";
            // 
            // colShortName
            // 
            this.colShortName.DataPropertyName = "ShortName";
            this.colShortName.HeaderText = "Short Name";
            this.colShortName.Name = "colShortName";
            // 
            // colHeadBranchOffice
            // 
            this.colHeadBranchOffice.DataPropertyName = "HeadBranchOffice";
            this.colHeadBranchOffice.HeaderText = "Head Office";
            this.colHeadBranchOffice.Name = "colHeadBranchOffice";
            // 
            // colHeadBranchAddress
            // 
            this.colHeadBranchAddress.DataPropertyName = "HeadBranchAddress";
            this.colHeadBranchAddress.HeaderText = "Head Office Address";
            this.colHeadBranchAddress.Name = "colHeadBranchAddress";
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
            // frmFinBanks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvBanks);
            this.Name = "frmFinBanks";
            this.Text = "Banks";
            this.Load += new System.EventHandler(this.frmFinBanks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBanks)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBanks;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBankCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShortName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeadBranchOffice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHeadBranchAddress;
        private System.Windows.Forms.Button btnSave;
    }
}
