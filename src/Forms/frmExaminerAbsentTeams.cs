/*
 * An empty window holding PaperCode and PaperTitle properties that its own code never reads.
 */
using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmExaminerAbsentTeams : Form
    {
        public string PaperCode { get; set; }
        public string PaperTitle { get; set; }

        public frmExaminerAbsentTeams()
        {
            InitializeComponent();
        }
    }
}
