/*
 * Registers a staff member with a role, a login switch and, for a subject officer, a list of paper
 * codes. Load binds the roles and every paper, dropping any role whose name contains "head" when
 * headOfVenueRegistered is set. The selected role decides whether the paper list is usable.
 * Register validates the entries, picks the AddLogin overload by role and sets DialogResult.OK on
 * success. The designer wires Cancel to return DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Registers a member of staff with a role. A subject officer also gets the papers ticked in
    /// the list; ContextDataProvider.isUserRegistered tells the caller to restart.
    /// </summary>
    public partial class frmUserSetupExpanded : Form
    {
        /// <summary>
        /// Must be set before the form loads, because only the load handler reads it.
        /// </summary>
        public bool headOfVenueRegistered { get; set; }

        public frmUserSetupExpanded()
        {
            InitializeComponent();
        }

        private void frmUserSetupExpanded_Load(object sender, EventArgs e)
        {
            // Once the head of venue exists, the role is not offered again.
            List<Role> roles = ContextDataProvider.GetRoles();
            if (headOfVenueRegistered)
                roles = roles.Where(r => !r.RoleName.ToLower().Contains("head")).ToList();
            cboRole.DataSource = roles;
            cboRole.DisplayMember = "RoleName";
            cboRole.ValueMember = "RoleID";

            clbPapers.DataSource = ContextDataProvider.GetAllPapers();
            clbPapers.DisplayMember = "PaperName";
            clbPapers.ValueMember = "PaperCode";
        }

        private bool isSubjectOfficerRole()
        {
            Role role = cboRole.SelectedItem as Role;
            // This is a case-insensitive substring test, so "Subject Officer" matches. A null
            // selection, as with an empty role list, counts as not a subject officer.
            return role != null && role.RoleName.ToLower().Contains("subj");
        }

        private void cboRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            clbPapers.Enabled = isSubjectOfficerRole();
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Designation, office and LP No may be blank. The password is not trimmed, so a
            // password made only of spaces passes.
            if (txtFullName.Text.Trim() == "" || txtPhone.Text.Trim() == "" || txtEmail.Text.Trim() == "" || txtUserName.Text.Trim() == "" || txtPassword.Text == "" || cboRole.SelectedItem == null)
            {
                MessageBox.Show("Full Name, Phone No, E-mail, Role, Username and Password are required.", "Incomplete Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtPassword.Text != txtConfirmPassword.Text)
            {
                MessageBox.Show("The passwords do not match.", "Incomplete Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Ticks are read whatever the role is, so ticks left after switching away from a
            // subject officer stay in the list but are ignored below.
            List<string> papers = clbPapers.CheckedItems.Cast<vwPaperListing>().Select(p => p.PaperCode).ToList();
            if (isSubjectOfficerRole() && papers.Count == 0)
            {
                MessageBox.Show("Select the papers of the subject officer.", "Incomplete Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int role = Convert.ToInt32(cboRole.SelectedValue);
            bool saved = isSubjectOfficerRole()
                ? ContextDataProvider.AddLogin(txtFullName.Text.Trim(), txtDesignation.Text.Trim(), txtOffice.Text.Trim(), txtPhone.Text.Trim(), txtEmail.Text.Trim(), role, txtUserName.Text.Trim(), txtPassword.Text, chkShouldLogin.Checked, txtLPNo.Text.Trim(), papers)
                : ContextDataProvider.AddLogin(txtFullName.Text.Trim(), txtDesignation.Text.Trim(), txtOffice.Text.Trim(), txtPhone.Text.Trim(), txtEmail.Text.Trim(), role, txtUserName.Text.Trim(), txtPassword.Text, chkShouldLogin.Checked, txtLPNo.Text.Trim());
            if (saved)
            {
                MessageBox.Show("The staff profile has been registered.\nThe application will now restart.", "Registration Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult on a modal form closes it. A failed save shows nothing and
                // keeps the form open.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
