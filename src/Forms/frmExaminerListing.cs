/*
 * Searches examiners by name, by status or by both, and fills the grid from
 * ClsExaminerMaster.GetInactiveExaminers. The status combo also serves as the lookup that turns
 * each row's StatusId into a name. Opening a row sets up frmExaminerDetails with an examiner, a
 * one-item list and a team from ContextDataProvider, and clears the shared refreshListing flag
 * first. After the modal dialog returns, that flag decides whether to save the repository, reload
 * the paper's teams and run the search again.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// Looks up examiners, active or not, by name and/or status and opens the chosen one in
    /// frmExaminerDetails; what that form submits is saved and the list searched again.
    /// </summary>
    public partial class frmExaminerListing : Form
    {
        public frmExaminerListing()
        {
            InitializeComponent();
        }

        private void frmExaminerListing_Load(object sender, EventArgs e)
        {
            // The placeholder has StatusId 0, which btnSearch_Click reads as no status chosen and
            // which the name lookup turns into a blank name.
            cboStatus.Items.Add(new Status { StatusName = "(select)", StatusId = 0 });
            foreach (Status status in ClsExaminerMaster.GetStatusList(false).OrderBy(c => c.StatusName))
                cboStatus.Items.Add(status);
            cboStatus.DisplayMember = "StatusName";
            cboStatus.ValueMember = "StatusId";
            cboStatus.SelectedIndex = 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            int statusId = (int)((Status)cboStatus.SelectedItem).StatusId;
            if (string.IsNullOrEmpty(name) && statusId == 0)
            {
                MessageBox.Show("Please enter a Name or select a Status", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                DataTable table = new DataTable();
                // Connection and reader are disposed once Load has copied every row into the
                // table, so the grid binds to data in memory.
                using (SQLiteConnection con = new SQLiteConnection(SQLiteAccessor.SQLiteConString))
                using (SQLiteDataReader reader = new ClsExaminerMaster().GetInactiveExaminers(con, name, "", statusId, 0))
                    table.Load(reader);

                // The query leaves StatusName blank; the names come from the status list.
                table.Columns["StatusName"].ReadOnly = false;
                foreach (DataRow row in table.Rows)
                {
                    // A DBNull StatusId becomes 0 and matches the placeholder, which gives a blank
                    // name; an id missing from the combo also gives a blank. For example, StatusId
                    // 3 finds the combo item with id 3 and copies its StatusName.
                    Status status = cboStatus.Items.Cast<Status>().FirstOrDefault(c => c.StatusId == Convert.ToInt64(row["StatusId"] == DBNull.Value ? 0 : row["StatusId"]));
                    row["StatusName"] = status == null || status.StatusId == 0 ? "" : status.StatusName;
                }
                // A name search ignores the status, so the status narrows its rows here.
                if (!string.IsNullOrEmpty(name) && statusId > 0)
                    table.DefaultView.RowFilter = "StatusId = " + statusId;

                // Binding the DefaultView keeps the row filter in force in the grid, and the count
                // below reads that same view, so it reports only the filtered rows.
                dgData.DataSource = table.DefaultView;
                // Both columns must be in the result; if one is missing the indexer returns null
                // and the exception is shown by the catch below.
                dgData.Columns["RankName"].Visible = dgData.Columns["MVName"].Visible = false;
                lblCount.Text = string.Format("{0} examiner(s) found", table.DefaultView.Count);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when a header is double-clicked, so such clicks are ignored.
            if (e.RowIndex >= 0)
                btnOpen_Click(sender, e);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgData.CurrentRow == null)
            {
                MessageBox.Show("Please select an Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // ExaminerID and PaperCode must be grid columns; a null PaperCode cell throws here
                // and is reported by the catch.
                int examinerId = Convert.ToInt32(dgData.CurrentRow.Cells["ExaminerID"].Value);
                string paperCode = dgData.CurrentRow.Cells["PaperCode"].Value.ToString();

                frmExaminerDetails frm = new frmExaminerDetails();
                frm.PaperCode = paperCode;
                frm.currentExaminer = ContextDataProvider.LoadExaminer(examinerId, paperCode, false);
                frm.currentExaminerList = Enumerable.Repeat(frm.currentExaminer, 1);
                // An examiner with no team yet gets one built from the examiner record.
                tempTeamFinal team = ContextDataProvider.LoadTeam(examinerId) ?? new tempTeamFinal
                {
                    ExaminerId = examinerId,
                    Uniquecode = frm.currentExaminer.Uniquecode,
                    Surname = frm.currentExaminer.Surname,
                    FirstName = frm.currentExaminer.FirstName,
                    OtherName = frm.currentExaminer.OtherName,
                    PaperCode = paperCode,
                    RankCode = frm.currentExaminer.RankCode,
                    NoOfMarking = frm.currentExaminer.NoOfMarking,
                    StatusId = frm.currentExaminer.StatusId ?? 0,
                    MVCode = frm.currentExaminer.MVCode ?? ContextDataProvider.MVCODE,
                    acMvCode = ContextDataProvider.MVCODE,
                    ExaminerCode = ""
                };
                // A missing acting rank falls back to the examiner's rank, or to 0 when that is
                // null too.
                if (!team.ActingRankcode.HasValue)
                    team.ActingRankcode = team.RankCode ?? 0;
                frm.currentExaminerTeam = team;
                // Clearing the flag before the dialog keeps a value left over from an earlier
                // dialog from triggering the save below.
                ContextDataProvider.refreshListing = false;
                frm.ShowDialog();

                if (ContextDataProvider.refreshListing)
                {
                    // Order: save the repository, replace the shared team repository for this
                    // paper and the current MV code, then rerun the search with the name and
                    // status as they now stand.
                    ClsExaminerMaster.SaveExaminerRepository();
                    // The paper's slots are read again, as Examiner Teams does after a save.
                    ContextDataProvider.examinerTeamReporsitory = ContextDataProvider.GetTeamsListByPaperMvCode(paperCode, ContextDataProvider.MVCODE);
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
