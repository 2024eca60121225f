/*
 * Lists the papers from ContextDataProvider.GetVenueSubjectPapersInTemp and fills a team combo for
 * the selected paper. After the user confirms, it asks BackUpFileManager to restore either the
 * whole paper for the current MV code or one team of it. Each change of paper rebuilds the team
 * list, where index 0 stands for all teams.
 */
using System;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa.Forms
{
    /// <summary>
    /// Rebuilds a paper's examiners (or one team's, when grpTeam is shown) from the master list.
    /// </summary>
    public partial class frmExaminerRecoverSubjectPaper : Form
    {
        public frmExaminerRecoverSubjectPaper()
        {
            InitializeComponent();
        }

        private void frmExaminerRecoverSubjectPaper_Load(object sender, EventArgs e)
        {
            try
            {
                cboPaper.DisplayMember = "SubjectName";
                // DisplayMember is set first so the bound items show their SubjectName.
                cboPaper.DataSource = ContextDataProvider.GetVenueSubjectPapersInTemp();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "-::Recover Subject Paper::-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboPaper_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubjectListing paper = cboPaper.SelectedItem as SubjectListing;
            // The list is rebuilt from scratch on each change, so teams from the previous paper
            // never remain; with no paper selected only (All Teams) is left.
            cboTeam.Items.Clear();
            cboTeam.Items.Add("(All Teams)");
            if (paper != null)
                foreach (vwAvailableTeam item in ContextDataProvider.LoadAvailableTeam(paper.SubjectCode))
                    cboTeam.Items.Add(item.Team);
            cboTeam.SelectedIndex = 0;
        }

        private void btnRecover_Click(object sender, EventArgs e)
        {
            SubjectListing paper = cboPaper.SelectedItem as SubjectListing;
            if (paper == null)
            {
                MessageBox.Show("Please select the subject paper to recover.", "-::Recover Subject Paper::-", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Index 0 is the (All Teams) entry and maps to null, which chooses the whole-paper
            // restore below.
            string team = cboTeam.SelectedIndex > 0 ? (string)cboTeam.SelectedItem : null;
            if (MessageBox.Show(string.Format("The examiners of {0}{1} will be removed and restored from the master list.\n\nDo you want to continue?", paper.SubjectName, team == null ? "" : ", Team " + team), "-::Recover Subject Paper::-", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            bool restored = true;
            // restored starts true and only the whole-paper call assigns it, so a single-team
            // restore always reaches the success message.
            if (team == null)
                restored = BackUpFileManager.RestoreProvisionalList(paper.SubjectCode, ContextDataProvider.MVCODE, true);
            else
                BackUpFileManager.RestoreProvisionalList(paper.SubjectCode, team);
            if (restored)
            {
                MessageBox.Show("The examiners were restored successfully.", "-::Recover Subject Paper::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after a reported success; otherwise it stays open for
                // another choice.
                Close();
            }
        }
    }
}
