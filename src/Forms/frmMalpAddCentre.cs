using System;
using System.Windows.Forms;

namespace AlmeZa
{
    /// <summary>
    /// Asks for the number and name of a centre not yet known; ClsCentre.AddNewCentre saves it.
    /// </summary>
    public partial class frmMalpAddCentre : Form
    {
        public frmMalpAddCentre()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtCentreNo.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the Centre Number", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
