/*
 * Runs one of several backup, import, merge, restore or reset jobs from a single button, choosing
 * the job by matching the button's caption text. Jobs can report failure in two ways: by setting
 * the shared static ContextDataProvider.errorMessage, or by throwing. The click handler handles
 * both, and it clears errorMessage before and after every run. Import jobs start only after
 * ChooseFileToImport has stored the picked path in ContextDataProvider.fileToImport, so the file
 * must be picked before the import call. The button stays disabled while a job runs.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AlmeZa.Classes;

namespace AlmeZa
{
    /// <summary>
    /// One form for every export, import, merge, restore and reset job. frmMain sets the captions,
    /// and the button caption decides which BackUpFileManager or ContextDataProvider job runs.
    /// </summary>
    public partial class frmExportData : Form
    {
        public frmExportData()
        {
            InitializeComponent();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Cleared first so that a message left over from an earlier job is not shown as this
            // job's error.
            ContextDataProvider.errorMessage = "";
            // Disabled so that a second click cannot start another job mid-run; the finally block
            // re-enables it even when the job throws.
            btnExport.Enabled = false;
            try
            {
                // Cases match the exact caption text, trailing dots included. A caption matching
                // no case runs nothing and shows no message.
                switch (btnExport.Text)
                {
                    case "Start Backup...":
                        BackUpFileManager.ExportData();
                        break;
                    case "Export Data for Merging...":
                        SelectPapersToExport(false);
                        break;
                    case "Export Finance Jobs...":
                        SelectPapersToExport(true);
                        break;
                    case "Start FinalList Merge...":
                        // Each import runs only when a file was picked, and ChooseFileToImport
                        // sets ContextDataProvider.fileToImport before the import is called.
                        if (ChooseFileToImport()) BackUpFileManager.ImportMergeExaminerData();
                        break;
                    case "Start Import...":
                        if (ChooseFileToImport()) BackUpFileManager.ImportFinalListData();
                        break;
                    case "Start Merge...":
                        if (ChooseFileToImport()) BackUpFileManager.ImportFinanceData();
                        break;
                    case "Start Restore...":
                        BackUpFileManager.RestoreExportedData();
                        break;
                    case "Initialize Database":
                        ResetMarkingVenue();
                        break;
                }
                // Checked after the switch because a job may set errorMessage instead of throwing;
                // thrown exceptions go to the catch instead.
                if (!string.IsNullOrEmpty(ContextDataProvider.errorMessage))
                    MessageBox.Show(ContextDataProvider.errorMessage, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Cleared again so the message does not stay in shared static state for the next
                // caller.
                ContextDataProvider.errorMessage = "";
                btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// The merge and finance exports run from frmWaitUpload once the papers are ticked, as the
        /// final-list backup does.
        /// </summary>
        private void SelectPapersToExport(bool finance)
        {
            frmWaitUpload frm = new frmWaitUpload();
            // The two flags are always opposite, so frmWaitUpload opens in either finance or merge
            // mode. ShowDialog blocks, so btnExport stays disabled until that dialog closes.
            frm.isFinanceBackupEnabled = finance;
            frm.isMergeBackupEnabled = !finance;
            frm.label1.Text = "File Backup Papers Selection";
            frm.btnUpload.Text = "Start Backup";
            frm.chkVerify.Text = "Confirm Backup";
            frm.ShowDialog();
        }

        private bool ChooseFileToImport()
        {
            oFile.InitialDirectory = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            // Cancelling reports it to the user and returns false, and the caller then skips the
            // import.
            if (oFile.ShowDialog(this) != DialogResult.OK)
            {
                MessageBox.Show("File selection was cancelled by user");
                return false;
            }
            ContextDataProvider.fileToImport = oFile.FileName;
            return true;
        }

        private void ResetMarkingVenue()
        {
            // The default button is No (Button2), so pressing Enter leaves the data untouched.
            if (MessageBox.Show("All the Marking Venue data loaded on this system will be removed.\nDo you want to continue?", "::Reset Marking Venue::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            ContextDataProvider.InitializeForNewMarkingMv();
            MessageBox.Show("The Marking Venue has been reset. Reload the Marking Venue data before you continue.", "::Reset Marking Venue::", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
