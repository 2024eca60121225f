/*
 * Blank 400 by 120 form; the constructor only runs the designer layout.
 */
using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmVenueSubjectsSetup : Form
    {
        public frmVenueSubjectsSetup()
        {
            InitializeComponent();
        }
    }
}
