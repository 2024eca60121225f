using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmFinExaminerPayments : Form
    {
        public string paperCode { get; set; }
        public string paperTitle { get; set; }

        public frmFinExaminerPayments()
        {
            InitializeComponent();
        }
    }
}
