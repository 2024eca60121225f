using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmExaminerSearch : Form
    {
        public string ResultValue { get; set; }
        public bool isCancelled { get; set; }

        public frmExaminerSearch()
        {
            InitializeComponent();
        }
    }
}
