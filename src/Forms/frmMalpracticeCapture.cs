using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Records candidate malpractice per centre and paper; the grid lists the records of the
    /// selected centre.
    /// </summary>
    public partial class frmMalpracticeCapture : Form
    {
        public string PaperCode { get; set; }

        private List<vwMalpReference> lstMalpReference = new List<vwMalpReference>();

        public frmMalpracticeCapture()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills a combo with a "(select)" item at index 0 followed by the rows, as ClsControlLoader does.
        /// </summary>
        private static void FillCombo(ComboBox cbo, object placeholder, IEnumerable<object> items, string display, string value)
        {
            cbo.BeginUpdate();
            cbo.Items.Clear();
            cbo.Items.Add(placeholder);
            foreach (object item in items)
            {
                cbo.Items.Add(item);
            }
            cbo.DisplayMember = display;
            cbo.ValueMember = value;
            cbo.EndUpdate();
            cbo.SelectedIndex = 0;
        }

        private void LoadCentres()
        {
            FillCombo(cboCentres, new vwCentre { CentreName = "(select)", CentreNo = "" }, ContextDataProvider.GetCentresListing(), "CentreName", "CentreNo");
        }

        private void LoadListing()
        {
            string centreNo = cboCentres.SelectedIndex > 0 ? ((vwCentre)cboCentres.SelectedItem).CentreNo : "";
            string search = txtSearch.Text.Trim();
            if (search != "")
                dgMalpractice.DataSource = ContextDataProvider.GetMalpracticeListing(centreNo, search, search, true);
            else if (centreNo != "")
                dgMalpractice.DataSource = ContextDataProvider.GetMalpracticeListing(centreNo);
            else
                dgMalpractice.DataSource = ContextDataProvider.GetMalpracticeListing();
        }

        private void frmMalpracticeCapture_Load(object sender, EventArgs e)
        {
            try
            {
                LoadCentres();
                FillCombo(cboPapers, new vwPaper { PaperName = "(select)", PaperCode = "" }, ContextDataProvider.GetPapersListing(), "PaperName", "PaperCode");
                FillCombo(cboMalpCode, new vwMalpracticeCode { MalpracticeDescription = "(select)", MalpracticeCode = "" }, ContextDataProvider.GetMalpracticeCodeListing(), "MalpracticeDescription", "MalpracticeCode");
                FillCombo(cboSource, new SourceUsed { SourceName = "(select)", SourceId = "" }, ClsSourceUsed.get(), "SourceName", "SourceId");
                FillCombo(cboScrutiny, new CentresForScrutinyCategory { CategoryOfScrutiny = "(none)", ID = 0 }, ClsCentreForScrutiny.get(), "CategoryOfScrutiny", "ID");
                lstMalpReference = ContextDataProvider.GetMalpReference();
                cboSource.SelectedItem = cboSource.Items.Cast<object>().OfType<SourceUsed>().FirstOrDefault(s => s.SourceId == ContextDataProvider.MALPSOURCEID) ?? cboSource.Items[0];
                if (!string.IsNullOrEmpty(PaperCode))
                    cboPapers.SelectedItem = cboPapers.Items.Cast<vwPaper>().FirstOrDefault(p => p.PaperCode == PaperCode) ?? cboPapers.Items[0];
                LoadListing();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Malpractice Capture::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboCentres_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadListing();
        }

        private void cboMalpCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            string code = cboMalpCode.SelectedIndex > 0 ? ((vwMalpracticeCode)cboMalpCode.SelectedItem).MalpracticeCode : null;
            FillCombo(cboReference, new vwMalpReference { displayText = "(none)", word = "" }, lstMalpReference.Where(r => r.MalpracticeCode == code), "displayText", "word");
        }

        private void chkWidespread_CheckedChanged(object sender, EventArgs e)
        {
            txtTotalSat.Enabled = chkWidespread.Checked;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            LoadListing();
        }

        private void btnAddCentre_Click(object sender, EventArgs e)
        {
            if (!ClsCentre.AddNewCentre())
                MessageBox.Show("The Centre Number must have 7 characters and must not exist already", "::New Centre::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            LoadCentres();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long totalSat = 0;
            string message = cboCentres.SelectedIndex < 1 ? "Please select the Centre"
                : cboPapers.SelectedIndex < 1 ? "Please select the Paper"
                : cboMalpCode.SelectedIndex < 1 ? "Please select the Malpractice Code"
                : txtCandFrom.Text.Trim() == "" ? "Please enter the Candidate Number"
                : cboSource.SelectedIndex < 1 ? "Please select the Source of the Malpractice"
                : chkWidespread.Checked && !long.TryParse(txtTotalSat.Text.Trim(), out totalSat) ? "Please enter the number of Candidates that sat the Paper"
                : "";
            if (message != "")
            {
                MessageBox.Show(message, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vwCentre centre = (vwCentre)cboCentres.SelectedItem;
            vwPaper paper = (vwPaper)cboPapers.SelectedItem;
            vwMalpracticeCode code = (vwMalpracticeCode)cboMalpCode.SelectedItem;
            string lower = txtCandFrom.Text.Trim();
            string upper = txtCandTo.Text.Trim() == "" ? lower : txtCandTo.Text.Trim();
            try
            {
                using (COMESEntities ctx = new COMESEntities())
                {
                    ctx.CandidateMalpractices.Add(new CandidateMalpractice
                    {
                        CentreNumber = centre.CentreNo,
                        PaperCode = paper.PaperCode,
                        CandidateMalpracticeCode = code.MalpracticeCode,
                        CandidateLower = lower,
                        CandidateFrom = lower,
                        CandidateTo = upper,
                        CandidateUpper = upper,
                        Widespread = chkWidespread.Checked ? "Y" : "",
                        CandidateTotalSat = chkWidespread.Checked ? totalSat : (long?)null,
                        SourceCode = code.SourceCode,
                        SourceId = ((SourceUsed)cboSource.SelectedItem).SourceId,
                        FormNo = txtFormNo.Text.Trim(),
                        FormRecordNo = txtFormRecordNo.Text.Trim(),
                        UserId = ContextDataProvider.login_staffid.ToString(),
                        MalpReference = cboReference.SelectedIndex > 0 ? ((vwMalpReference)cboReference.SelectedItem).word : null
                    });
                    if (cboScrutiny.SelectedIndex > 0)
                    {
                        ctx.CentresForScrutinies.Add(new CentresForScrutiny
                        {
                            MVCode = ContextDataProvider.MVCODE,
                            CentreNo = centre.CentreNo,
                            PaperCode = paper.PaperCode,
                            CentresForScrutinyCatID = ((CentresForScrutinyCategory)cboScrutiny.SelectedItem).ID,
                            CandNumber = lower
                        });
                    }
                    ctx.SaveChanges();
                }
                txtCandFrom.Clear();
                txtCandTo.Clear();
                LoadListing();
                MessageBox.Show("Malpractice record saved successfully", "::Malpractice Capture::", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Malpractice Capture::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
