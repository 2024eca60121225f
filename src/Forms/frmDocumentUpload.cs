/*
 * Shows an empty Document Upload window with no controls or handlers.
 */
using System;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmDocumentUpload : Form
    {
        public frmDocumentUpload()
        {
            InitializeComponent();
        }
    }
}
