using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmFinBanks : Form
    {
        public frmFinBanks()
        {
            InitializeComponent();
        }
    }
}
