using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmLogin : Form
    {
        public bool login_successful { get; set; }
        public string login_staff { get; set; }

        public frmLogin()
        {
            InitializeComponent();
        }
    }
}
