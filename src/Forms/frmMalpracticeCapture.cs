using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmMalpracticeCapture : Form
    {
        public string PaperCode { get; set; }

        public frmMalpracticeCapture()
        {
            InitializeComponent();
        }
    }
}
