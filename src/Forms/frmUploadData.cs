/*
 * Signs in to the online server and then runs one of three uploads chosen in cboUpload. A
 * successful sign-in sets ContextDataProvider.isOnlineConnectionStatrted, and closing the form
 * clears it, so each opening needs a fresh sign-in. Sign-in problems are reported through
 * displayMessage and upload problems through errorMessage.
 */
using System;
using System.Windows.Forms;
using AlmeZa.Classes;

namespace AlmeZa
{
    /// <summary>
    /// Signs the user in to the online server, which starts the online session the upload paths
    /// check, then runs the chosen upload: the examiner final list (through frmWaitUpload), the
    /// finance file or the malpractice file. The session ends when the form closes.
    /// </summary>
    public partial class frmUploadData : Form
    {
        public frmUploadData()
        {
            InitializeComponent();
            // Index 0 is the examiner final list, the branch RunUpload takes for any index other
            // than 1 or 2.
            cboUpload.SelectedIndex = 0;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Cleared first so that any text present after OnlineLogin fails came from that call;
            // otherwise a generic message is shown. The email is trimmed, but the password is sent
            // as typed.
            ContextDataProvider.displayMessage = "";
            if (string.IsNullOrEmpty(txtEmail.Text.Trim()) || string.IsNullOrEmpty(txtPassword.Text))
                ContextDataProvider.displayMessage = "Please enter the email address and password of your online account";
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                ContextDataProvider.isOnlineConnectionStatrted = ContextDataProvider.OnlineLogin(txtEmail.Text.Trim(), txtPassword.Text);
                Cursor.Current = Cursors.Default;
                if (ContextDataProvider.isOnlineConnectionStatrted)
                {
                    RunUpload();
                    return;
                }
                if (string.IsNullOrEmpty(ContextDataProvider.displayMessage))
                    ContextDataProvider.displayMessage = "The online server did not accept the sign-in";
            }
            MessageBox.Show(ContextDataProvider.displayMessage, "::Online Sign In::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void RunUpload()
        {
            // Cleared so that only errors set during this upload are shown afterwards.
            ContextDataProvider.errorMessage = "";
            Cursor.Current = Cursors.WaitCursor;
            if (cboUpload.SelectedIndex == 1)
                BackUpFileManager.ExportFinanceData(true);
            else if (cboUpload.SelectedIndex == 2)
                BackUpFileManager.ExportMalpracticeData();
            else
            {
                // The examiner list goes through frmWaitUpload in upload mode, shown modally so
                // RunUpload waits for it before checking errorMessage.
                frmWaitUpload frm = new frmWaitUpload();
                frm.isUploadOperation = true;
                frm.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
            if (!string.IsNullOrEmpty(ContextDataProvider.errorMessage))
                MessageBox.Show(ContextDataProvider.errorMessage, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmUploadData_FormClosed(object sender, FormClosedEventArgs e)
        {
            ContextDataProvider.isOnlineConnectionStatrted = false;
        }
    }
}
