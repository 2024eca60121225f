using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmExaminerListing : Form
    {
        public frmExaminerListing()
        {
            InitializeComponent();
        }
    }
}
