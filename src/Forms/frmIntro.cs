using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmIntro : Form
    {
        public frmIntro()
        {
            InitializeComponent();
        }
    }
}
