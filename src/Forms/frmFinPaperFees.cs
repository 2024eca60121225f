/*
 * Loads the papers into an editable grid and, on Save, sends the whole edited list to
 * ClsPapers.updatePaperFees, but only once every paper has a fee above zero. The grid's
 * BindingList is the only state shared between loading and saving.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public partial class frmFinPaperFees : Form
    {
        public frmFinPaperFees()
        {
            InitializeComponent();
        }

        private void frmFinPaperFees_Load(object sender, EventArgs e)
        {
            dgvPapers.DataSource = new BindingList<Paper>(ClsPapers.get(true));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so its value is in the bound list before the
            // fee check runs.
            dgvPapers.EndEdit();
            BindingList<Paper> papers = (BindingList<Paper>)dgvPapers.DataSource;
            if (papers.Any(c => !(c.MarkFee > 0)))
            {
                MessageBox.Show("Please enter a fee greater than zero for every paper", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ClsPapers.updatePaperFees(papers.ToList());
                MessageBox.Show("The Paper Fees have been updated", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
