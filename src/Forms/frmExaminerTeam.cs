/*
 * Lists the examiner slots of one paper and lets the user filter them by team and group, swap or
 * move examiners between slots, and open a slot's examiner details. PaperCode and PaperTitle must
 * be set before the form loads. LoadTeams refills the shared
 * ContextDataProvider.examinerTeamReporsitory from the data source, and BindGrid rebuilds the grid
 * and the target list from that in-memory repository. A swap or move calls the repository update
 * and the stored update in turn and then rebinds; on an error, or after the details dialog reports
 * a change, the slots are reloaded from scratch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    /// <summary>
    /// The teams and slots of one paper at this venue. The slots are held in
    /// ContextDataProvider.examinerTeamReporsitory; swaps and moves change it and the Team rows.
    /// </summary>
    public partial class frmExaminerTeam : Form
    {
        public string PaperCode { get; set; }
        public string PaperTitle { get; set; }

        public frmExaminerTeam()
        {
            InitializeComponent();
            // Without this the grid would add a column for every property; the designer's nine
            // columns bind by DataPropertyName.
            dgTeam.AutoGenerateColumns = false;
        }

        private void frmExaminerTeam_Load(object sender, EventArgs e)
        {
            lblPaper.Text = PaperTitle;
            try
            {
                // The grid is bound here while both filters still have SelectedIndex -1, which
                // BindGrid treats as no filter. Setting SelectedIndex to 0 below raises
                // cboFilter_SelectedIndexChanged, so the grid is bound twice more.
                LoadTeams();
                cboTeam.Items.Add("(All Teams)");
                foreach (vwAvailableTeam item in ContextDataProvider.LoadAvailableTeam(PaperCode))
                    cboTeam.Items.Add(item.Team);
                cboGroup.Items.Add("(All Groups)");
                // Items with a null or empty Team are skipped, and each group is listed by its
                // Team value.
                foreach (TeamList item in ContextDataProvider.LoadVancancyGroups(PaperCode).Where(c => !string.IsNullOrEmpty(c.Team)))
                    cboGroup.Items.Add(item.Team);
                cboTeam.SelectedIndex = 0;
                cboGroup.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "-::Examiner Teams::-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void LoadTeams()
        {
            // The swap and move repositories are emptied each time the slots are reloaded.
            ContextDataProvider.examinerTeamReporsitory = ContextDataProvider.GetTeamsListByPaperMvCode(PaperCode, ContextDataProvider.MVCODE);
            ContextDataProvider.swapExaminerRepository.Clear();
            ContextDataProvider.moveExaminerRepository.Clear();
            BindGrid();
        }

        private void BindGrid()
        {
            // cboTarget always lists every slot of the paper, while the grid gets only the slots
            // that pass the filters. Both lists keep the order Group, Team, ExaminerCode.
            List<tempTeamFinal> slots = ContextDataProvider.examinerTeamReporsitory.Where(c => c.PaperCode == PaperCode)
                .OrderBy(c => c.Group).ThenBy(c => c.Team).ThenBy(c => c.ExaminerCode).ToList();
            cboTarget.DataSource = null;
            cboTarget.DisplayMember = "FullName";
            cboTarget.DataSource = slots.ToList();
            // An index of 0 or less means no filter. That covers -1 before the combo boxes are
            // filled and the "(All ...)" entry at 0. Group is compared as text, so a Group of 3
            // matches the item "3".
            dgTeam.DataSource = slots.Where(c => (cboTeam.SelectedIndex <= 0 || c.Team == (string)cboTeam.SelectedItem)
                && (cboGroup.SelectedIndex <= 0 || Convert.ToString(c.Group) == (string)cboGroup.SelectedItem)).ToList();
        }

        private tempTeamFinal SelectedSlot()
        {
            // This is null when the grid has no current row, for example when the filters leave it
            // empty.
            return dgTeam.CurrentRow == null ? null : (tempTeamFinal)dgTeam.CurrentRow.DataBoundItem;
        }

        private static bool HasExaminer(tempTeamFinal slot)
        {
            // A null or zero ExaminerId counts as a vacant slot, because a lifted comparison with
            // null is false.
            return slot.ExaminerId > 0;
        }

        private void cboFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void btnSwap_Click(object sender, EventArgs e)
        {
            MoveOrSwap(true);
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            MoveOrSwap(false);
        }

        /// <summary>
        /// Swaps the selected examiner with the examiner of the target slot, or moves the selected
        /// examiner into the vacant target slot.
        /// </summary>
        private void MoveOrSwap(bool swap)
        {
            tempTeamFinal on = SelectedSlot();
            tempTeamFinal to = (tempTeamFinal)cboTarget.SelectedItem;
            if (on == null || to == null || on.ExaminerCode == to.ExaminerCode)
            {
                MessageBox.Show("Please select an examiner in the list and another slot to " + (swap ? "swap with." : "move to."), "-::Examiner Teams::-", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A swap needs both slots occupied; a move needs the selected slot occupied and the
            // target vacant. For example, a move (swap = false) to an occupied target gives false
            // != true, so it is rejected.
            if (!HasExaminer(on) || swap != HasExaminer(to))
            {
                MessageBox.Show(swap ? "Both slots must hold an examiner to swap them." : "An examiner can only be moved to a vacant slot.", "-::Examiner Teams::-", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show(string.Format("Do you want to {0} {1} {2} {3}?", swap ? "swap" : "move", on.FullName, swap ? "with" : "to", to.FullName), "-::Examiner Teams::-", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // For a move the target is vacant, so GetValueOrDefault makes ExaminerIDTo 0.
            MoveSwapClass rec = new MoveSwapClass
            {
                ExaminerIDOn = (int)on.ExaminerId.GetValueOrDefault(),
                ExaminerIDTo = (int)to.ExaminerId.GetValueOrDefault(),
                ExaminerCodeOn = on.ExaminerCode,
                ExaminerCodeTo = to.ExaminerCode,
                TeamOn = on.Team,
                TeamTo = to.Team,
                PaperCode = PaperCode
            };
            try
            {
                // BindGrid only redraws from the repository. If either call throws, LoadTeams
                // reloads from the source so the grid matches it again.
                if (swap)
                {
                    ContextDataProvider.SwapExaminersRepository(rec);
                    ContextDataProvider.SwapExaminers(rec);
                }
                else
                {
                    ContextDataProvider.MoveExaminersRepository(rec);
                    ContextDataProvider.MoveExaminerDetailsTo(rec);
                }
                BindGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "-::Examiner Teams::-", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LoadTeams();
            }
        }

        private void dgTeam_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a double-click on the column header, which is ignored.
            if (e.RowIndex >= 0)
                OpenDetails();
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            OpenDetails();
        }

        /// <summary>
        /// Opens the examiner details of the selected slot (a vacant slot starts the gate-crasher
        /// search) and saves what it submitted to the repository.
        /// </summary>
        private void OpenDetails()
        {
            tempTeamFinal slot = SelectedSlot();
            if (slot == null)
            {
                MessageBox.Show("Please select a slot in the list.", "-::Examiner Teams::-", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                frmExaminerDetails frm = new frmExaminerDetails();
                frm.PaperCode = PaperCode;
                frm.PaperName = PaperTitle;
                frm.currentExaminerTeam = slot;
                // A vacant slot gets a new examiner with ExaminerID 0 and an empty list.
                frm.currentExaminer = HasExaminer(slot) ? ContextDataProvider.LoadExaminer((int)slot.ExaminerId, PaperCode, false) : new vwTempExaminerMaster { ExaminerID = 0, PaperCode = PaperCode };
                frm.currentExaminerList = HasExaminer(slot) ? new List<vwTempExaminerMaster> { frm.currentExaminer } : new List<vwTempExaminerMaster>();
                // The flag is cleared before the dialog, so only the dialog can set it. When it is
                // set, the examiner repository is saved and then the slots are reloaded.
                ContextDataProvider.refreshListing = false;
                frm.ShowDialog(this);

                if (ContextDataProvider.refreshListing)
                {
                    ClsExaminerMaster.SaveExaminerRepository();
                    LoadTeams();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "-::Examiner Teams::-", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
