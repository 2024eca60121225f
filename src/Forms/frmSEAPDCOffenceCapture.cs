using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmSEAPDCOffenceCapture : Form
    {
        public frmSEAPDCOffenceCapture()
        {
            InitializeComponent();
        }
    }
}
