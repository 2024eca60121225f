/*
 * Runs the examiner details form. It lists examiners in the dgData grid, loads the clicked
 * examiner and team into the edit controls, validates and submits changes, and switches between
 * viewing, editing and adding a gate crasher. Searches run on bgWorker: DoWork reads the
 * searchName and searchPaperCode fields that btnSearch_Click sets, and the completion handler
 * appends the result rows and resets the buttons. btnCancel's text doubles as state, reading
 * "Cancel" while a search runs and "Close" otherwise. LoadFormInit copies currentExaminer,
 * currentExaminerTeam and currentExaminerList into the saved* fields, and the cancel branches of
 * SetEditDetails and btnNew_Click restore them. Rows are added by position, so AddGridColumns must
 * build the columns first and DataSource must be null, because a data-bound DataGridView rejects
 * Rows.Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public partial class frmExaminerDetails : Form
    {
        /// <summary>
        /// Returns false at the first failing check, after showing one message naming that field;
        /// true means every check on the path taken passed. Each combo box must have a selected
        /// item, since its cast result is read directly.
        /// </summary>
        private bool ValidateData()
        {
            // Status zero outside new-examiner mode takes a short path with only one test, and
            // every other check is skipped. For a new gate crasher blnNewExaminerState is true, so
            // the full checks below run even when the status is zero.
            if ((((Status)cboStatus.SelectedItem).StatusId == 0 && !blnNewExaminerState))
            {
                // Only a lowercase surname containing "allocted" fails here. For example,
                // "Allocted 4" shows the message, while "Smith" falls through to the final return
                // true.
                if (txtSurname.Text.ToLower().Contains("allocted"))
                {
                    MessageBox.Show("Please select the status of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            else
            {
                // A blank or whitespace-only surname fails, and so does any surname with a dot.
                // For example, "O. Ade" is rejected after trimming.
                if (string.IsNullOrEmpty(txtSurname.Text.Trim()) ||
                    txtSurname.Text.Trim().Contains(".")
                    )
                {
                    MessageBox.Show("Please enter a valid Surname of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                if (string.IsNullOrEmpty(txtFirstName.Text.Trim()) ||
                    txtFirstName.Text.Trim().Contains(".")
                    )
                {
                    MessageBox.Show("Please enter a valid FirstName of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }

                // When no rank is picked, index of "2" in lstRank plus one is tried first. If "2"
                // is absent, IndexOf gives -1 and the index becomes 0, which is again rank zero,
                // so the message shows. The address, phone and other checks below run for every
                // rank.
                if (((Rank)cboRank.SelectedItem).RankCode == 0 && !blnNewExaminerState)
                {
                    cboRank.SelectedIndex = lstRank.IndexOf("2") + 1;
                    if (((Rank)cboRank.SelectedItem).RankCode == 0 && !blnNewExaminerState)
                    {
                        MessageBox.Show("Please select the Rank of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }

                {
                    // Only emptiness is checked for the address; any non-blank text passes.
                    if (string.IsNullOrEmpty(txtAddress.Text.Trim()))
                    {
                        MessageBox.Show("Please enter a valid Contact Address of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // A phone number must be non-blank and dot-free, and it must also pass
                    // COMESClasses.CheckPhoneNumber on its trimmed text.
                    if (string.IsNullOrEmpty(txtPhone.Text.Trim()) ||
                        txtPhone.Text.Trim().Contains(".") ||
                        !COMESClasses.CheckPhoneNumber(txtPhone.Text.Trim()))
                    {
                        MessageBox.Show("Please enter a valid Phone Number of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    // Text in either the code box or the prefix box is enough to pass. The
                    // remaining checks form one else-if chain hanging off this test, so at most
                    // one of the team, email or course branches runs.
                    if (string.IsNullOrEmpty(txtExaminerCode.Text.Trim()) && string.IsNullOrEmpty(txtExaminerCodePrefix.Text.Trim()))
                    {
                        MessageBox.Show("Please enter the Examiner Code", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                    else
                        // Index 0 is the "(select)" placeholder, which is no team.
                        if (cboTeam.SelectedIndex <= 0 || string.IsNullOrEmpty(((vwAvailableTeam)cboTeam.SelectedItem).Team))
                        {
                            // A missing team is accepted when either the selected rank name or the
                            // acting rank name contains "Charge" or "Chief". A null acting rank
                            // name is treated as empty text. For example, a rank named "Chief
                            // Examiner" with no team passes.
                            if (!((Rank)cboRank.SelectedItem).RankName.Contains("Charge") &&
                                !(currentExaminerTeam.ActingRankName ?? "").Contains("Charge")
                                )
                            {
                                if (!((Rank)cboRank.SelectedItem).RankName.Contains("Chief") &&
                                   !(currentExaminerTeam.ActingRankName ?? "").Contains("Chief")
                                   )
                                {
                                    MessageBox.Show("Please select the Team of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                        }
                        else
                            if (!string.IsNullOrEmpty(txtEmail.Text.Trim()))
                            {
                                // This point is reached only when a team is selected. A filled
                                // email that fails CheckEmail stops validation here. An empty
                                // email moves on to the course and qualification pair instead.
                                if (!COMESClasses.CheckEmail(txtEmail.Text.Trim()))
                                {
                                    MessageBox.Show("Please enter a valid Email Address of the Examiner", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return false;
                                }
                            }
                            else
                                if (((Cours)cboCourseOfStudy.SelectedItem).ID > 0)
                                {
                                    // The course and qualification must be set together. Here a
                                    // course ID above zero with a QualCode of 0 fails, and the
                                    // message shows txtCourseOfStudy's text in upper case.
                                    if (!(((Qualification)cboQualification.SelectedItem).QualCode > 0))
                                    {
                                        MessageBox.Show(string.Format("Please select the highest qualification of the examiner for {0}:", txtCourseOfStudy.Text.Trim().ToUpper()),
                                            "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return false;
                                    }
                                }
                                else
                                    if (((Qualification)cboQualification.SelectedItem).QualCode > 0)
                                    {
                                        // This is the reverse case: a qualification above zero
                                        // with no course ID above zero fails.
                                        if (!(((Cours)cboCourseOfStudy.SelectedItem).ID > 0))
                                        {
                                            MessageBox.Show("Please enter the Examiner Course of study", "::Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            return false;
                                        }
                                    }

                }
            }
            // Reached when no check on the chosen path failed, including the short path for status
            // zero.
            return true;
        }

        /// <summary>
        /// Toggles edit mode using btnEdit's text as the state. Entering edit mode only unlocks the
        /// group boxes. Leaving it discards unsaved changes by restoring the saved snapshots and
        /// reloading the grid and profile.
        /// </summary>
        private void SetEditDetails()
        {

            // "::-Edit-::" contains "Edit" and "::-Cancel-::" does not, so each click flips
            // between the two branches.
            if (btnEdit.Text.Contains("Edit"))
            {
                lblHeading.Text = "Update Examiner Details";
                btnEdit.Text = "::-Cancel-::";
                btnNew.Enabled = false;
                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
            }
            else
            {
                lblHeading.Text = "Update Examiner/Gate Crasher Details";
                btnEdit.Text = "::-Edit-::";
                // This tests the examiner as it stands before the restore below. New stays
                // disabled while that examiner has ID 0.
                if (currentExaminer.ExaminerID > 0)
                {
                    btnNew.Enabled = true;
                }
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;

                chkReAllocated.Checked = false;

                // These fields were captured by LoadFormInit; restoring them drops any examiner
                // picked from the grid during editing.
                this.currentExaminer = savedExaminer;
                this.currentExaminerTeam = savedExaminerTeam;
                this.currentExaminerList = savedExaminerList;

                // Columns are rebuilt if btnNew_Click cleared them; the flag is then reset.
                if (blnColumnCleared)
                    AddGridColumns();
                blnColumnCleared = false;

                // The flag is false at this point, so the rebuild depends only on the row count.
                // DataSource is nulled because LoadData adds rows with Rows.Add, which a bound
                // grid rejects.
                if (dgData.Rows.Count > 0 && !blnColumnCleared)
                {
                    dgData.DataSource = null;
                    AddGridColumns();
                }
                // Reloads the grid, the profile controls and the extra profile details from the
                // restored examiner, then reapplies the grid's disabled state and hidden columns.
                LoadData(ContextDataProvider.LoadGridSearch(currentExaminer));
                LoadExaminerProfile();
                LoadOtherProfileDetails();

                DisableGrid();
                HideColumns();
            }
        }

        /// <summary>
        /// Shows the progress strip and starts a background search. It differs from StartSearch
        /// only in leaving the button captions unchanged.
        /// </summary>
        private void StartWorker()
        {
            statusStrip1.Visible = true;
            lblSearchInProgress.Visible = true;
            tpgBar.Maximum = 100;

            // RunWorkerAsync throws while the worker is busy, so a second request during a search
            // is ignored.
            if (!bgWorker.IsBusy)
            {
                vwTempExaminerMaster workerArgument = new vwTempExaminerMaster();
                dgData.Rows.Clear();
                bgWorker.RunWorkerAsync(workerArgument);
                btnSearch.Enabled = false;
            }
        }

        /// <summary>
        /// Adds examiners to the grid one row at a time, in the column order set by AddGridColumns.
        /// Nothing is added while a background search is running.
        /// </summary>
        private void LoadData(IEnumerable<vwTempExaminerMaster> examiners)
        {
            try
            {
                if (!bgWorker.IsBusy)
                {
                    foreach (var examiner in examiners)
                    {
                        if (examiner != null)
                        {
                            // A row is added only while the grid's first ExaminerID cell is empty
                            // or the grid has no rows. Once a row holds an ExaminerID, later
                            // examiners in the sequence are not added.
                            object firstExaminerId = dgData.Rows.Count == 0 ? null : dgData.Rows[0].Cells["ExaminerID"].Value;//examiner id
                            if (firstExaminerId == null) //-- add the first row into the datagridview 
                                dgData.Rows.Add(examiner.ExaminerID,
                                        examiner.Uniquecode.ToString(),
                                        examiner.Surname.ToString(),
                                        examiner.FirstName.ToString(),
                                        examiner.OtherName.ToString(),
                                        examiner.TitleId,
                                        examiner.RankCode,
                                        examiner.DOB,
                                        examiner.ContactState,
                                        examiner.ContactAddress,
                                        examiner.Telephone,
                                        examiner.QualCode,
                                        examiner.JoinExamType,
                                        examiner.JoinYear,
                                        examiner.NoOfMarking,
                                        examiner.MVCode,
                                        examiner.PaperCode,
                                        examiner.FirstPromoExamType,
                                        examiner.FirstPromoYear,
                                        examiner.AllocateSW,
                                        examiner.MarkedPrevious,
                                        examiner.EmailAddress,
                                        examiner.ContactTown,
                                        examiner.StatusId,
                                        examiner.StatusName.ToString());
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception, such as ToString on a null name, ends the loop here; rows already
                // added stay in the grid.
                Console.WriteLine("Error Found: " + ex.Message);
                MessageBox.Show("Error Found: " + ex.Message);
            }
        }

        /// <summary>
        /// Fills the grid by binding a DataTable instead of adding rows. The lookup is filtered by
        /// PaperCode when chkUsePaperCode is ticked.
        /// </summary>
        private void LoadGridData()
        {
            try
            {
                DisplayStatus("Executing...");

                DataTable listing = new DataTable();
                if (chkUsePaperCode.Checked)
                {
                    listing = ClsExaminerMaster.GetTempTableListing(searchName, PaperCode);
                }
                else
                {
                    listing = ClsExaminerMaster.GetTempTableListing(searchName);
                }

                // An empty result unbinds the grid, so no header-only table is shown.
                if (listing.Rows.Count > 0)
                {
                    dgData.DataSource = listing;
                }
                else
                    dgData.DataSource = null;

                DisplayStatus("Completed");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Found: " + ex.Message);
                MessageBox.Show("Error Found: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts a background search and sets the captions that mark it as running. While
        /// btnCancel reads "Cancel", CloseForm stops the search instead of closing the form.
        /// </summary>
        private void StartSearch()
        {
            try
            {
                statusStrip1.Visible = true;
                lblSearchInProgress.Visible = true;
                tpgBar.Maximum = 100;

                if (!bgWorker.IsBusy)
                {
                    vwTempExaminerMaster workerArgument = new vwTempExaminerMaster();
                    dgData.Rows.Clear();
                    bgWorker.RunWorkerAsync(workerArgument);
                    btnSearch.Enabled = false;
                    btnCancel.Text = "Cancel";
                    btnSearch.Text = "Please Wait";
                    // Refresh repaints the button at once, before the handler returns.
                    btnCancel.Refresh();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reads searchName and searchPaperCode, which
        /// btnSearch_Click sets before the worker starts.
        /// </summary>
        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // An empty searchPaperCode selects the name-only overload. btnSearch_Click sets it to
            // "" when chkUsePaperCode is unticked.
            e.Result = string.IsNullOrEmpty(searchPaperCode) ? ClsExaminerMaster.GetTempTableListing(searchName) : ClsExaminerMaster.GetTempTableListing(searchName, searchPaperCode);
            // Cancellation is checked only after the query returns, so a cancelled search still
            // runs to completion and its result is then discarded.
            e.Cancel = bgWorker.CancellationPending;
        }

        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Program.Main installs no WinForms synchronization context, so the worker may finish
            // on another thread.
            if (InvokeRequired)
            {
                BeginInvoke(new System.ComponentModel.RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted), sender, e);
                return;
            }
            // The buttons are reset whatever the outcome, so a failed or cancelled search leaves
            // the form ready for another.
            btnCancel.Text = "Close";
            btnSearch.Text = "Search";
            btnSearch.Enabled = true;
            // RunWorkerCompletedEventArgs.Result throws when Error is set or Cancelled is true, so
            // Result is read only on the last branch. A cancelled run changes nothing but the
            // buttons.
            if (e.Error != null)
                DisplayStatus("Ready (last attempt failed: " + e.Error.Message + ")");
            else if (!e.Cancelled)
            {
                // vwExaminerMaster's columns are in AddGridColumns' order.
                foreach (DataRow row in ((DataTable)e.Result).Rows)
                    dgData.Rows.Add(row.ItemArray);
                // HideColumns runs again after the rows are added, so the new rows follow the same
                // column visibility.
                DisplayStatus("Completed");
                HideColumns();
            }
        }

        /// <summary>
        /// Takes the snapshot that later cancel actions restore. It must run before any edit or
        /// selection replaces the current examiner.
        /// </summary>
        private void LoadFormInit()
        {
            // Only references are stored, so changes made through the current objects also show in
            // the saved ones; only reassigning the current fields leaves the snapshot distinct.
            savedExaminerList = currentExaminerList;
            savedExaminer = currentExaminer;
            savedExaminerTeam = currentExaminerTeam;

            // A team without an acting rank code gives 0.
            actingRankCode = savedExaminerTeam?.ActingRankcode ?? 0;


            // Seeds the grid with the starting examiner. The columns already exist because the
            // Load handler calls AddGridColumns first.
            LoadData(ContextDataProvider.LoadGridSearch(currentExaminer));

        }

        private void chkAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Submit stays usable only while the agreement box is ticked.
            btnSubmit.Enabled = chkAgree.Checked;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// A "Close" caption closes the form. Any other caption stops the running search and
        /// restores the idle captions without closing.
        /// </summary>
        private void CloseForm()
        {

            if (btnCancel.Text == "Close")
                Close();
            else
            {
                //-- I clicked the cancel button, so cancel the refresh button
                if (bgWorker.IsBusy)
                {
                    // CancelAsync only requests a stop; DoWork notices it after its query returns.
                    bgWorker.CancelAsync();
                }

                btnCancel.Text = "Close";
                btnSearch.Text = "Search";
                btnSearch.Enabled = true;
            }

        }

        /// <summary>
        /// The order matters: columns are built before LoadFormInit adds rows by position, and the
        /// profile loads after the snapshot is taken.
        /// </summary>
        private void frmExaminerDetails_Load(object sender, EventArgs e)
        {
            LoadData();
            AddGridColumns();
            LoadFormInit();
            DisableGrid();
            LoadExaminerProfile();
            ResizeThis();
            HideColumns();

            strReallocate = "Re-Allocated";

            // An examiner ID of 0 opens the form in edit mode and prompts for a gate crasher's
            // phone number.
            if (currentExaminer.ExaminerID == 0)
            {
                SetEditDetails();

                frmExaminerSearch phoneSearch = new frmExaminerSearch();
                phoneSearch.label1.Text = "Please enter the Gate Crasher's Telephone Number";

                // The dialog reopens until it returns a non-empty ResultValue or sets isCancelled.
                // For example, pressing OK with nothing entered shows it again.
                while (string.IsNullOrEmpty(phoneSearch.ResultValue) && !phoneSearch.isCancelled)
                {
                    if (phoneSearch.ShowDialog() == DialogResult.OK)
                    {
                        searchPhone = phoneSearch.ResultValue;
                        if (searchPhone.Length > 0)
                        {
                            performSearch(searchPhone);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves the form and closes it. Errors are shown and leave the form open.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // With chkReAllocated ticked, validation and the photo upload are skipped and the
                // details are submitted directly.
                if (!chkReAllocated.Checked)
                {
                    if (ValidateData())
                    {

                        SubmitExaminerDetails();

                        // A photo is stored only when btnBrowsePics_Click has produced both a file
                        // name and an image.
                        if (!string.IsNullOrEmpty(picFileName) && picPhoto.Image != null)
                        {
                            if (currentExaminer != null)
                                AddPhotoImage();
                        }
                        // Sets the shared refresh flag to true before the form closes.
                        ContextDataProvider.refreshListing = true;

                        // A search still running is asked to stop, because the form is about to
                        // close.
                        if (bgWorker.IsBusy)
                        {
                            bgWorker.CancelAsync();

                            btnCancel.Text = "Close";
                            btnSearch.Enabled = true;
                        }

                        this.Close();
                    }
                }
                else
                {
                    SubmitExaminerDetails();
                    ContextDataProvider.refreshListing = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void chkBeenPromoted_CheckedChanged(object sender, EventArgs e)
        {
            // The promotion group box is editable only while chkBeenPromoted is ticked.
            groupBox4.Enabled = chkBeenPromoted.Checked;
        }

        private void dgData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Makes the clicked row the current examiner and loads its team. It then refuses
        /// blacklisted, retired, deceased or dropped examiners, and those from another subject,
        /// with a message.
        /// </summary>
        private void dgData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //-- Backup stopgap in case the cell click fires up before the backgroundworker completes
                if (bgWorker.IsBusy)
                {
                    bgWorker.CancelAsync();
                    btnCancel.Text = "Close";
                    btnSearch.Enabled = true;
                    btnSearch.Text = "Search";
                }

                if (dgData.CurrentRow != null && dgData.Rows.Count > 0)
                {
                    // The earlier selection is kept so that the team rebuild below can fall back
                    // on its values.
                    lastSelectedExaminerTeam = this.currentExaminerTeam;
                    lastSelectedExaminer = this.currentExaminer;

                    // A null ExaminerID cell converts to 0. A null Uniquecode cell throws on
                    // ToString and ends in the catch below.
                    int examinerID = Convert.ToInt32(dgData.CurrentRow.Cells["ExaminerID"].Value);
                    string uniqueC = dgData.CurrentRow.Cells["Uniquecode"].Value.ToString();

                    // The form's PaperCode is passed to the load together with the ID.
                    currentExaminer = ContextDataProvider.LoadExaminer(examinerID, PaperCode, false);
                    currentExaminerTeam = ContextDataProvider.LoadTeam(Convert.ToInt32(currentExaminer.ExaminerID));

                    // The list becomes a one-item sequence holding just the loaded examiner.
                    currentExaminerList = Enumerable.Repeat(currentExaminer, 1);

                    // The flag becomes true only if the team is rebuilt below; otherwise the
                    // loaded team is used as is.
                    searchExaminerSelected = false;

                    tempTeamFinal loadedTeam = currentExaminerTeam;

                    {
                        // loadedTeam is null when LoadTeam finds no team. The fallbacks below cover that
                        // case, so the team is built here then too, with or without a search.
                        if ((isSearchEnabled || loadedTeam == null) && currentExaminer != null)
                        {
                            // With a search active, or no team loaded, a new team is built. It
                            // keeps the Team of the earlier selection and takes the examiner code
                            // typed on the form, not the selected examiner's own code.
                            currentExaminerTeam = new tempTeamFinal();

                            currentExaminerTeam.ExaminerId = currentExaminer.ExaminerID;

                            currentExaminerTeam.Uniquecode = currentExaminer.Uniquecode;
                            currentExaminerTeam.acMvCode = ContextDataProvider.MVCODE;
                            currentExaminerTeam.PaperCode = currentExaminer.PaperCode;

                            currentExaminerTeam.ExaminerCode = txtExaminerCode.Text;

                            currentExaminerTeam.Surname = currentExaminer.Surname;
                            currentExaminerTeam.FirstName = currentExaminer.FirstName;
                            currentExaminerTeam.OtherName = currentExaminer.OtherName;

                            currentExaminerTeam.Team = lastSelectedExaminerTeam?.Team;
                            currentExaminerTeam.NoOfMarking = currentExaminer.NoOfMarking;
                            currentExaminerTeam.StatusId = (long)currentExaminer.StatusId;

                            // Each team field takes the team loaded for the clicked examiner (loadedTeam)
                            // first, then the team that was current before the click, then the
                            // examiner record or a fixed default. RankCode here is set from
                            // loadedTeam.ActingRankcode, not loadedTeam.RankCode.
                            currentExaminerTeam.RankCode = loadedTeam == null ? (lastSelectedExaminerTeam == null ? currentExaminer.RankCode : lastSelectedExaminerTeam.RankCode) : loadedTeam.ActingRankcode;

                            currentExaminerTeam.MVCode = loadedTeam == null ? (lastSelectedExaminerTeam == null ? ContextDataProvider.MVCODE : lastSelectedExaminerTeam.MVCode) : loadedTeam.MVCode;
                            currentExaminerTeam.ActingRankName = loadedTeam == null ? (lastSelectedExaminerTeam == null ? "Assistant Examiner" : lastSelectedExaminerTeam.ActingRankName) : loadedTeam.ActingRankName;
                            currentExaminerTeam.ActingRankcode = loadedTeam == null ? (lastSelectedExaminerTeam == null ? currentExaminer.RankCode : lastSelectedExaminerTeam.ActingRankcode) : loadedTeam.ActingRankcode;

                            currentExaminerTeam.NoOfScripts = loadedTeam == null ? (lastSelectedExaminerTeam == null ? currentExaminer.NoOfScripts : lastSelectedExaminerTeam.NoOfScripts) : Convert.ToInt32(loadedTeam.NoOfScripts);

                            // Unlike the fields around it, this one ignores the earlier team and
                            // falls back straight to zero when loadedTeam is null.
                            currentExaminerTeam.ReallocatedToExaminerId = loadedTeam == null ? 0 : Convert.ToInt32(loadedTeam.ReallocatedToExaminerId);

                            currentExaminerTeam.isReallocated = loadedTeam == null ? (lastSelectedExaminerTeam == null ? currentExaminer.isReallocated : lastSelectedExaminerTeam.isReallocated) : loadedTeam.isReallocated;

                            currentExaminerTeam.Group = loadedTeam == null ? (lastSelectedExaminerTeam == null ? 0 : lastSelectedExaminerTeam.Group) : loadedTeam.Group;

                            searchExaminerSelected = true;

                        }

                        bool isblacklisted = false;
                        bool isretired = false;
                        bool isdeceased = false;
                        bool isdropped = false;
                        // A StatusId of 0 skips the lookup and leaves all four flags false. Any
                        // StatusId above zero must exist in ContextDataProvider.globalStatus for
                        // its name to be read.
                        if (currentExaminerTeam.StatusId > 0)
                        {
                            isblacklisted = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault().StatusName.Contains("Black") ? true : false);
                            isretired = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault().StatusName.Contains("Retire") ? true : false);
                            isdeceased = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault().StatusName.Contains("Deceas") ? true : false);
                            isdropped = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault().StatusName.Contains("Drop") ? true : false);
                        }

                        // The first matching status wins, and each refusal only shows a message.
                        // currentExaminer and currentExaminerTeam already hold the clicked
                        // examiner, but the profile controls are not reloaded.
                        if (isblacklisted)
                        {
                            MessageBox.Show("The Examiner is blacklisted. You cannot gate crash or add a blacklisted examiner",
                                                "::Blacklisted Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            if (isretired)
                            {
                                MessageBox.Show("The Examiner has retired. You cannot gate crash or add a retired examiner",
                                                   "::Retired Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                if (isdeceased)
                                {
                                    MessageBox.Show("The Examiner is deceased. You cannot gate crash or add a deceased examiner",
                                                       "::Deceased Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    if (isdropped)
                                    {
                                        MessageBox.Show("The Examiner has been dropped. You cannot gate crash or add a dropped examiner",
                                                           "::Dropped Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        {

                                            // Only the first three characters are compared, so two
                                            // codes such as "ABC12" and "ABC07" count as the same
                                            // subject. Both codes need at least three characters.
                                            if (currentExaminerTeam.PaperCode.Substring(0, 3) == PaperCode.Substring(0, 3))
                                            {
                                                LoadExaminerProfile();
                                                LoadOtherProfileDetails();
                                                HideColumns();
                                            }
                                            else
                                            {
                                                // If either paper code is missing from Papers,
                                                // FirstOrDefault returns null and .PaperName throws
                                                // before the message can be shown.
                                                string ExaminerPaper = db.Papers.Where(p => p.PaperCode == currentExaminerTeam.PaperCode).FirstOrDefault().PaperName;

                                                string SelectedPaper = db.Papers.Where(p => p.PaperCode == PaperCode).FirstOrDefault().PaperName;
                                                {
                                                    MessageBox.Show(string.Format(
                                                   "The Examiner is an/a {0} Examiner and cannot mark the selected paper ({1})",
                                                   ExaminerPaper, SelectedPaper),
                                                    "::Subject Marking Validation::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                    // A subject mismatch closes the whole form after the
                                                    // message.
                                                    Close();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors whose message mentions ExaminerCode get extra text quoting the current
                // team's code and paper. The OK or Cancel choice is not read.
                if (ex.Message.Contains("ExaminerCode"))
                {
                    MessageBox.Show(string.Format((ex.Message) + "\n\nThe selected Examiner has an Examiner Code {0}, shortlisted for Paper Code {1} and cannot be duplicated. " +
                                                   "\nPlease create a vacancy on the selected Examiner before updating.",
                        currentExaminerTeam.ExaminerCode, currentExaminerTeam.PaperCode),
                        "::Attempting to Duplicate Examiner Code::", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                }
                else
                    MessageBox.Show(ex.Message);
            }

        }

        private void frmExaminerDetails_Resize(object sender, EventArgs e)
        {
            ResizeThis();
        }

        private void btnBrowsePics_Click(object sender, EventArgs e)
        {
            // GetPhotoImageFromUser sets picFileName through its out parameter, and
            // btnSubmit_Click uses that name to decide whether to store a photo.
            picPhoto.Image = COMESClasses.GetPhotoImageFromUser(out this.picFileName);
            picPhoto.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void txtSurname_TextChanged(object sender, EventArgs e)
        {
            // This records which name box was edited last: surname is 1 and other names is 3.
            intSearchID = 1;

        }

        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOthernames_TextChanged(object sender, EventArgs e)
        {
            intSearchID = 3;

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty search box is ignored unless chkReAllocated or chkUsePaperCode is
                // ticked.
                if (string.IsNullOrEmpty(txtSearch.Text.Trim()) && !chkReAllocated.Checked && !chkUsePaperCode.Checked)
                    return;

                // isSearchEnabled makes later grid clicks build a fresh team for the clicked
                // examiner.
                isSearchEnabled = true;
                isLookupEnabled = false;
                searchName = txtSearch.Text.Trim();
                // Index 0 or none falls back to ContextDataProvider.MVCODE; otherwise the chosen
                // venue's MVCode is used.
                searchMvCode = cboUseMarkingVenue.SelectedIndex <= 0 ? ContextDataProvider.MVCODE : (int)((MarkingVenue)cboUseMarkingVenue.SelectedItem).MVCode;
                // DoWork reads this and uses the name-only query when it is empty.
                searchPaperCode = chkUsePaperCode.Checked ? PaperCode : "";
                isMvCodeSelected = chkUseMvCode.Checked;

                // An empty grid may have had its columns cleared by btnNew_Click, so they are
                // rebuilt before rows arrive.
                if (!(dgData.Rows.Count > 0))
                {
                    AddGridColumns();
                }

                StartSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetEditDetails();
        }

        /// <summary>
        /// Toggles gate-crasher entry using btnNew's text. "::-New-::" switches to a blank examiner
        /// and "::-Cancel-::" restores the saved snapshot. Both paths then reload the profile and
        /// reset the grid.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (btnNew.Text.Contains("New"))
            {
                // A saved examiner with no surname is a vacancy. It is edited in place through
                // btnEdit_Click instead of creating a new record.
                if (string.IsNullOrEmpty(savedExaminer.Surname))
                {
                    MessageBox.Show("Just make changes to the vacant examiner and click the Save button", "::Vacant Examiner Detected::",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnEdit_Click(sender, e);
                }
                else
                {
                    if (!chkReAllocated.Checked)
                    {
                        if (DialogResult.Yes == MessageBox.Show(
                                                "Are you sure you want to Add Gate Crasher details?\n",
                                                "::-Confirm gate crasher-::", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                        {
                            lblHeading.Text = "Add Gate Crasher Details";
                            btnNew.Text = "::-Cancel-::";
                            btnEdit.Enabled = false;
                            groupBox1.Enabled = true;
                            groupBox2.Enabled = true;

                            // A blank examiner with ID 0 and status 0 replaces the current one.
                            // With blnNewExaminerState set, ValidateData runs its full checks and
                            // skips the rank check.
                            currentExaminer = new vwTempExaminerMaster();
                            currentExaminer.ExaminerID = 0;
                            currentExaminer.StatusId = 0;

                            currentExaminerTeam = new tempTeamFinal();
                            currentExaminerList = new List<vwTempExaminerMaster>();
                            blnNewExaminerState = true;

                            dgData.Rows.Clear();
                            dgData.Columns.Clear();

                            // Rows and columns were just cleared, so this test always passes; the
                            // columns are rebuilt while the flag stays true.
                            blnColumnCleared = true;

                            if (dgData.Rows.Count == 0 && blnColumnCleared)
                            {
                                dgData.DataSource = null;
                                AddGridColumns();
                            }

                            picPhoto.Image = Properties.Resources.nopix;
                        }
                    }
                    else
                    {
                        // The re-allocation path asks for no confirmation and leaves the columns
                        // cleared, with no placeholder photo.
                        lblHeading.Text = "Add Gate Crasher details";
                        btnNew.Text = "::-Cancel-::";
                        btnEdit.Enabled = false;
                        groupBox1.Enabled = true;
                        groupBox2.Enabled = true;

                        currentExaminer = new vwTempExaminerMaster();
                        currentExaminer.ExaminerID = 0;
                        currentExaminer.StatusId = 0;

                        currentExaminerTeam = new tempTeamFinal();
                        currentExaminerList = new List<vwTempExaminerMaster>();
                        blnNewExaminerState = true;

                        // DataSource is nulled before clearing, since a bound grid's rows and
                        // columns cannot be cleared directly.
                        dgData.DataSource = null;
                        dgData.Rows.Clear();
                        dgData.Columns.Clear();

                        blnColumnCleared = true;
                    }
                }
            }
            else
            {
                // This is the Cancel branch: it leaves new-examiner mode and restores the snapshot
                // taken by LoadFormInit.
                lblHeading.Text = "Update Examiner/Gate Crasher details";
                btnNew.Text = "::-New-::";
                btnEdit.Enabled = true;
                groupBox1.Enabled = false;
                groupBox2.Enabled = false;
                blnNewExaminerState = false;

                // The restore happens before LoadData so that the grid is reloaded from the saved
                // examiner.
                this.currentExaminer = savedExaminer;
                this.currentExaminerTeam = savedExaminerTeam;
                this.currentExaminerList = savedExaminerList;

                if (blnColumnCleared)
                    AddGridColumns();

                LoadData(ContextDataProvider.LoadGridSearch(currentExaminer));

                blnColumnCleared = false;
            }

            LoadExaminerProfile();
            LoadOtherProfileDetails();

            // The flag stays set while the columns are still cleared, so Cancel rebuilds them.
            if (blnColumnCleared && !string.IsNullOrEmpty(txtSurname.Text))
            {
                AddGridColumns();
                blnColumnCleared = false;
            }

            DisableGrid();
            HideColumns();


            // A new, non-reallocated gate crasher is looked up by phone number, and the dialog
            // reopens until a number is entered or the user cancels.
            if (blnNewExaminerState && !chkReAllocated.Checked)
            {
                frmExaminerSearch phoneSearch = new frmExaminerSearch();
                phoneSearch.label1.Text = "Please enter the Gate Crasher's Telephone Number";
                while (string.IsNullOrEmpty(phoneSearch.ResultValue) && !phoneSearch.isCancelled)
                {
                    if (phoneSearch.ShowDialog() == DialogResult.OK)
                    {
                        searchPhone = phoneSearch.ResultValue;

                        if (searchPhone.Length > 0)
                        {
                            performSearch(searchPhone);
                        }
                    }
                }

                // At this point btnNew reads "::-Cancel-::", so calling the handler again takes
                // the Cancel branch and restores the saved examiner.
                if (phoneSearch.isCancelled)
                {
                    this.btnNew_Click(sender, e);
                }
            }
        }
    }
}
