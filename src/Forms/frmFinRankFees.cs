using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmFinRankFees : Form
    {
        public frmFinRankFees()
        {
            InitializeComponent();
        }
    }
}
