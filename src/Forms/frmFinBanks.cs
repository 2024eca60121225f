/*
 * Lists all banks in an editable grid and saves them as a batch through ClsBanks.addUpdateBanks,
 * then reloads the grid. Each row's Tag carries its stored bank, which lets save keep values that
 * have no column. Rows without a Tag are sent as new banks with ID 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public partial class frmFinBanks : Form
    {
        public frmFinBanks()
        {
            InitializeComponent();
        }

        // The grid is filled row by row (each row's Tag holds its bank) rather than bound: Mono's
        // grid fails on the new row of a bound list with designer columns.
        private void frmFinBanks_Load(object sender, EventArgs e)
        {
            dgvBanks.Rows.Clear();
            foreach (finBank bank in ClsBanks.get())
                dgvBanks.Rows[dgvBanks.Rows.Add(bank.BankName, bank.BankCode, bank.ShortName, bank.HeadBranchOffice, bank.HeadBranchAddress)].Tag = bank;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited so its value is read below.
            dgvBanks.EndEdit();
            List<finBank> banks = dgvBanks.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => new finBank
            {
                ID = r.Tag == null ? 0 : ((finBank)r.Tag).ID,
                StateCode = r.Tag == null ? null : ((finBank)r.Tag).StateCode,
                BankName = Convert.ToString(r.Cells[0].Value),
                BankCode = Convert.ToString(r.Cells[1].Value),
                ShortName = Convert.ToString(r.Cells[2].Value),
                HeadBranchOffice = Convert.ToString(r.Cells[3].Value),
                HeadBranchAddress = Convert.ToString(r.Cells[4].Value)
            }).ToList();
            // Both Bank Name and Bank Code are required; a blank or whitespace-only value in any
            // row stops the save before anything is stored.
            if (banks.Any(c => String.IsNullOrEmpty((c.BankName ?? "").Trim()) || String.IsNullOrEmpty((c.BankCode ?? "").Trim())))
            {
                MessageBox.Show("Please enter the Bank Name and Bank Code of every bank", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ClsBanks.addUpdateBanks(banks);
                MessageBox.Show("The Banks have been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Re-runs the load handler so the grid and its Tags reflect what ClsBanks.get
                // returns after the save.
                frmFinBanks_Load(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
