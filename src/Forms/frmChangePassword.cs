/*
 * Collects a username, phone number and old and new passwords, and checks them on the form before
 * calling ContextDataProvider.ChangeLogin. On success it sets the shared passwordChanged flag,
 * tells the user to log in again and closes with OK; on failure it stays open.
 */
using System;
using System.Windows.Forms;

namespace AlmeZa
{
    /// <summary>
    /// Changes the password of a staff login; a successful change sets
    /// ContextDataProvider.passwordChanged so the caller logs the user off.
    /// </summary>
    public partial class frmChangePassword : Form
    {
        public frmChangePassword()
        {
            InitializeComponent();
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            // Username and phone are trimmed before the empty test but the passwords are not, so a
            // password made only of spaces counts as entered.
            if (txtUserName.Text.Trim() == "" || txtPhone.Text.Trim() == "" || txtOldPassword.Text == "" || txtNewPassword.Text == "")
            {
                MessageBox.Show("Username, Phone No, Old and New Password are required.", "Incomplete Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Confirm has no empty test of its own: it must equal the new password exactly, and
            // that password is already known to be non-empty.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The new passwords do not match.", "Incomplete Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ContextDataProvider.ChangeLogin(txtUserName.Text.Trim(), txtPhone.Text.Trim(), txtOldPassword.Text, txtNewPassword.Text))
            {
                ContextDataProvider.passwordChanged = true;
                MessageBox.Show("Your password has been changed. Please log in again.", "Password Changed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes the modal form; after a failed ChangeLogin the form
                // stays open with its fields kept for another try.
                DialogResult = DialogResult.OK;
            }
            else
                MessageBox.Show("Invalid Username, Phone No or Password!", "Authentication Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
