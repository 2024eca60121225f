/*
 * Loads examiner search results into the grid, fills the profile controls from the selected
 * examiner, and writes the edited profile back through ClsExaminerMaster.AddExaminerRepository.
 * Query results arrive on the asynchronous reader callback, which is marshalled to the UI thread
 * and passed to FillGrid; FillGridTable binds a table that is already loaded. The profile loaders
 * read the shared fields currentExaminer, currentExaminerTeam and savedExaminerTeam and map stored
 * codes to combo box positions; SubmitExaminerDetails reads those same controls and fields back.
 * HideColumns uses fixed column indexes, so it depends on the column order set in AddGridColumns.
 */
using AlmeZa.Classes;
using AlmeZa.Models;
using AlmeZa.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AlmeZa
{
    public partial class frmExaminerDetails : Form
    {
        #region Internal Objects

        /// <summary>
        /// Runs on the UI thread through HandleCallback. The reader is always closed in the finally
        /// block, whether loading succeeds or not, so callers must not reuse it afterwards.
        /// </summary>
        private void FillGrid(SqlDataReader reader)
        {
            try
            {
                List<vwTempExaminerMaster> listExaminer = new List<vwTempExaminerMaster>();

                // Load the SqlDataReader into a DataTable.
                DataTable tableData = new DataTable();
                // DataTable.Load reads the whole result set, leaving the reader at its end; rows
                // are then read from the table, not from the reader.
                tableData.Load(reader);

                if (tableData.Rows.Count > 0)
                {
                    foreach (DataRow dr in tableData.Rows)
                    {
                        // Each row maps to one view object by column name; Field<int> on a column
                        // holding DBNull throws, so a null in any non-nullable column ends the
                        // load in the catch block.
                        vwTempExaminerMaster ex = new vwTempExaminerMaster
                        {
                            ExaminerID = dr.Field<int>("ExaminerID"),
                            Uniquecode = dr.Field<string>("Uniquecode"),
                            Surname = dr.Field<string>("Surname"),
                            FirstName = dr.Field<string>("FirstName"),
                            OtherName = dr.Field<string>("OtherName"),
                            TitleId = dr.Field<int>("TitleId"),
                            RankCode = dr.Field<int>("RankCode"),
                            DOB = dr.Field<DateTime?>("DOB"),
                            ContactState = dr.Field<int>("ContactState"),
                            ContactAddress = dr.Field<string>("ContactAddress"),
                            Telephone = dr.Field<string>("Telephone"),
                            QualCode = dr.Field<int>("QualCode"),
                            JoinExamType = dr.Field<int>("JoinExamType"),
                            JoinYear = dr.Field<int>("JoinYear"),
                            NoOfMarking = dr.Field<int>("NoOfMarking"),
                            MVCode = dr.Field<int>("MVCode"),
                            PaperCode = dr.Field<string>("PaperCode"),
                            FirstPromoExamType = dr.Field<int>("FirstPromoExamType"),
                            FirstPromoYear = dr.Field<int>("FirstPromoYear"),
                            AllocateSW = dr.Field<bool>("AllocateSW"),
                            MarkedPrevious = dr.Field<bool>("MarkedPrevious"),
                            EmailAddress = dr.Field<string>("EmailAddress"),
                            ContactTown = dr.Field<string>("ContactTown"),
                            StatusId = dr.Field<int>("StatusId"),
                            StatusName = dr.Field<string>("StatusName")
                        };


                        listExaminer.Add(ex);
                    }

                    dgData.DataSource = listExaminer;
                }

                #region Testing Purposes

                // Assign the DataTable as the DataGrid.DataSource.

                dgData.DataSource = tableData;

                
                #endregion Testing Purposes
                // Reached only when binding did not throw; a failure instead leaves a "Ready"
                // status that carries the exception message.
                DisplayStatus("Completed");
            }
            catch (Exception ex)
            {
                DisplayStatus("Ready (last attempt failed: " + ex.Message + ")");
            }
            finally
            {
                // Closing here releases the connection-bound reader even when Load or binding
                // throws.
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// An empty table sets DataSource to null, so the grid is cleared rather than left showing
        /// earlier results. A null table throws on Rows and is reported through the status text.
        /// </summary>
        private void FillGridTable(DataTable table)
        {
            try
            {

                if (table.Rows.Count > 0)
                {
                    dgData.DataSource = table;
        
                }
                else
                    dgData.DataSource = null;
             

                DisplayStatus("Completed");
            }
            catch (Exception ex)
            {
                DisplayStatus("Ready (last attempt failed: " + ex.Message + ")");
            }
            finally
            {

            }
        }
        #endregion
        /// <summary>
        /// Completion callback for the asynchronous command; AsyncState must be the SqlCommand that
        /// began the query, or the cast fails and the error path runs.
        /// </summary>
        private void HandleCallback(IAsyncResult result)
        {
            try
            {
                SqlCommand command = (SqlCommand)result.AsyncState;
                // EndExecuteReader rethrows any error from the query itself, so SQL failures
                // surface in the catch block below.
                SqlDataReader reader = command.EndExecuteReader(result);

                // Because you are updating a Windows Form control (DataGrid), you
                // need to use the Invoke method:

                FillGridDelegate fgd = new FillGridDelegate(FillGrid);
                // Invoke is synchronous, so FillGrid has finished and closed the reader before the
                // finally block runs.
                this.Invoke(fgd, new object[] { reader });
            }
            catch (Exception ex)
            {
                // Status text is also a control, so the error message is marshalled to the UI
                // thread the same way.
                this.Invoke(
                    new DisplayStatusDelegate(DisplayStatus),
                    new object[] { "Error: " + ex.Message });
            }
            finally
            {
                // Cleared on both success and failure, so a failed query does not block the next
                // search.
                isExecuting = false;
            }
        }


        /// <summary>
        /// Copies the selected examiner into the profile controls, or blanks them when no examiner
        /// is loaded, then sets up the examiner code entry. Any exception, including from the
        /// passport lookup, is shown in a message box and leaves the remaining controls unchanged.
        /// </summary>
        private void LoadExaminerProfile()
        {
            try
            {
                if (currentExaminerList.Any())
                {
                    //load examiner properties
                    txtSurname.Text = currentExaminer.Surname;
                    txtFirstName.Text = currentExaminer.FirstName;
                    txtOthernames.Text = currentExaminer.OtherName;
                    txtPhone.Text = currentExaminer.Telephone;
                    txtAddress.Text = currentExaminer.ContactAddress;
                    txtTown.Text = currentExaminer.ContactTown;
                    txtEmail.Text = currentExaminer.EmailAddress;
                    // The examiner code comes from the saved team record, not from the examiner,
                    // so a new examiner with no saved team gets an empty code.
                    txtExaminerCode.Text = savedExaminerTeam != null ? savedExaminerTeam.ExaminerCode : "";
                    nudNoOfMarking.Value = Convert.ToInt32(currentExaminer.NoOfMarking.ToString());
                    // With no saved team, or no script count on it, the value falls back to 0.
                    nudNumberOfScripts.Value = savedExaminerTeam?.NoOfScripts == null ? 0 : Convert.ToInt32(savedExaminerTeam.NoOfScripts.ToString());

                    // A missing date of birth shows today's date, so saving without editing would
                    // store today.
                    if (!currentExaminer.DOB.HasValue)
                        dtpDOB.Value = DateTime.Now;
                    else
                        dtpDOB.Value = (DateTime)currentExaminer.DOB;

                    if (currentExaminer != null)
                        GetPassport();

                    // Only examiners with a positive id have a stored course of study to look up;
                    // new examiners (id 0) get an empty box.
                    txtCourseOfStudy.Text = currentExaminer.ExaminerID > 0 ? ContextDataProvider.GetCourseOfStudy((int)currentExaminer.ExaminerID) : "";
                    // The combo's index is the list position plus one; for example, a CourseID at
                    // position 2 in lstCourses selects index 3, and an id missing from the list
                    // gives IndexOf -1 and so index 0.
                    cboCourseOfStudy.SelectedIndex = currentExaminer.CourseID > 0 ? lstCourses.IndexOf(currentExaminer.CourseID.ToString()) + 1 : 0;
                    }
                else
                {                   
                    //clean examiner properties
                    txtAddress.Text = txtEmail.Text = txtCourseOfStudy.Text = txtPhone.Text = txtSurname.Text = txtFirstName.Text = txtOthernames.Text = "";
                    // The number of scripts and the date are not reset here, so they keep their
                    // earlier values.
                    nudNoOfMarking.Value = 0;
                    // The saved team code is still applied so the examiner code check below sees
                    // the same value in both branches.
                    txtExaminerCode.Text = savedExaminerTeam != null ? savedExaminerTeam.ExaminerCode : "";
                }

                //check validity of workcode
                if (string.IsNullOrEmpty(txtExaminerCode.Text.Trim()))
                {
                    //if not valid, display default value
                    txtExaminerCode.Visible = false;
                    // With no stored code, the code is built from three boxes: the paper code and
                    // separator are shown read-only and only the prefix is editable.
                    txtExaminerCodePrefix.Enabled = txtPaperCode.Visible = txtSeparator.Visible = txtExaminerCodePrefix.Visible = true;
                    txtPaperCode.Enabled = txtSeparator.Enabled = false;
                    // Takes the first four characters of the paper code; a PaperCode shorter than
                    // four characters makes Substring throw, which the catch block reports.
                    txtPaperCode.Text = PaperCode.Substring(0, 4);
                }
                else
                {
                    // A stored code is shown as a single box and the three-part editor is hidden.
                    txtExaminerCodePrefix.Visible = txtPaperCode.Visible = txtSeparator.Visible = false;
                    txtExaminerCode.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Sets the remaining lookups and counters from currentExaminer using the same
        /// list-position-plus-one mapping, where a code of 0 or less selects index 0.
        /// </summary>
        private void LoadOtherProfileDetails()
        {
            try
            {
                cboTitle.SelectedIndex = currentExaminer.TitleId > 0 ? lstTitle.IndexOf(currentExaminer.TitleId.ToString()) + 1 : 0;
                cboState.SelectedIndex = currentExaminer.ContactState > 0 ? lstState.IndexOf(currentExaminer.ContactState.ToString()) + 1 : 0;
                cboQualification.SelectedIndex = currentExaminer.QualCode > 0 ? lstQual.IndexOf(currentExaminer.QualCode.ToString()) + 1 : 0;
                cboRank.SelectedIndex = currentExaminer.RankCode > 0 ? lstRank.IndexOf(currentExaminer.RankCode.ToString()) + 1 : 0;
                cboJoinExam.SelectedIndex = currentExaminer.JoinExamType > 0 ? lstJoinExam.IndexOf(currentExaminer.JoinExamType.ToString()) + 1 : 0;
                // The first promotion exam type uses the same list as the join exam type, so both
                // combos share one ordering.
                cboFirstPromExamType.SelectedIndex = currentExaminer.FirstPromoExamType > 0 ? lstJoinExam.IndexOf(currentExaminer.FirstPromoExamType.ToString()) + 1 : 0;
                cboMarkingVenue.SelectedIndex = currentExaminer.MVCode > 0 ? lstMv.IndexOf(currentExaminer.MVCode.ToString()) + 1 : 0;
                cboMarkingPaper.SelectedIndex = !string.IsNullOrEmpty(currentExaminer.PaperCode) ? lstPaper.IndexOf(currentExaminer.PaperCode) + 1 : 0;
                cboMarkingPaper.SelectedIndex = !string.IsNullOrEmpty(currentExaminer.PaperCode) ? lstPaper.IndexOf(currentExaminer.PaperCode) + 1 : 0;
                cboStatus.SelectedIndex = currentExaminer.StatusId > 0 ? lstStatus.IndexOf(currentExaminer.StatusId.ToString()) + 1 : 0;

                // Year combos are searched in their own items with no offset; a year that is not
                // listed gives -1, which clears the selection.
                cboJoinExamYear.SelectedIndex = currentExaminer.JoinYear > 0 ? cboJoinExamYear.Items.IndexOf(currentExaminer.JoinYear.ToString()) : 0;
                cboFirstPromYear.SelectedIndex = currentExaminer.FirstPromoYear > 0 ? cboFirstPromYear.Items.IndexOf(currentExaminer.FirstPromoYear.ToString()) : 0;
                nudNumberOfScripts.Value = currentExaminer.NoOfScripts.HasValue ? Convert.ToInt32(currentExaminer.NoOfScripts) : 0;
                txtCourseOfStudy.Text = currentExaminer.MVCode > 0 ? ContextDataProvider.GetCourseOfStudy((int)currentExaminer.ExaminerID) : "";
                cboCourseOfStudy.SelectedIndex = currentExaminer.CourseID > 0 ? lstCourses.IndexOf(currentExaminer.CourseID.ToString()) + 1 : 0;
               
                // Group priority is the saved team's group, then the current team's group, then 0;
                // a team whose Group is null contributes 0.
                currentExaminerGroup =  savedExaminerTeam == null ? currentExaminerTeam == null ? 0 : (int)currentExaminerTeam.Group.GetValueOrDefault() : (int)savedExaminerTeam.Group.GetValueOrDefault();
                


                GetPassport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }



        }

        /// <summary>
        /// Marks only the columns that exist now as read-only; columns added later are not
        /// affected.
        /// </summary>
        private void DisableGrid()
        {
            foreach (DataGridViewColumn column in dgData.Columns)
                column.ReadOnly = true;
        }

        /// <summary>
        /// Indexes up to 26 are used, so the grid needs the 27-column layout from AddGridColumns;
        /// with that layout the visible columns are the first five plus address, telephone, number
        /// of markings, status name and course name.
        /// </summary>
        private void HideColumns()
        {
            if (dgData.ColumnCount > 20)
            {
                // Hides columns 5 to 26 except the four named in the condition; column 14 is shown
                // again below, after the loop.
                for (int i = 5; i < 27; i++)
                {
                    if (i != 9 && i != 10 && i != 24 && i != 26)  //col 9 is the address and col 10 is the telephone numbers
                        dgData.Columns[i].Visible = false;
                }

                dgData.Columns[2].Width = dgData.Columns[3].Width = dgData.Columns[4].Width = 100;
                dgData.Columns[9].Width = 300;
                dgData.Columns[10].Width = 60;
                dgData.Columns[14].Visible = true;

                // The status strip and search label are hidden only when the grid has its full
                // column set, so they act as an end-of-search signal.
                statusStrip1.Visible = false;
                lblSearchInProgress.Visible = false;
            }


        }

        /// <summary>
        /// Centres the four fixed-width group boxes horizontally; for example, a form 1000 wide and
        /// a box 600 wide give Left = 500 - 300 = 200.
        /// </summary>
        private void ResizeThis()
        {
            groupBox1.Left = (this.Width / 2) - (groupBox1.Width / 2);
            groupBox2.Left = (this.Width / 2) - (groupBox2.Width / 2);
            groupBox3.Left = (this.Width / 2) - (groupBox3.Width / 2);
            groupBox5.Left = (this.Width / 2) - (groupBox5.Width / 2);

            groupBox6.Left = 5;
            groupBox6.Width = this.Width - 20;
            groupBox8.Width = this.Width - 20;

            // groupBox6 takes the height left after the other boxes, the status strip and a
            // 30-pixel margin; if these add up to more than the form height, the result is
            // negative.
            groupBox6.Height = this.Height - (groupBox1.Height + groupBox2.Height + groupBox3.Height + groupBox5.Height + groupBox8.Height + statusStrip1.Height + 30);

            // Places the label 30 pixels to the left of groupBox1, so it must run after groupBox1
            // has been centred.
            lblEditDetail.Left = groupBox1.Left - (lblEditDetail.Width + 30);

        }
      
        private void AssignFieldEntries(TempExaminerMaster ex)
        {
        }

        /// <summary>
        /// Column order here defines the indexes that HideColumns uses; reordering names means
        /// updating those indexes too.
        /// </summary>
        private void AddGridColumns()
        {
            dgData.ColumnCount = 27;

            dgData.Columns[0].Name = "ExaminerID";
            dgData.Columns[1].Name = "Uniquecode";
            dgData.Columns[2].Name = "Surname";
            dgData.Columns[3].Name = "FirstName";
            dgData.Columns[4].Name = "OtherName";
            dgData.Columns[5].Name = "TitleId";
            dgData.Columns[6].Name = "RankCode";
            dgData.Columns[7].Name = "DOB";
            dgData.Columns[8].Name = "ContactState";
            dgData.Columns[9].Name = "ContactAddress";
            dgData.Columns[10].Name = "Telephone";
            dgData.Columns[11].Name = "QualCode";
            dgData.Columns[12].Name = "JoinExamType";
            dgData.Columns[13].Name = "JoinYear";
            dgData.Columns[14].Name = "NoOfMarking";
            dgData.Columns[15].Name = "MVCode";
            dgData.Columns[16].Name = "PaperCode";
            dgData.Columns[17].Name = "FirstPromoExamType";
            dgData.Columns[18].Name = "FirstPromoYear";
            dgData.Columns[19].Name = "AllocateSW";
            dgData.Columns[20].Name = "MarkedPrevious";
            dgData.Columns[21].Name = "EmailAddress";
            dgData.Columns[22].Name = "ContactTown";
            dgData.Columns[23].Name = "StatusId";
            dgData.Columns[24].Name = "StatusName";
            dgData.Columns[25].Name = "CourseID";
            dgData.Columns[26].Name = "CourseName";


            dgData.ColumnHeadersHeight = 25;
            dgData.AutoResizeColumns();
        }


        /// <summary>
        /// Builds a tempExaminer from the form and the current examiner and team records, then
        /// saves it through AddExaminerRepository. Because that call comes last, an exception at
        /// any earlier step means nothing is saved.
        /// </summary>
        private void SubmitExaminerDetails()
        {
            try
            {
                //for non duplicate examiners recalculate uniquecode again
                bool hasWorkcodeChanged = false, isReallocated = false;

                // When re-allocated is ticked, the personal fields below are replaced with
                // placeholders instead of being read from the form.
                if (chkReAllocated.Checked)
                    isReallocated = true;

                tempExaminer ex = new tempExaminer();

                Random rand = new Random();

                IEnumerable<TempExaminerMaster> activeExaminersMV = ClsExaminerMaster.TotalExaminersInMV(ContextDataProvider.MVCODE);
                // DefaultIfEmpty makes an examination venue with no examiners give a maximum of 0,
                // so maxExaminerId is 1.
                long maxExaminerId = activeExaminersMV.Select(c => c.ExaminerID).DefaultIfEmpty().Max() + 1;
                // Random.Next excludes its upper bound; for example, ExaminerID 120, maxExaminerId
                // 301 and MVCODE 5 give a number from 120 to 425. This number becomes part of any
                // newly built unique code.
                long examinerId = rand.Next((int)currentExaminer.ExaminerID, (int)(currentExaminer.ExaminerID + maxExaminerId) + ContextDataProvider.MVCODE);

                // Three paths: a new examiner chosen from search results, a brand new examiner, or
                // an edit of an existing examiner.
                if (blnNewExaminerState)
                {
                    if (searchExaminerSelected)//for duplicate
                    {
                        ex.ExaminerID = (int)currentExaminer.ExaminerID;

                        // A new code "GC" + paper code + random number + MVCODE is built when the
                        // team has no unique code or the examiner has none; otherwise the
                        // examiner's existing code is kept.
                        ex.Uniquecode = string.IsNullOrEmpty(currentExaminerTeam.Uniquecode) || currentExaminerTeam.Uniquecode == "" ? "GC" + PaperCode + examinerId.ToString() + ContextDataProvider.MVCODE : currentExaminer.Uniquecode == null ? "GC" + PaperCode + examinerId.ToString() + ContextDataProvider.MVCODE : currentExaminer.Uniquecode;
                        // A team status of 0 is replaced with the first status whose name starts
                        // with "Gate"; First throws if no such status exists.
                        ex.StatusId = (int?)(currentExaminerTeam.StatusId == 0 ? db.Status.Where(c => c.StatusName.StartsWith("Gate")).First().StatusId : currentExaminerTeam.StatusId);

                        // Resetting the flag means a later submit without a new search takes the
                        // brand new examiner path.
                        searchExaminerSelected = false;
                    }
                    else
                    {
                        // Id 0 marks a record with no examiner id yet.
                        ex.ExaminerID = 0;
                        ex.Uniquecode = "GC" + PaperCode + examinerId.ToString() + ContextDataProvider.MVCODE;
                        // A status of 0 or less in the combo falls back to the first entry from
                        // GetStatusList(true).
                        ex.StatusId = (int?)(((Status)cboStatus.SelectedItem).StatusId <= 0 ? ClsExaminerMaster.GetStatusList(true).First().StatusId : ((Status)cboStatus.SelectedItem).StatusId);
                    }
                    ex.Group = currentExaminerGroup;
                }
                else
                {
                    ex.ExaminerID = (int)currentExaminer.ExaminerID;
                    ex.Uniquecode = string.IsNullOrEmpty(currentExaminerTeam.Uniquecode) || currentExaminerTeam.Uniquecode == "" ? "GC" + PaperCode + examinerId.ToString() + ContextDataProvider.MVCODE : currentExaminer.Uniquecode == null ? "GC" + PaperCode + examinerId.ToString() + ContextDataProvider.MVCODE : currentExaminer.Uniquecode;

                    ex.StatusId = (int?)(currentExaminerTeam.StatusId == 0 ? db.Status.Where(c => c.StatusName.StartsWith("Gate")).First().StatusId : currentExaminerTeam.StatusId);

                    ex.Group = currentExaminerTeam.Group == null ? 0 : (int)currentExaminerTeam.Group;
                }

                strReallocate = "ReAllocated";
                // Commas are removed from the surname only; every name is sentence-cased after
                // trimming.
                ex.Surname = isReallocated ? strReallocate : COMESClasses.SentenceCase(txtSurname.Text.Trim()).Replace(",", "");
                ex.FirstName = isReallocated ? " " : COMESClasses.SentenceCase(txtFirstName.Text.Trim());
                ex.OtherName = isReallocated ? " " : COMESClasses.SentenceCase(txtOthernames.Text.Trim());
                ex.TitleId = isReallocated ? 0 : (cboTitle.SelectedIndex <= 0 ? 0 : (int?)((Title)cboTitle.SelectedItem).TitleID);
           
                // When a rank is chosen or the team has an acting rank name, an acting rank code
                // takes priority over the combo; with neither, the first rank whose name starts
                // with "Assis" is used.
                ex.RankCode = (int?)(((Rank)cboRank.SelectedItem).RankCode > 0 || currentExaminerTeam.ActingRankName != null ? currentExaminerTeam.ActingRankcode.HasValue ? (int)currentExaminerTeam.ActingRankcode.Value : (int)((Rank)cboRank.SelectedItem).RankCode : (int)db.Ranks.Where(c => c.RankName.StartsWith("Assis")).First().RankCode);

                ex.ContactState = (cboState.SelectedIndex <= 0 ? 0 : (int?)((State)cboState.SelectedItem).Statecode);
                ex.ContactAddress = isReallocated ? " ".ToUpper() : txtAddress.Text.Trim().ToUpper();
                ex.Telephone = isReallocated ? " " : txtPhone.Text.Trim();
                ex.QualCode = (cboQualification.SelectedIndex <= 0 ? 0 : (int?)((Qualification)cboQualification.SelectedItem).QualCode);
                // With a status of 0 or less, the join exam type and year below come from the
                // current context; otherwise the examiner's stored values are kept, and .Value
                // throws if they are null.
                ex.JoinExamType = (int?)(((Status)cboStatus.SelectedItem).StatusId <= 0 ? ContextDataProvider.EXAMTYPEID : (int)currentExaminer.JoinExamType.Value);
                ex.JoinYear = (int?)(((Status)cboStatus.SelectedItem).StatusId <= 0 ? ContextDataProvider.MARKINGYEAR : (int)currentExaminer.JoinYear.Value);
                ex.MVCode = ContextDataProvider.MVCODE;
                // A status of 0 or less gives 0 markings; otherwise the count comes from the
                // examiner when the team has no unique code, and from the team when it has one.
                ex.NoOfMarking = (int?)(((Status)cboStatus.SelectedItem).StatusId <= 0 ? 0 : string.IsNullOrEmpty(currentExaminerTeam.Uniquecode) || currentExaminerTeam.Uniquecode == "" ? (int)currentExaminer.NoOfMarking : (int)currentExaminerTeam.NoOfMarking);
                ex.NoOfScripts = (int)nudNumberOfScripts.Value;
                ex.PaperCode = PaperCode;
                ex.EmailAddress = isReallocated ? " " : txtEmail.Text.Trim();
                ex.ContactTown = isReallocated ? " " : txtTown.Text.Trim();
                // A typed code is used as it is; otherwise the code is put together from the paper
                // code, separator and prefix boxes.
                ex.ExaminerCode = !string.IsNullOrEmpty(txtExaminerCode.Text) ? txtExaminerCode.Text.Trim() : txtPaperCode.Text + txtSeparator.Text + txtExaminerCodePrefix.Text.Trim();
                // True exactly when the code was put together from the three-part editor, which
                // tells the repository the code is new.
                hasWorkcodeChanged = string.IsNullOrEmpty(txtExaminerCode.Text);
                // cboTeam and cboCourseOfStudy must have a selected item; a null selection throws
                // on the cast result and nothing is saved.
                ex.iTeam = ((vwAvailableTeam)cboTeam.SelectedItem).Team;
                ex.CourseID = (int)((Cours)cboCourseOfStudy.SelectedItem).ID;

                ex.ReallocatedToExaminerId = Convert.ToInt32(currentExaminer.ReallocatedToExaminerId);
                ex.isReallocated = currentExaminer.isReallocated;
                ex.HasExtraAllocation = chkHasExtraAllocation.Checked ? true : false;
                ClsExaminerMaster.AddExaminerRepository(ex, hasWorkcodeChanged);

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Found: " + ex.Message);
                MessageBox.Show("Error Found: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the image file named by picFileName and stores its bytes under the "PhotoImage"
        /// property for the current examiner. The record is found by examiner id, unique code and
        /// paper code.
        /// </summary>
        private void AddPhotoImage()
        {
            string Property = "PhotoImage";

            byte[] imageData = COMESClasses.ReadImageFromFile(picFileName);
            
            tempTeamFinal currentTeam = new tempTeamFinal
            {
                ExaminerId = currentExaminer.ExaminerID,
                Uniquecode = currentExaminer.Uniquecode,
                PaperCode = currentExaminer.PaperCode             
            };

            clsBiometricRecord biometricRecord = new clsBiometricRecord();
            biometricRecord.SaveImage(currentTeam, Property, imageData);
         }

        /// <summary>
        /// Shows the examiner's front image looked up by unique code, falling back to the "nopix"
        /// resource when no record or image exists or the lookup throws.
        /// </summary>
        private void GetPassport()
        {
            try
            {
                clsBiometricRecord biometricRecord = new clsBiometricRecord();

                vwExaminerBiometricTemplate biometric = biometricRecord.GetExaminerBiometric(currentExaminer.Uniquecode);

                // When no biometric record is found, the "nopix" placeholder is shown.
                if (biometric != null)
                {
                    if (biometric.FrontImg != null)
                    {
                        // The stored bytes become an Image first and are then converted to a
                        // Bitmap for the picture box.
                        Bitmap bmap = Utility.BitmapImage2Bitmap(Utility.ByteToImage(biometric.FrontImg));
                        picPhoto.Image = bmap;
                    }
                    else
                        picPhoto.Image = AlmeZa.Properties.Resources.nopix;
                }
                else
                    picPhoto.Image = AlmeZa.Properties.Resources.nopix;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error Found: " + ex.Message);
                MessageBox.Show("Error Found: " + ex.Message);
                // The placeholder is set after the message so the picture box never keeps the
                // previous examiner's photo after an error.
                picPhoto.Image = AlmeZa.Properties.Resources.nopix;
            }

        }
    }
}
