using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmImportData : Form
    {
        public frmImportData()
        {
            InitializeComponent();
        }
    }
}
