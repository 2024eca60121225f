/*
 * Shows a small status dialog and, once it is visible, runs the examiner payment computation on
 * the UI thread, reports success or the exception message, and closes itself. Starting the work
 * from Shown rather than Load lets the dialog appear before the long call blocks.
 */
using System;
using System.Windows.Forms;
using AlmeZa.Classes;

namespace AlmeZa
{
    /// <summary>
    /// Runs the payment computation once it is on screen, reports the outcome and closes.
    /// </summary>
    public partial class frmProcessPayments : Form
    {
        public frmProcessPayments()
        {
            InitializeComponent();
        }

        private void frmProcessPayments_Shown(object sender, EventArgs e)
        {
            lblStatus.Text = "Computing marking amounts, tax and lump sums of all examiners. Please wait...";
            // Forces an immediate repaint so the new text is visible, since the UI thread cannot
            // repaint while processPaymentData runs.
            lblStatus.Refresh();
            try
            {
                ClsExaminerPayment.processPaymentData();
                lblStatus.Text = "Completed";
                MessageBox.Show("The Examiners' Payment Data has been computed successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                lblStatus.Text = "Failed";
                MessageBox.Show("The Examiners' Payment Data could not be computed.\n\n" + ex.Message, "::Examiners Payment Computations::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after both success and failure, so the dialog always closes once the message
            // box is dismissed.
            Close();
        }
    }
}
