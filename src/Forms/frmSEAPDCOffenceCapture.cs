/*
 * Maintains the offence settings of one offence category, each with a description and a penalty.
 * Loading fills the penalty and category drop-downs; choosing a category refills the grid and
 * clears the edit fields; clicking a grid row copies it into the fields and keeps its ID in
 * selectedId. Save and Delete act on that ID and then reload the grid, which resets selectedId to
 * 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Defines the SE/AP/DC offences of a category with their penalty (SEAPDC › Offence Settings).
    /// </summary>
    public partial class frmSEAPDCOffenceCapture : Form
    {
        /// <summary>
        /// Penalty IDs as text, filled by loadOffencePenalty; position i matches cboPenalty index i
        /// + 1.
        /// </summary>
        private List<string> lstPenaltyIds = new List<string>();
        /// <summary>
        /// ID of the grid row being edited; it is 0 after New, after a reload or before any row is
        /// clicked, and Delete refuses 0.
        /// </summary>
        private long selectedId = 0;

        public frmSEAPDCOffenceCapture()
        {
            InitializeComponent();
        }

        private void LoadSettings()
        {
            selectedId = 0;
            txtDescription.Clear();
            cboPenalty.SelectedIndex = 0;
            dgSettings.DataSource = ClsSEAPDCOffences.getOffenceSetting(((spdcOffenceCategory)cboCategory.SelectedItem).ID);
        }

        private void frmSEAPDCOffenceCapture_Load(object sender, EventArgs e)
        {
            try
            {
                // Penalties go first: LoadSettings, run on any category selection change, sets
                // cboPenalty.SelectedIndex to 0, which needs at least one item.
                ClsControlLoader.loadOffencePenalty(cboPenalty, out lstPenaltyIds);
                ClsControlLoader.loadOffenceCategories(cboCategory);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Offence Settings::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSettings();
        }

        private void dgSettings_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            vwOffenceSetting setting = dgSettings.CurrentRow == null ? null : (vwOffenceSetting)dgSettings.CurrentRow.DataBoundItem;
            if (setting != null)
            {
                selectedId = setting.ID;
                txtDescription.Text = setting.NatureOfOffence;
                // An ID missing from lstPenaltyIds gives IndexOf -1 and so index 0, which Save
                // rejects.
                cboPenalty.SelectedIndex = lstPenaltyIds.IndexOf(setting.PenaltyID.ToString()) + 1;
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            selectedId = 0;
            txtDescription.Clear();
            cboPenalty.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The first failing check wins, in the order category, description, penalty; index 0
            // of either drop-down counts as no choice.
            string message = cboCategory.SelectedIndex < 1 ? "Please select the Offence Category"
                : txtDescription.Text.Trim() == "" ? "Please enter the Nature of Offence"
                : cboPenalty.SelectedIndex < 1 ? "Please select the Penalty of the Offence"
                : "";
            if (message != "")
            {
                MessageBox.Show(message, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // ID is selectedId, so it is the clicked row's ID, or 0 after New or a reload.
                ClsSEAPDCOffences.saveOffenceSetting(new spdcOffenceSetting
                {
                    ID = selectedId,
                    Description = txtDescription.Text.Trim(),
                    PenaltyID = ((spdcPenaltySetting)cboPenalty.SelectedItem).ID,
                    OffenceCategoryID = ((spdcOffenceCategory)cboCategory.SelectedItem).ID
                });
                // Reloading clears the fields and resets selectedId, so a second Save without a
                // new row click sends ID 0.
                LoadSettings();
                MessageBox.Show("Offence setting saved successfully", "::Offence Settings::", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Offence Settings::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (selectedId == 0)
            {
                MessageBox.Show("Please select the Offence to delete", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (MessageBox.Show("Do you want to delete the selected Offence?", "::Offence Settings::", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ClsSEAPDCOffences.deleteOffenceSetting(selectedId);
                LoadSettings();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
