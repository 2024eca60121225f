/*
 * Captures a malpractice record for a centre, paper, candidate range and malpractice code, and
 * shows existing records in a grid. On load every combo gets a placeholder at index 0 followed by
 * data rows, and the references are cached once so that choosing a malpractice code refilters the
 * reference combo in memory. LoadListing refreshes the grid after a centre is chosen, the search
 * text changes or a save succeeds. Saving checks the selections in a fixed order, then runs one or
 * two INSERT statements in a single ExecuteNonQuery call that share one parameter array.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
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
        /// <summary>
        /// A caller may set this before the form loads; if it is non-empty, Load preselects the
        /// matching paper, or the placeholder when no paper has that code.
        /// </summary>
        public string PaperCode { get; set; }

        /// <summary>
        /// Filled once in Load and never requeried; cboMalpCode_SelectedIndexChanged only filters
        /// this list, so it stays empty until Load has run.
        /// </summary>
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
            // Making the placeholder current means callers test SelectedIndex > 0 (or < 1) to tell
            // a real choice from no choice.
            cbo.SelectedIndex = 0;
        }

        private void LoadCentres()
        {
            FillCombo(cboCentres, new vwCentre { CentreName = "(select)", CentreNo = "" }, ContextDataProvider.GetCentresListing(), "CentreName", "CentreNo");
        }

        private void LoadListing()
        {
            // An empty string stands for "no centre chosen", both here and in the branches below.
            string centreNo = cboCentres.SelectedIndex > 0 ? ((vwCentre)cboCentres.SelectedItem).CentreNo : "";
            string search = txtSearch.Text.Trim();
            // Search text wins over the centre filter: non-empty text is passed as both search
            // arguments along with the centre, which may be ""; with no text, a chosen centre
            // filters the listing, and otherwise the full listing is shown.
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
                // Later code choices filter this cached list instead of querying again.
                lstMalpReference = ContextDataProvider.GetMalpReference();
                // Preselects the default source whose SourceId equals MALPSOURCEID; the ?? falls
                // back to the placeholder when no source matches.
                cboSource.SelectedItem = cboSource.Items.OfType<SourceUsed>().FirstOrDefault(s => s.SourceId == ContextDataProvider.MALPSOURCEID) ?? cboSource.Items[0];
                if (!string.IsNullOrEmpty(PaperCode))
                    cboPapers.SelectedItem = cboPapers.Items.OfType<vwPaper>().FirstOrDefault(p => p.PaperCode == PaperCode) ?? cboPapers.Items[0];
                LoadListing();
            }
            catch (Exception ex)
            {
                // Any step that throws skips every step after it, so the combos filled later and
                // the grid stay empty.
                MessageBox.Show(ex.Message, "::Malpractice Capture::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only by user choices, so setting SelectedIndex in
        /// FillCombo does not reload the grid from here.
        /// </summary>
        private void cboCentres_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadListing();
        }

        private void cboMalpCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With the placeholder selected the code is null, so only references whose
            // MalpracticeCode is null follow the "(none)" item.
            string code = cboMalpCode.SelectedIndex > 0 ? ((vwMalpracticeCode)cboMalpCode.SelectedItem).MalpracticeCode : null;
            FillCombo(cboReference, new vwMalpReference { displayText = "(none)", word = "" }, lstMalpReference.Where(r => r.MalpracticeCode == code), "displayText", "word");
        }

        private void chkWidespread_CheckedChanged(object sender, EventArgs e)
        {
            // The total is read only when Widespread is checked, both here and in the save check.
            txtTotalSat.Enabled = chkWidespread.Checked;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Requeries on every keystroke, including when the search is cleared, which falls back
            // to the centre or full listing.
            LoadListing();
        }

        private void btnAddCentre_Click(object sender, EventArgs e)
        {
            if (!ClsCentre.AddNewCentre())
                MessageBox.Show("The Centre Number must have 7 characters and must not exist already", "::New Centre::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Reloads the centres whether or not the add succeeded, which resets the selection to
            // the placeholder.
            LoadCentres();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stays 0 unless Widespread is checked and the text parses as a long.
            long totalSat = 0;
            // The chained conditions stop at the first failing check, in the order the messages
            // appear; because of &&, TryParse runs only when Widespread is checked, so "12a" is
            // rejected only then.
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
            // Validation has already rejected index 0 on each of these combos, so the casts get
            // real rows rather than placeholders.
            vwCentre centre = (vwCentre)cboCentres.SelectedItem;
            vwPaper paper = (vwPaper)cboPapers.SelectedItem;
            vwMalpracticeCode code = (vwMalpracticeCode)cboMalpCode.SelectedItem;
            string lower = txtCandFrom.Text.Trim();
            // An empty To field makes the range a single candidate: From "0012" with To "" gives
            // lower = upper = "0012".
            string upper = txtCandTo.Text.Trim() == "" ? lower : txtCandTo.Text.Trim();
            try
            {
                // CandidateMalpractice.Id and CentresForScrutiny.ID are numbered by the database.
                SQLiteParameter[] @params =
                {
                    new SQLiteParameter("@CentreNo", centre.CentreNo),
                    new SQLiteParameter("@PaperCode", paper.PaperCode),
                    new SQLiteParameter("@MalpCode", code.MalpracticeCode),
                    new SQLiteParameter("@Lower", lower),
                    new SQLiteParameter("@Upper", upper),
                    new SQLiteParameter("@Widespread", chkWidespread.Checked ? "Y" : ""),
                    new SQLiteParameter("@TotalSat", chkWidespread.Checked ? (object)totalSat : DBNull.Value),
                    new SQLiteParameter("@SourceCode", code.SourceCode),
                    new SQLiteParameter("@SourceId", ((SourceUsed)cboSource.SelectedItem).SourceId),
                    new SQLiteParameter("@FormNo", txtFormNo.Text.Trim()),
                    new SQLiteParameter("@FormRecordNo", txtFormRecordNo.Text.Trim()),
                    new SQLiteParameter("@UserId", ContextDataProvider.login_staffid.ToString()),
                    new SQLiteParameter("@Reference", cboReference.SelectedIndex > 0 ? ((vwMalpReference)cboReference.SelectedItem).word : null),
                    new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE),
                    new SQLiteParameter("@CatID", ((CentresForScrutinyCategory)cboScrutiny.SelectedItem).ID)
                };
                // @Lower fills both CandidateLower and CandidateFrom, and @Upper fills both
                // CandidateTo and CandidateUpper; SourceCode comes from the malpractice code,
                // while SourceId comes from the source combo.
                string sql = "INSERT INTO CandidateMalpractice (CentreNumber, PaperCode, CandidateMalpracticeCode, CandidateLower, CandidateFrom, CandidateTo, CandidateUpper, Widespread, CandidateTotalSat, SourceCode, FormNo, FormRecordNo, UserId, SourceId, MalpReference) " +
                    "VALUES (@CentreNo, @PaperCode, @MalpCode, @Lower, @Lower, @Upper, @Upper, @Widespread, @TotalSat, @SourceCode, @FormNo, @FormRecordNo, @UserId, @SourceId, @Reference);";
                // Runs only when a real scrutiny category is chosen, since index 0 is "(none)"
                // with ID 0. It reuses the same parameters and takes @Lower as the candidate
                // number, so @MVCode and @CatID are always in the array even when unused.
                if (cboScrutiny.SelectedIndex > 0)
                    sql += "INSERT INTO CentresForScrutiny (MVCode, CentreNo, PaperCode, CentresForScrutinyCatID, CandNumber) VALUES (@MVCode, @CentreNo, @PaperCode, @CatID, @Lower);";
                SQLiteAccessor.ExecuteNonQuery(sql, @params);
                // Only the candidate fields are cleared; the centre, paper, code and source stay
                // selected for the next entry.
                txtCandFrom.Clear();
                txtCandTo.Clear();
                LoadListing();
                MessageBox.Show("Malpractice record saved successfully", "::Malpractice Capture::", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On failure nothing is cleared, so the same input can be corrected and saved
                // again.
                MessageBox.Show(ex.Message, "::Malpractice Capture::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
