/*
 * Bare form titled Roles whose constructor only runs the designer initialisation.
 */
using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmRoles : Form
    {
        public frmRoles()
        {
            InitializeComponent();
        }
    }
}
