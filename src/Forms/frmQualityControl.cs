using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmQualityControl : Form
    {
        public frmQualityControl()
        {
            InitializeComponent();
        }
    }
}
