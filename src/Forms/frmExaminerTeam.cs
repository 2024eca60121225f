using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmExaminerTeam : Form
    {
        public string PaperCode { get; set; }
        public string PaperTitle { get; set; }

        public frmExaminerTeam()
        {
            InitializeComponent();
        }
    }
}
