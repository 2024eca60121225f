/*
 * Collects a staff profile and login in one dialog and saves it through
 * ContextDataProvider.AddLogin with the login flag always true. The caller sets strMsg before
 * showing the form, since the load handler copies it into the label once. A save that succeeds
 * returns DialogResult.OK and closes the form, while a failed save leaves it open with no message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Captures one staff profile and its login. The roles offered follow the login flags
    /// (ContextDataProvider.GetRoles); the caller may lock the role box.
    /// </summary>
    public partial class frmUserSetup : Form
    {
        public string strMsg { get; set; }

        public frmUserSetup()
        {
            InitializeComponent();
        }

        private void frmUserSetup_Load(object sender, EventArgs e)
        {
            lblMsg.Text = strMsg;
            cboRole.DataSource = ContextDataProvider.GetRoles();
            cboRole.DisplayMember = "RoleName";
            cboRole.ValueMember = "RoleID";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            TextBox[] required = { txtFullName, txtDesignation, txtOffice, txtPhone, txtEmail, txtLPNo, txtUsername, txtPassword };
            // Blank or whitespace-only entries fail because each box is trimmed. The confirmation
            // box is not in the list, but a blank one fails the match check below whenever the
            // password is set.
            if (required.Any(t => t.Text.Trim() == "") || cboRole.SelectedItem == null)
            {
                MessageBox.Show("All fields are required.", "::User Setup::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The password and its confirmation do not match.", "::User Setup::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The password goes through untrimmed, unlike every other field. The selected item is
            // cast to Role, so the combo must stay bound to Role objects.
            if (ContextDataProvider.AddLogin(txtFullName.Text.Trim(), txtDesignation.Text.Trim(), txtOffice.Text.Trim(), txtPhone.Text.Trim(), txtEmail.Text.Trim(),
                (int)((Role)cboRole.SelectedItem).RoleID, txtUsername.Text.Trim(), txtPassword.Text, true, txtLPNo.Text.Trim()))
            {
                MessageBox.Show("The profile of " + txtFullName.Text.Trim() + " is saved.\nLog in with the username " + txtUsername.Text.Trim() + ".", "::User Setup::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
