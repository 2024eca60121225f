/*
 * Works as a modal dialog in one of two modes, chosen by whether grpMalpracticeSource is visible.
 * In one mode it saves a malpractice source at once; in the other it checks the VAT rate and
 * development levy typed in and leaves them for the caller to read after OK. Load shows the stored
 * payment date when there is one and binds the source list with nothing selected. OK closes the
 * dialog only when the check for its mode passes.
 */
using System;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa.Forms
{
    /// <summary>
    /// VAT rate, development levy and payment date, read back by ClsPaymentSettings after OK.
    /// With grpMalpracticeSource shown (over the payment settings) it confirms the malpractice source instead.
    /// </summary>
    public partial class frmFinPaymentSettings : Form
    {
        public frmFinPaymentSettings()
        {
            InitializeComponent();
        }

        private void frmFinPaymentSettings_Load(object sender, EventArgs e)
        {
            finPaymentSetting setting = ClsPaymentSettings.get();
            if (setting != null && setting.PaymentDate.HasValue)
                dtpPaymentDate.Value = setting.PaymentDate.Value;
            cboSource.DisplayMember = "SourceName";
            cboSource.ValueMember = "SourceId";
            cboSource.DataSource = ClsSourceUsed.get();
            // Clearing the selection after binding makes the user pick a source, so SelectedItem
            // stays null until they do.
            cboSource.SelectedIndex = -1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal value;
            if (grpMalpracticeSource.Visible)
            {
                SourceUsed source = cboSource.SelectedItem as SourceUsed;
                if (source == null)
                {
                    MessageBox.Show("Please select the source of malpractice", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The source is saved here rather than by the caller, and a false result keeps the
                // dialog open.
                if (!ClsSourceUsed.addUpdateSetupSourceUsed(source))
                {
                    MessageBox.Show("The Malpractice Source could not be saved: this marking venue has no setup", "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("The Malpractice Source has been updated", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (!decimal.TryParse(txtVATRate.Text.Trim(), out value) || value < 0)
            {
                // Reached when the rate is not a decimal or is negative: "0.05" passes, while "-1"
                // and "5%" fail. The parsed value is only checked here, not kept.
                MessageBox.Show("Please enter a valid VAT Rate (e.g. 0.05 for 5%)", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (txtDevelopmentLevy.Text.Trim() != "" && (!decimal.TryParse(txtDevelopmentLevy.Text.Trim(), out value) || value < 0))
            {
                MessageBox.Show("Please enter a valid Development Levy (e.g. 0.01 for 1%)", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
