using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmUploadData : Form
    {
        public frmUploadData()
        {
            InitializeComponent();
        }
    }
}
