/*
 * Records offences for either examiners or staff and lists the ones already saved for the chosen
 * group. The rbExaminer radio button drives everything. It decides which names fill cboPerson,
 * which listing fills the grid, which item types the save and delete handlers cast to, and whether
 * the record gets ExaminerID or StaffID. Categories and reporting officers are filled once on
 * load, and choosing a category refills the offence list.
 */
using System;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Records an offence against an examiner or a staff member (SEAPDC › Offences Capture).
    /// </summary>
    public partial class frmSEAPDCOffences : Form
    {
        public frmSEAPDCOffences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refills cboPerson for the current mode and then reloads the grid, so the names and the
        /// listing always follow the same radio button.
        /// </summary>
        private void LoadPersons()
        {
            if (rbExaminer.Checked)
            {
                ClsControlLoader.LoadExaminerNames(ClsTeams.LoadTeamsViewFinal(""), cboPerson);
            }
            else
            {
                cboPerson.Items.Clear();
                ClsControlLoader.loadStaffNames(cboPerson);
            }
            LoadListing();
        }

        /// <summary>
        /// The grid's DataSource follows the radio button, so each row's DataBoundItem is an
        /// examiner offence in examiner mode and a staff offence otherwise; btnDelete_Click casts
        /// rows on that basis.
        /// </summary>
        private void LoadListing()
        {
            if (rbExaminer.Checked)
                dgOffences.DataSource = ClsSEAPDCOffences.getSPDCExaminerOffences();
            else
                dgOffences.DataSource = ClsSEAPDCOffences.getSPDCStaffOffence();
        }

        private void frmSEAPDCOffences_Load(object sender, EventArgs e)
        {
            try
            {
                ClsControlLoader.loadOffenceCategories(cboCategory);
                ClsControlLoader.loadStaffNames(cboReportingOfficer);
                LoadPersons();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Offences Capture::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// CheckedChanged fires on rbExaminer both when it becomes checked and when it is cleared,
        /// so switching to staff also reloads through this handler.
        /// </summary>
        private void rbExaminer_CheckedChanged(object sender, EventArgs e)
        {
            lblPerson.Text = rbExaminer.Checked ? "Examiner" : "Staff";
            LoadPersons();
        }

        private void cboCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 becomes a "(select)" entry with ID 0, which btnSave_Click treats as no
            // choice; BeginUpdate and EndUpdate hold off repainting while the list is rebuilt.
            cboOffence.BeginUpdate();
            cboOffence.Items.Clear();
            cboOffence.Items.Add(new vwOffenceSetting { NatureOfOffence = "(select)", ID = 0 });
            foreach (vwOffenceSetting setting in ClsSEAPDCOffences.getOffenceSetting(((spdcOffenceCategory)cboCategory.SelectedItem).ID))
            {
                cboOffence.Items.Add(setting);
            }
            cboOffence.DisplayMember = "NatureOfOffence";
            cboOffence.ValueMember = "ID";
            cboOffence.EndUpdate();
            cboOffence.SelectedIndex = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in order and the first failing one supplies the message; index 0
            // counts as nothing chosen in each list, as it does for the "(select)" entry of
            // cboOffence.
            string message = cboPerson.SelectedIndex < 1 ? "Please select the " + lblPerson.Text + " who committed the Offence"
                : cboOffence.SelectedIndex < 1 ? "Please select the Offence"
                : cboReportingOfficer.SelectedIndex < 1 ? "Please select the Reporting Officer"
                : "";
            if (message != "")
            {
                MessageBox.Show(message, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // Only one of ExaminerID and StaffID is set, chosen by the radio button; in
                // examiner mode, ExaminerID comes from the tempTeamFinal item and StaffID stays
                // null. MVCode comes from ContextDataProvider.MVCODE, which frmSetup sets when the
                // venue is saved.
                ClsSEAPDCOffences.saveOffence(new spdcOffence
                {
                    ExaminerID = rbExaminer.Checked ? ((tempTeamFinal)cboPerson.SelectedItem).ExaminerId : null,
                    StaffID = rbStaff.Checked ? ((vwStaffProfile)cboPerson.SelectedItem).StaffId : (long?)null,
                    ReportingOfficerID = ((vwStaffProfile)cboReportingOfficer.SelectedItem).StaffId,
                    OffenceSettingID = ((vwOffenceSetting)cboOffence.SelectedItem).ID,
                    MVCode = ContextDataProvider.MVCODE,
                    DateCreated = DateTime.Now,
                    CreatedBy = ContextDataProvider.login_staffid
                });
                // The grid is refreshed before the success message, so the new offence is already
                // listed when the user sees it.
                LoadListing();
                MessageBox.Show("Offence saved successfully", "::Offences Capture::", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Offences Capture::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgOffences.CurrentRow == null)
            {
                MessageBox.Show("Please select the Offence to delete", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            object row = dgOffences.CurrentRow.DataBoundItem;
            long id = rbExaminer.Checked ? ((tempSPDCExaminerOffence)row).ID : ((tempSPDCStaffOffence)row).ID;
            if (MessageBox.Show("Do you want to delete the selected Offence?", "::Offences Capture::", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ClsSEAPDCOffences.deleteOffence(id);
                LoadListing();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
