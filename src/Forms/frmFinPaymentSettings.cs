using System;
using System.Windows.Forms;

namespace AlmeZa.Forms
{
    public partial class frmFinPaymentSettings : Form
    {
        public frmFinPaymentSettings()
        {
            InitializeComponent();
        }
    }
}
