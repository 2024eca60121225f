using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmSEAPDCOffences : Form
    {
        public frmSEAPDCOffences()
        {
            InitializeComponent();
        }
    }
}
