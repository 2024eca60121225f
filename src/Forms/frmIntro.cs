using System;
using System.Windows.Forms;

namespace AlmeZa
{
    /// <summary>
    /// Splash shown while frmMain_Load checks the setup; the caller fills its labels and picture.
    /// </summary>
    public partial class frmIntro : Form
    {
        public frmIntro()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
