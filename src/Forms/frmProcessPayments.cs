using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmProcessPayments : Form
    {
        public frmProcessPayments()
        {
            InitializeComponent();
        }
    }
}
