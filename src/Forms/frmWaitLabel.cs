using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmWaitLabel : Form
    {
        public frmWaitLabel()
        {
            InitializeComponent();
        }
    }
}
