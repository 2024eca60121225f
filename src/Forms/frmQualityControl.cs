/*
 * Captures quality-control scores for a paper, one candidate at a time, and lists the samples
 * already held for that paper. Choosing a paper reloads the grid. Saving checks the paper,
 * candidate number and score, stores one sample tagged with the current MVCODE, then reloads the
 * grid and clears the inputs for the next candidate.
 */
using System;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Captures quality-control script scores, one candidate at a time, for the chosen paper.
    /// </summary>
    public partial class frmQualityControl : Form
    {
        public frmQualityControl()
        {
            InitializeComponent();
        }

        private void frmQualityControl_Load(object sender, EventArgs e)
        {
            ClsControlLoader.loadPaper(cboPaperCode);
        }

        private void cboPaperCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadSamples();
        }

        private void LoadSamples()
        {
            // Both a null item and index 0 clear the grid, so only a real paper choice triggers
            // the query.
            Paper paper = (Paper)cboPaperCode.SelectedItem;
            dgData.DataSource = paper == null || cboPaperCode.SelectedIndex <= 0 ? null : new ClsQualityControl().GetQualityControlSample(paper.PaperCode);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no paper chosen, the same rule LoadSamples uses.
            if (cboPaperCode.SelectedIndex <= 0)
            {
                MessageBox.Show("Please select the Paper", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(txtCandNo.Text.Trim()))
            {
                MessageBox.Show("Please enter the Candidate Number", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(txtScore.Text.Trim()))
            {
                MessageBox.Show("Please enter the Score", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // The score is stored as trimmed text; nothing here checks that it is numeric.
                ClsQualityControl.AddScoreSample(new QualityControlSample
                {
                    CandNo = txtCandNo.Text.Trim(),
                    PaperCode = ((Paper)cboPaperCode.SelectedItem).PaperCode,
                    MVCode = ContextDataProvider.MVCODE,
                    Score = txtScore.Text.Trim()
                });
                LoadSamples();
                // The paper stays selected and focus returns to the candidate field, so the next
                // score can be typed straight away.
                txtCandNo.Text = txtScore.Text = "";
                txtCandNo.Focus();
            }
            catch (Exception ex)
            {
                // The inputs are kept after a failure so they can be corrected and saved again.
                MessageBox.Show(ex.Message, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
