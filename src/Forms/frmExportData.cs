using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmExportData : Form
    {
        public frmExportData()
        {
            InitializeComponent();
        }
    }
}
