using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public partial class frmFinMarkingStatus : Form
    {
        public frmFinMarkingStatus()
        {
            InitializeComponent();
        }

        private void frmFinMarkingStatus_Load(object sender, EventArgs e)
        {
            dgvMarkingStatus.DataSource = new BindingList<finMarkingStatu>(ClsMarkingStatus.get());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dgvMarkingStatus.EndEdit();
            BindingList<finMarkingStatu> statuses = (BindingList<finMarkingStatu>)dgvMarkingStatus.DataSource;
            if (statuses.Any(c => String.IsNullOrEmpty((c.Description ?? "").Trim())))
            {
                MessageBox.Show("Please enter the Description of every marking status", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                ClsMarkingStatus.addUpdateMarkingStatus(statuses.ToList());
                MessageBox.Show("The Marking Status list has been saved", "Update Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmFinMarkingStatus_Load(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
