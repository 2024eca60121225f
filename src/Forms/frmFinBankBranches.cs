/*
 * Edits the branches of one bank in a grid. Choosing a bank in the combo clears the grid and
 * refills it from ClsBankBranches.get for that bank's ID. Saving rebuilds finBankBranch objects
 * from the grid rows, validates them, stamps each with the selected bank's ID, hands the list to
 * ClsBankBranches.addUpdateBankBranches, and reloads the grid.
 */
using System;
using System.Collections.Generic;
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
            // DisplayMember and ValueMember are set before DataSource so the bound list uses those
            // properties from the start.
            cboBank.DataSource = ClsBanks.get();
        }

        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filled row by row (each row's Tag holds its branch): Mono's grid fails on the new row of
            // a bound list with designer columns.
            finBank bank = cboBank.SelectedItem as finBank;
            // Cleared before the null check so that a null selection leaves an empty grid rather
            // than the previous bank's rows.
            dgvBranches.Rows.Clear();
            if (bank != null)
                foreach (finBankBranch branch in ClsBankBranches.get(bank.ID))
                    dgvBranches.Rows[dgvBranches.Rows.Add(branch.BranchName, branch.SortCode, branch.Address)].Tag = branch;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited, so its typed value is present in Cells when the
            // rows are read below.
            dgvBranches.EndEdit();
            finBank bank = cboBank.SelectedItem as finBank;
            // Rows loaded from the store keep their branch ID through the Tag; rows typed into the
            // new row have no Tag and get ID 0. For example, a stored branch with ID 7 is sent
            // back as 7, and a newly added row is sent as 0. Convert.ToString turns an empty cell
            // into an empty string.
            List<finBankBranch> branches = dgvBranches.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => new finBankBranch
            {
                ID = r.Tag == null ? 0 : ((finBankBranch)r.Tag).ID,
                BranchName = Convert.ToString(r.Cells[0].Value),
                SortCode = Convert.ToString(r.Cells[1].Value),
                Address = Convert.ToString(r.Cells[2].Value)
            }).ToList();
            if (bank == null)
            {
                MessageBox.Show("Please select the Bank of the branches", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A name that is only whitespace counts as missing, and one such row blocks the whole
            // save.
            if (branches.Any(c => String.IsNullOrEmpty((c.BranchName ?? "").Trim())))
            {
                MessageBox.Show("Please enter the Branch Name of every branch", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // BankID is taken from the bank selected at save time, after validation, not from
                // the bank recorded in each row's Tag.
                foreach (finBankBranch item in branches)
                    item.BankID = bank.ID;
                ClsBankBranches.addUpdateBankBranches(branches);
                MessageBox.Show("The Bank Branches have been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the grid so it shows the branches as ClsBankBranches.get now returns
                // them.
                cboBank_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
