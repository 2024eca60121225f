using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmReports : Form
    {
        public string PaperCode { get; set; }
        public int reportController { get; set; }

        public frmReports()
        {
            InitializeComponent();
        }
    }
}
