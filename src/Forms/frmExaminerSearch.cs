using System;
using System.Windows.Forms;

namespace AlmeZa
{
    /// <summary>
    /// Asks for one value (a phone number, a venue code). Callers show it until ResultValue is set
    /// or the user cancels.
    /// </summary>
    public partial class frmExaminerSearch : Form
    {
        public string ResultValue { get; set; }
        public bool isCancelled { get; set; }

        public frmExaminerSearch()
        {
            InitializeComponent();
        }

        private void frmExaminerSearch_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
                ResultValue = tbValue.Text.Trim();
            else
                isCancelled = true;
        }
    }
}
