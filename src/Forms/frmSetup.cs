using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmSetup : Form
    {
        public frmSetup()
        {
            InitializeComponent();
        }
    }
}
