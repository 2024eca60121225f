using System;
using System.Windows.Forms;

namespace AlmeZa.Forms
{
    public partial class frmExaminerRecoverSubjectPaper : Form
    {
        public frmExaminerRecoverSubjectPaper()
        {
            InitializeComponent();
        }
    }
}
