using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmFinMarkingStatus : Form
    {
        public frmFinMarkingStatus()
        {
            InitializeComponent();
        }
    }
}
