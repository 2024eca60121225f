using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmUserSetup : Form
    {
        public string strMsg { get; set; }

        public frmUserSetup()
        {
            InitializeComponent();
        }
    }
}
