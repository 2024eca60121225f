/*
 * Checks that both fields are filled, then passes the trimmed username, the password and the
 * remember flag to ContextDataProvider.Login; success is recorded on the form and in
 * ContextDataProvider.loginSuccessful before closing.
 */
using System;
using System.Windows.Forms;

namespace AlmeZa
{
    /// <summary>
    /// Login dialog. On success login_successful is set and login_staff holds the username;
    /// a refused login leaves the dialog open for another try.
    /// </summary>
    public partial class frmLogin : Form
    {
        public bool login_successful { get; set; }
        public string login_staff { get; set; }

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the username is trimmed here, so a password made only of spaces still passes
            // this check.
            if (txtUsername.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Enter your username and password.", "::Login::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ContextDataProvider.Login(txtUsername.Text.Trim(), txtPassword.Text, chkRemember.Checked))
            {
                login_successful = true;
                login_staff = txtUsername.Text.Trim();
                ContextDataProvider.loginSuccessful = true;
                // Setting DialogResult before Close lets a caller of ShowDialog read OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Only the password is cleared, so the username stays for the next try.
                txtPassword.Clear();
                txtPassword.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
