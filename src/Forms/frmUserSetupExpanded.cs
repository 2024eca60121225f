using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmUserSetupExpanded : Form
    {
        public bool headOfVenueRegistered { get; set; }

        public frmUserSetupExpanded()
        {
            InitializeComponent();
        }
    }
}
