using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmFinBankBranches : Form
    {
        public frmFinBankBranches()
        {
            InitializeComponent();
        }
    }
}
