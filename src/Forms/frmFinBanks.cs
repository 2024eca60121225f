using System;
using System.ComponentModel;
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

        private void frmFinBanks_Load(object sender, EventArgs e)
        {
            dgvBanks.DataSource = new BindingList<finBank>(ClsBanks.get());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvBanks.EndEdit();
            BindingList<finBank> banks = (BindingList<finBank>)dgvBanks.DataSource;
            if (banks.Any(c => String.IsNullOrEmpty((c.BankName ?? "").Trim()) || String.IsNullOrEmpty((c.BankCode ?? "").Trim())))
            {
                MessageBox.Show("Please enter the Bank Name and Bank Code of every bank", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ClsBanks.addUpdateBanks(banks.ToList());
                MessageBox.Show("The Banks have been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmFinBanks_Load(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
