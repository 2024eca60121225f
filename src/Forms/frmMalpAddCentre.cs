using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmMalpAddCentre : Form
    {
        public frmMalpAddCentre()
        {
            InitializeComponent();
        }
    }
}
