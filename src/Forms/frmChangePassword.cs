using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmChangePassword : Form
    {
        public frmChangePassword()
        {
            InitializeComponent();
        }
    }
}
