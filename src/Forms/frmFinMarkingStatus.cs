/*
 * Shows the marking statuses in an editable grid, with each loaded row tagged with its status so
 * that edits keep the status ID. On save, every row is rebuilt into a status, and rows the user
 * added (no Tag) get ID 0. Blank descriptions are refused, the whole list is passed to
 * addUpdateMarkingStatus, and the grid is reloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public partial class frmFinMarkingStatus : Form
    {
        public frmFinMarkingStatus()
        {
            InitializeComponent();
        }

        private void frmFinMarkingStatus_Load(object sender, EventArgs e)
        {
            // Filled row by row (each row's Tag holds its status): Mono's grid fails on the new row of
            // a bound list with designer columns.
            dgvMarkingStatus.Rows.Clear();
            // Rows.Add returns the new row's index, which is used to set that row's Tag.
            foreach (finMarkingStatu status in ClsMarkingStatus.get())
                dgvMarkingStatus.Rows[dgvMarkingStatus.Rows.Add(status.Description)].Tag = status;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its text is read below.
            dgvMarkingStatus.EndEdit();
            // The placeholder new row is skipped.
            List<finMarkingStatu> statuses = dgvMarkingStatus.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => new finMarkingStatu
            {
                ID = r.Tag == null ? 0 : ((finMarkingStatu)r.Tag).ID,
                Description = Convert.ToString(r.Cells[0].Value)
            }).ToList();
            // Whitespace-only text counts as empty, so "  " fails the check.
            if (statuses.Any(c => String.IsNullOrEmpty((c.Description ?? "").Trim())))
            {
                MessageBox.Show("Please enter the Description of every marking status", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ClsMarkingStatus.addUpdateMarkingStatus(statuses);
                MessageBox.Show("The Marking Status list has been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading rebuilds the rows from the stored list, so the Tags match what is
                // stored again.
                frmFinMarkingStatus_Load(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
