/*
 * Sets up the marking venue on first run. Loading fills the venue and exam type lists from the
 * database and proposes the current exam as the default. The import button refreshes those lists
 * only when the restore reports success. Save stores the chosen venue, exam type and year through
 * ContextDataProvider and loads teams and examiners. It closes with DialogResult.OK only when
 * GetDataImport confirms that venue's data is in.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// First-run setup of the marking venue. The central examiner data is imported first, since
    /// the import resets the database (setup included) and brings the venues and exam types to
    /// choose from; saving then records the setup and loads this venue's teams and examiners,
    /// which marks the setup as imported.
    /// </summary>
    public partial class frmSetup : Form
    {
        public frmSetup()
        {
            InitializeComponent();
        }

        private void frmSetup_Load(object sender, EventArgs e)
        {
            // The current year is only a fallback; LoadLists replaces it with the year of the
            // CurrentExams row when there is one, and nudMarkingYear accepts 2000 to 2100.
            nudMarkingYear.Value = DateTime.Now.Year;
            LoadLists();
        }

        private void LoadLists()
        {
            cboMarkingVenue.DataSource = ClsMarkingVenue.get();
            cboMarkingVenue.DisplayMember = "MVName";
            cboMarkingVenue.ValueMember = "MVCode";
            using (COMESEntities db = new COMESEntities())
            {
                // ToList reads the rows before the using block disposes the context, so the bound
                // list no longer depends on it.
                cboExamType.DataSource = db.ExamTypes.OrderBy(c => c.ExamTypeId).ToList();
                cboExamType.DisplayMember = "ExamTypeName";
                cboExamType.ValueMember = "ExamTypeId";
                // The central data names the current examination; it is offered as the default.
                CurrentExam exam = db.CurrentExams.FirstOrDefault();
                if (exam != null)
                {
                    cboExamType.SelectedValue = exam.ExamTypeId ?? 0;
                    nudMarkingYear.Value = exam.Year ?? DateTime.Now.Year;
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            if (BackUpFileManager.RestoreDataFromExaminerSubsystem())
                LoadLists();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A null selection means a list is empty, as it is before the import.
            if (cboMarkingVenue.SelectedItem == null || cboExamType.SelectedItem == null)
            {
                MessageBox.Show("Import the examiner data first, then select the marking venue and the exam type.", "::Venue Setup::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                vwActingMarkingVenue venue = (vwActingMarkingVenue)cboMarkingVenue.SelectedItem;
                int mv = (int)venue.MVCode;
                // MVCODE is set before the setup is stored and the teams are loaded. It stays set
                // for later forms such as the offences capture, which stamps it on each record.
                ContextDataProvider.MVCODE = mv;
                ContextDataProvider.AddSetup(mv, (int)((ExamType)cboExamType.SelectedItem).ExamTypeId, (int)nudMarkingYear.Value);
                ContextDataProvider.LoadTeamsfromTempTeams();
                ClsExaminerMaster.LoadTempExaminerMaster(true);
                // The import flag is read back after the loads rather than assumed, and a venue
                // whose data did not load keeps the dialog open.
                ContextDataProvider.isDATAIMPORTED = ContextDataProvider.GetDataImport(mv);
                if (!ContextDataProvider.isDATAIMPORTED)
                {
                    MessageBox.Show("The examiner data of " + venue.MVName + " could not be loaded.", "::Venue Setup::", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                MessageBox.Show("The setup of " + venue.MVName + " marking venue is complete.\nExaminers loaded: " + ClsExaminerMaster.TotalExaminersInMV(mv).Count, "::Venue Setup::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // OK lets the code that opened this dialog tell a finished setup apart from a
                // cancel or a failure.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
