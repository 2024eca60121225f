/*
 * Lets the user record payment details for each examiner of one paper. Load binds the bank and
 * marking-status lists, then fills the grid with the paper's payment template rows. Choosing a row
 * copies that examiner's stored payment into the edit fields, and choosing a bank refills the
 * branch list. Save checks the fields, builds a payment record and a history record, and hands
 * both to ClsExaminerPayment; Delete removes the examiner's details by examiner code. After either
 * one, the grid reloads and the same examiner is selected again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Captures the scripts marked, bank account and marking status of each examiner of a paper
    /// into the preloaded payment template.
    /// </summary>
    public partial class frmFinExaminerPayments : Form
    {
        /// <summary>
        /// Read by Load and stored on each saved payment, so the caller sets it, and paperTitle,
        /// before the form loads.
        /// </summary>
        public string paperCode { get; set; }
        public string paperTitle { get; set; }

        /// <summary>
        /// The template row shown in the edit fields, or null when no row is current; Save and
        /// Delete act on it.
        /// </summary>
        private tempFinPaymentTemplate selected;

        public frmFinExaminerPayments()
        {
            InitializeComponent();
        }

        private void frmFinExaminerPayments_Load(object sender, EventArgs e)
        {
            Text = "Examiner Payments - " + paperTitle;
            lblTitle.Text = paperTitle;
            // The display and value members are set before DataSource so the binding uses them; ID
            // is the value that BankID is matched against when a row is selected.
            cboBank.DisplayMember = "BankName";
            cboBank.ValueMember = "ID";
            cboBank.DataSource = ClsBanks.get();
            ClsControlLoader.loadMarkingStatus(cboMarkingStatus);
            LoadExaminers();
        }

        private void LoadExaminers()
        {
            // Captured before the rebind, because a new DataSource can move the current row and
            // replace selected.
            long? examinerId = selected == null ? null : selected.ExaminerId;
            // Rows without an ExaminerId are dropped, so selected.ExaminerId always has a value
            // elsewhere in the form.
            dgvExaminers.DataSource = ClsExaminerPayment.getPaymentTemplate(paperCode).Where(c => c.ExaminerId != null).ToList();
            foreach (DataGridViewRow row in dgvExaminers.Rows)
            {
                // Making the row current again fires SelectionChanged, which refills the fields
                // from fresh data; for example, after saving examiner 42, the reloaded row with
                // ExaminerId 42 is selected once more.
                if (examinerId != null && ((tempFinPaymentTemplate)row.DataBoundItem).ExaminerId == examinerId)
                    dgvExaminers.CurrentCell = row.Cells[0];
            }
        }

        private void dgvExaminers_SelectionChanged(object sender, EventArgs e)
        {
            selected = dgvExaminers.CurrentRow == null ? null : dgvExaminers.CurrentRow.DataBoundItem as tempFinPaymentTemplate;
            if (selected == null)
                return;
            lblExaminer.Text = string.Format("{0} - {1} {2}", selected.ExaminerCode, selected.Surname, selected.FirstName);
            // The script count comes from the template row, not from the stored payment.
            txtNoOfScripts.Text = selected.NoOfScripts.HasValue ? selected.NoOfScripts.ToString() : "";
            txtRemarks.Text = "";
            // A blank payment stands in when none is stored, so every field below falls back to
            // empty or unselected.
            finPaymentTemplate payment = ClsExaminerPayment.getPaymentTemplate(selected.ExaminerId.Value) ?? new finPaymentTemplate();
            // Setting the bank fires cboBank_SelectedIndexChanged, which reloads the branch list,
            // so this must happen before the branch is set.
            cboBank.SelectedValue = payment.BankID ?? 0;
            // Leaves no bank selected when none is stored or when the combo reports no value after
            // the assignment.
            if (!payment.BankID.HasValue || cboBank.SelectedValue == null)
                cboBank.SelectedIndex = -1;
            cboBranch.SelectedValue = payment.BankBranchID ?? 0;
            txtAccountNo.Text = payment.AccountNo;
            txtAccountName.Text = payment.AccountName;
            // Picks the item whose ID matches the stored status and falls back to the first item
            // when nothing matches; for example, with MarkingStatusID null the lookup is for ID 0.
            cboMarkingStatus.SelectedItem = cboMarkingStatus.Items.Cast<finMarkingStatu>().FirstOrDefault(c => c.ID == (payment.MarkingStatusID ?? 0)) ?? cboMarkingStatus.Items[0];
            chkVetted.Checked = payment.Vetted == true;
            chkReported.Checked = payment.Reported == true;
        }

        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            finBank bank = cboBank.SelectedItem as finBank;
            // Set at every change, since a null DataSource clears them.
            cboBranch.DisplayMember = "BranchName";
            cboBranch.ValueMember = "ID";
            // With no bank selected, the branch list is emptied.
            cboBranch.DataSource = bank == null ? null : ClsBankBranches.get(bank.ID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            long scripts;
            // Each cast with `as` yields null when nothing is selected, and the checks below catch
            // that for bank and status; branch may stay null.
            finBank bank = cboBank.SelectedItem as finBank;
            finBankBranch branch = cboBranch.SelectedItem as finBankBranch;
            finMarkingStatu status = cboMarkingStatus.SelectedItem as finMarkingStatu;
            string message = null;
            // Only the first failing check sets message; for example, " 7 " passes the script
            // check after trimming, while "-3" and "abc" fail it.
            if (selected == null)
                message = "Please select an Examiner";
            else if (!long.TryParse(txtNoOfScripts.Text.Trim(), out scripts) || scripts < 0)
                message = "Please enter a valid number of scripts marked";
            else if (bank == null)
                message = "Please select the Bank of the Examiner";
            else if (txtAccountNo.Text.Trim() == "" || txtAccountName.Text.Trim() == "")
                message = "Please enter the Account Number and Account Name of the Examiner";
            else if (status == null || status.ID == 0)
                message = "Please select the Marking Status of the Examiner";
            if (message != null)
            {
                MessageBox.Show(message, "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            finPaymentTemplate payment = new finPaymentTemplate()
            {
                ExaminerID = selected.ExaminerId,
                PaperCode = paperCode,
                MVCode = ContextDataProvider.MVCODE,
                BankID = bank.ID,
                BankBranchID = branch == null ? (long?)null : branch.ID,
                AccountNo = txtAccountNo.Text.Trim(),
                AccountName = txtAccountName.Text.Trim(),
                MarkingStatusID = status.ID,
                Vetted = chkVetted.Checked,
                Reported = chkReported.Checked,
                Remarks = txtRemarks.Text.Trim(),
                UniqueCode = selected.Uniquecode
            };
            // Parsing the script count again is sound, since the TryParse above already accepted
            // this text.
            finPaymentTemplateHistory history = new finPaymentTemplateHistory()
            {
                ExaminerCode = selected.ExaminerCode,
                ExaminerID = selected.ExaminerId,
                NoOfScripts = long.Parse(txtNoOfScripts.Text.Trim()),
                DateCaptured = DateTime.Now,
                MVCode = ContextDataProvider.MVCODE,
                isReallocated = false,
                Remarks = payment.Remarks,
                AccountNo = payment.AccountNo,
                UniqueCode = selected.Uniquecode
            };
            try
            {
                // On success, message is replaced by the text returned from AddPayHistory. On an
                // exception, only the exception's message is shown and the grid is not reloaded.
                ClsExaminerPayment.AddPayHistory(payment, history, out message);
                MessageBox.Show(message, "Examiner Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadExaminers();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string message;
            // Short-circuit order means no prompt appears when no examiner is selected.
            if (selected == null || MessageBox.Show(string.Format("Do you want to delete the payment details captured for {0}?", selected.ExaminerCode), "Delete Payment Details", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                ClsExaminerPayment.DeletePayHistory(selected.ExaminerCode, out message);
                MessageBox.Show(message, "Examiner Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
                LoadExaminers();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
