using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmFinPaperFees : Form
    {
        public frmFinPaperFees()
        {
            InitializeComponent();
        }
    }
}
