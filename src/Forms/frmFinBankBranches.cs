using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public partial class frmFinBankBranches : Form
    {
        public frmFinBankBranches()
        {
            InitializeComponent();
        }

        private void frmFinBankBranches_Load(object sender, EventArgs e)
        {
            cboBank.DisplayMember = "BankName";
            cboBank.ValueMember = "ID";
            cboBank.DataSource = ClsBanks.get();
        }

        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            finBank bank = cboBank.SelectedItem as finBank;
            dgvBranches.DataSource = new BindingList<finBankBranch>(bank == null ? new System.Collections.Generic.List<finBankBranch>() : ClsBankBranches.get(bank.ID));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvBranches.EndEdit();
            finBank bank = cboBank.SelectedItem as finBank;
            BindingList<finBankBranch> branches = (BindingList<finBankBranch>)dgvBranches.DataSource;
            if (bank == null)
            {
                MessageBox.Show("Please select the Bank of the branches", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (branches.Any(c => String.IsNullOrEmpty((c.BranchName ?? "").Trim())))
            {
                MessageBox.Show("Please enter the Branch Name of every branch", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                foreach (finBankBranch item in branches)
                    item.BankID = bank.ID;
                ClsBankBranches.addUpdateBankBranches(branches.ToList());
                MessageBox.Show("The Bank Branches have been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboBank_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
