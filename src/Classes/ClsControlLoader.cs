/*
 * Fills WinForms combo boxes with a leading "(select)" placeholder followed by entity rows, then
 * selects that placeholder. Most loaders fetch their rows from other Cls classes; the examiner and
 * team loaders work on a list the caller passes in, and all but loadExaminerCodes filter and order
 * it first. Every loader adds inside BeginUpdate/EndUpdate and sets DisplayMember and ValueMember,
 * so the box shows one property while the whole object stays in Items. Only the four loaders that
 * take a caller list clear Items; the others append to whatever the box already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    public class ClsControlLoader
    {
        /// <summary>
        /// Unlike the other examiner loaders, the caller's list is added unfiltered and in its
        /// given order, including rows with an empty ExaminerCode.
        /// </summary>
        public static void loadExaminerCodes(List<tempTeamFinal> tempTeamData, ComboBox cboExaminerCode)
        {
            cboExaminerCode.Items.Clear();
            cboExaminerCode.BeginUpdate();

            // The placeholder carries ExaminerId 0 and blank name parts, so an ExaminerId of 0
            // means nothing was chosen.
            cboExaminerCode.Items.Add(new tempTeamFinal { ExaminerCode = "(select)", Surname = "", FirstName="", OtherName ="", ExaminerId = 0 });
            foreach (tempTeamFinal item in tempTeamData)
            {
                cboExaminerCode.Items.Add(item);
            }
            cboExaminerCode.DisplayMember = "ExaminerCode";
            cboExaminerCode.ValueMember = "ExaminerId";

            cboExaminerCode.EndUpdate();
            // Index 0 is the placeholder only because it was added first, so the box opens with
            // nothing chosen.
            cboExaminerCode.SelectedIndex = 0;
        }
        /// <summary>
        /// Appends without clearing, so the box is expected to be empty on entry; a second call
        /// would show the placeholder and categories twice.
        /// </summary>
        public static void loadOffenceCategories(ComboBox cboOffenceCategories)
        {

            cboOffenceCategories.BeginUpdate();
            cboOffenceCategories.Items.Add(new spdcOffenceCategory { Description = "(select)", ID = 0 });
            foreach (spdcOffenceCategory category in ClsSEAPDCOffences.getOffenceCategories())
            {
                cboOffenceCategories.Items.Add(category);
            }

            cboOffenceCategories.DisplayMember = "Description";
            cboOffenceCategories.ValueMember = "ID";

            cboOffenceCategories.EndUpdate();
            cboOffenceCategories.SelectedIndex = 0;
        }
        /// <summary>
        /// lstPenaltyIds holds each penalty ID as a string in box order but without the
        /// placeholder, so box index i matches list index i - 1; with penalties 4 and 9 the box
        /// holds (select), 4, 9 and the list holds "4", "9".
        /// </summary>
        public static void loadOffencePenalty(ComboBox cboPenalty, out List<string> lstPenaltyIds)
        {
            lstPenaltyIds = new List<string>();

            cboPenalty.BeginUpdate();
            cboPenalty.Items.Add(new spdcPenaltySetting { Description = "(select)", ID = 0 });
            foreach (spdcPenaltySetting penalty in ClsSEAPDCOffences.getOffencePenalty())
            {
                cboPenalty.Items.Add(penalty);
                lstPenaltyIds.Add(penalty.ID.ToString());
            }

            cboPenalty.DisplayMember = "Description";
            cboPenalty.ValueMember = "ID";

            cboPenalty.EndUpdate();
            cboPenalty.SelectedIndex = 0;
        }

        public static void loadPaper(ComboBox cboPaperCode)
        {
            cboPaperCode.BeginUpdate();
            // The placeholder's PaperCode is an empty string, so an empty code stands for no paper
            // chosen.
            cboPaperCode.Items.Add(new Paper { PaperName = "(select)", PaperCode = "" });
            foreach (Paper paper in ClsPapers.get( true))
            {
                cboPaperCode.Items.Add(paper);
            }

            cboPaperCode.DisplayMember = "PaperName";
            cboPaperCode.ValueMember = "PaperCode";

            cboPaperCode.EndUpdate();
            cboPaperCode.SelectedIndex = 0;

        }
        public static void loadDocType(ComboBox cboDocType)
        {

            cboDocType.BeginUpdate();
            cboDocType.Items.Add(new DocumentType { DocType = "(select)", ID = 0 });
            foreach (DocumentType doctype in ClsDocTypes.get())
            {
                cboDocType.Items.Add(doctype);
            }

            cboDocType.DisplayMember = "DocType";
            cboDocType.ValueMember = "ID";

            cboDocType.EndUpdate();
            cboDocType.SelectedIndex = 0;
        }
        public static void loadFromQualification(ComboBox comboBox) {
            comboBox.BeginUpdate();
            // QualCode is numeric here, so 0 marks the placeholder.
            comboBox.Items.Add(new Qualification { QualName = "(select)", QualCode = 0 });
            foreach (var qualification in ClsDocTypes.getQualification())
            {
                comboBox.Items.Add(qualification);
            }

            comboBox.DisplayMember = "QualName";
            comboBox.ValueMember = "QualCode";

            comboBox.EndUpdate();
            comboBox.SelectedIndex = 0;
        }
        public static void loadMarkingStatus(ComboBox comboBox)
        {
            comboBox.BeginUpdate();
            comboBox.Items.Add(new finMarkingStatu { Description = "(select)", ID = 0 });
            foreach (finMarkingStatu status in ClsMarkingStatus.get())
            {
                comboBox.Items.Add(status);
            }

            comboBox.DisplayMember = "Description";
            comboBox.ValueMember = "ID";

            comboBox.EndUpdate();
            comboBox.SelectedIndex = 0;
        }
        public static void loadStaffNames(ComboBox cboStaff)
        {
            cboStaff.BeginUpdate();
            cboStaff.Items.Add(new vwStaffProfile { FullName = "(select)", StaffId = 0 });
            foreach (vwStaffProfile item in ClsStaffProfile.get())
            {
                cboStaff.Items.Add(item);
            }
            cboStaff.DisplayMember = "FullName";
            cboStaff.ValueMember = "StaffId";

            cboStaff.EndUpdate();
            cboStaff.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills several boxes identically; ClsStaffProfile.get runs once per box, so three boxes
        /// mean three fetches of the same staff list.
        /// </summary>
        public static void loadStaffNames(ComboBox [] cboStaff)
        {
            foreach (ComboBox item in cboStaff)
            {
                item.BeginUpdate();
                item.Items.Add(new vwStaffProfile { FullName = "(select)", StaffId = 0 });
                foreach (vwStaffProfile names in ClsStaffProfile.get())
                {
                    item.Items.Add(names);
                }
                item.DisplayMember = "FullName";
                item.ValueMember = "StaffId";

                item.EndUpdate();
                item.SelectedIndex = 0;
            }
        }
        public static void LoadExaminerNames(List<tempTeamFinal> 
            examinerList, ComboBox comboBox)
        {
            comboBox.BeginUpdate();
            comboBox.Items.Clear();
            // The placeholder's ExaminerCode is empty, matching the ValueMember, so an empty code
            // means no examiner chosen.
            comboBox.Items.Add(new tempTeamFinal { FullName = "(select)", ExaminerCode = "", Team = "(select)", ExaminerId = 0 });
            // Rows with a null PaperCode are dropped, then the rest are ordered by Group, Team and
            // ExaminerCode and, for equal codes, by NoOfMarking from highest to lowest; ToList
            // fixes that order before the loop.
            foreach (var item in examinerList.Where(c => c.PaperCode != null).OrderBy(c => c.Group).ThenBy(c => c.Team).ThenBy(c => c.ExaminerCode).ThenByDescending(c => c.NoOfMarking)
                .ToList())
            {
                // Rows with a null or empty ExaminerCode are skipped, so every entry after the
                // placeholder has a code to serve as its value.
                if (!string.IsNullOrEmpty(item.ExaminerCode))
                comboBox.Items.Add(item);

               
            }

            comboBox.DisplayMember = "FullName";
            comboBox.ValueMember = "ExaminerCode";

            comboBox.EndUpdate();
            comboBox.SelectedIndex = 0;

        }
        /// <summary>
        /// Mirrors LoadExaminerNames for payment-template rows, with the same filter and ordering
        /// but showing AccountName instead of FullName.
        /// </summary>
        public static void LoadPayExaminerNames(List<tempFinPaymentTemplate>
            examinerList, ComboBox comboBox)
        {
            comboBox.BeginUpdate();
            comboBox.Items.Clear();
            comboBox.Items.Add(new tempFinPaymentTemplate { AccountName = "(select)", ExaminerCode = "", Team = "(select)", ExaminerId = 0 });
            foreach (var item in examinerList.Where(c => c.PaperCode != null).OrderBy(c => c.Group).ThenBy(c => c.Team).ThenBy(c => c.ExaminerCode).ThenByDescending(c => c.NoOfMarking)
                .ToList())
            {
                if (!string.IsNullOrEmpty(item.ExaminerCode))
                    comboBox.Items.Add(item);


            }

            comboBox.DisplayMember = "AccountName";
            comboBox.ValueMember = "ExaminerCode";

            comboBox.EndUpdate();
            comboBox.SelectedIndex = 0;

        }
        /// <summary>
        /// Adds one row per distinct Team, using the first row with an ExaminerCode for that team in
        /// Team order.
        /// </summary>
        public static void LoadTeams(List<tempTeamFinal> examinerList, ComboBox 
            comboBox)
        {
            // Holds the teams already added; a team enters it only when one of its rows is
            // actually placed in the box.
            List<String> list = new List<string>();
            comboBox.BeginUpdate();
            comboBox.Items.Clear();
            comboBox.Items.Add(new tempTeamFinal { Team = "(select)", ExaminerCode = "", ExaminerId = 0 });
            // Sorting by Team makes the added teams appear alphabetically, while duplicates are
            // stopped by the list. Example: rows (B, "E3"), (A, ""), (A, "E1") give the box
            // (select), A through E1, then B through E3.
            foreach (var item in examinerList.OrderBy(c => c.Team))
            {
                if (!list.Contains(item.Team))
                {
                    // A row with an empty ExaminerCode is skipped without marking the team as
                    // seen, so the team's first row that has a code is the one added.
                    if (!string.IsNullOrEmpty(item.ExaminerCode))
                    {
                        comboBox.Items.Add(item);
                        list.Add(item.Team);
                    }
                }
            }

            // Team is both shown and used as the value, so a selection identifies a team rather
            // than an examiner.
            comboBox.DisplayMember = "Team";
            comboBox.ValueMember = "Team";

            comboBox.EndUpdate();
            comboBox.SelectedIndex = 0;

        }
    }
}
