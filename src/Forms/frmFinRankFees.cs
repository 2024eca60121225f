/*
 * Loads the ranks into an editable grid and, on Save, sends every rank's fees to
 * ClsRanks.UpdateRankFees after checking that each row has an attendance fee and a lump sum.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public partial class frmFinRankFees : Form
    {
        public frmFinRankFees()
        {
            InitializeComponent();
        }

        private void frmFinRankFees_Load(object sender, EventArgs e)
        {
            dgvRanks.DataSource = new BindingList<Rank>(ClsRanks.Get());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so the check below sees its value.
            dgvRanks.EndEdit();
            BindingList<Rank> ranks = (BindingList<Rank>)dgvRanks.DataSource;
            // The computation of payments reads every rank's lump sum; UpdateRankFees skips a
            // rank without an attendance fee.
            if (ranks.Any(c => !(c.AttendanceFee > 0) || c.LumpSum == null))
            {
                // A rank with attendance fee 0 and lump sum 500 stops here, while one with
                // attendance fee 100 and lump sum 0 passes, because the lump sum only has to be
                // present.
                MessageBox.Show("Please enter the Attendance Fee and the Lump Sum of every rank", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ClsRanks.UpdateRankFees(ranks.ToList());
                MessageBox.Show("The Rank Fees have been updated", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
