/*
 * Looks up an examiner by telephone number and turns the first matching row that maps without
 * error into the form's current examiner and team records. Team values come from the examiner's
 * saved team when LoadTeam finds one, and otherwise from the team that was selected before the
 * search. The examiner's status and paper are then checked. A blacklisted, retired, deceased or
 * dropped examiner is refused with a message, a paper with the same subject loads the profile, and
 * a different subject asks before moving the examiner. The file also holds the form's Dispose
 * override.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Models;
using AlmeZa.Classes;
using System.Data.SQLite;
using System.Threading;

namespace AlmeZa
{
    public partial class frmExaminerDetails : Form
    {
        /// <summary>
        /// Works through the fields lastSelectedExaminer, lastSelectedExaminerTeam,
        /// currentExaminer, currentExaminerTeam, currentExaminerList, searchExaminerSelected and
        /// rowCount, and returns nothing. An empty phoneNumber runs no query and shows no message.
        /// </summary>
        private void performSearch(string phoneNumber)
        {
            try
            {
                // The previous selection must be saved before anything is overwritten, because the
                // fallbacks further down read lastSelectedExaminerTeam when no saved team exists.
                lastSelectedExaminerTeam = currentExaminerTeam;
                lastSelectedExaminer = currentExaminer;

                // The connection is only constructed and closed here. The query goes through
                // ClsExaminerMaster, and the Close calls on SQLCon below are tied to this object.
                using (SQLiteConnection SQLCon = new SQLiteConnection(SQLiteAccessor.SQLiteConString))
                {
                    try
                    {
                        vwTempExaminerMaster examiner = new vwTempExaminerMaster();
                        SQLiteParameter[] parameters;
                        ClsExaminerMaster objClsExaminerMaster = new ClsExaminerMaster();
                        Cursor.Current = Cursors.WaitCursor;
                        // A null phoneNumber throws here and is reported by the catch at the end
                        // of this inner try.
                        if (phoneNumber.Length > 0)
                        {
                            parameters = new SQLiteParameter[] {
                                                new SQLiteParameter("@PhoneNumber", phoneNumber)
                                                };
                            // A telephone number can match several rows. The loop below keeps only
                            // the first one that maps and checks without error. Disposing the
                            // reader closes its connection.
                            using (SQLiteDataReader reader = objClsExaminerMaster.GetExaminerMasterByTelephone(parameters))
                            //Verify that data was ctually retrieved
                            if (reader.HasRows)
                            {
                                // rowCount limits the loop to one successful row. A row that
                                // succeeds raises it to 2 and ends the loop, while a row that
                                // fails keeps it at 1.
                                rowCount = 1;
                                while ((reader.Read()) && (!(rowCount > 1)))
                                {
                                    try
                                    {
                                        // These direct casts throw if a column holds DBNull or a
                                        // type other than long. Any such throw sends the row to
                                        // the catch below.
                                        examiner.ExaminerID = (long)reader["ExaminerID"];
                                        examiner.Uniquecode = reader["Uniquecode"].ToString();
                                        examiner.Surname = reader["Surname"].ToString();
                                        examiner.FirstName = reader["FirstName"].ToString();
                                        examiner.OtherName = reader["OtherName"].ToString();
                                        examiner.TitleId = Convert.ToInt64(reader["TitleId"].ToString());
                                        examiner.RankCode = Convert.ToInt64(reader["RankCode"].ToString());
                                        // DOB is not read from the row. It is set to the current
                                        // time.
                                        examiner.DOB = DateTime.Now;
                            examiner.ContactState = Convert.ToInt32(reader["ContactState"]);
                                        examiner.ContactAddress = reader["ContactAddress"].ToString(); ;
                                        examiner.Telephone = reader["Telephone"].ToString();
                                        examiner.QualCode = (long)reader["QualCode"];
                                        examiner.JoinExamType = (long)reader["JoinExamType"];
                                        examiner.JoinYear = (long)reader["JoinYear"];
                                        examiner.NoOfMarking = (long)reader["NoOfMarking"];
                                        examiner.MVCode = (long)reader["MVCode"];
                                        examiner.PaperCode = reader["PaperCode"].ToString();
                                        examiner.FirstPromoExamType = (long)reader["FirstPromoExamType"];
                                        examiner.FirstPromoYear = (long)reader["FirstPromoYear"];
                                        examiner.AllocateSW = true;
                                        examiner.MarkedPrevious = false;
                                        examiner.EmailAddress = reader["EmailAddress"].ToString();
                                        examiner.ContactTown = reader["ContactTown"].ToString();
                                        examiner.StatusId = (long)reader["StatusId"];
                                        // Fills StatusName from the form's objStatus list, and
                                        // uses an empty string when no entry has this StatusId.
                                        var status = objStatus.Where(c => c.StatusId == examiner.StatusId).FirstOrDefault();
                                        examiner.StatusName = status == null ? "" : status.StatusName;
                                        Thread.Sleep(100);
                                        // The same examiner instance is reused for every row the
                                        // loop reads. A row that fails partway can leave fields
                                        // from an earlier row in place until the next row
                                        // overwrites them.
                                        currentExaminer = examiner;
                                        // The new record is built from the master row below, and
                                        // the loaded team only supplies fallback-free values
                                        // through loadedTeam. A null loadedTeam means no team
                                        // row was found.
                                        currentExaminerTeam = ContextDataProvider.LoadTeam(Convert.ToInt32(examiner.ExaminerID));
                                        tempTeamFinal loadedTeam = currentExaminerTeam;
                                        // Exposes the found examiner as a one-item sequence for
                                        // code that expects a list.
                                        currentExaminerList = Enumerable.Repeat(currentExaminer, 1);
                                        // searchExaminerSelected turns true only once the new team
                                        // record below has been fully built.
                                        searchExaminerSelected = false;
                                        if (currentExaminer != null)
                                        {
                                            currentExaminerTeam = new tempTeamFinal();
                                            currentExaminerTeam.ExaminerId = examiner.ExaminerID;
                                            currentExaminerTeam.Uniquecode = examiner.Uniquecode;
                                            currentExaminerTeam.acMvCode = ContextDataProvider.MVCODE;
                                            currentExaminerTeam.PaperCode = examiner.PaperCode;
                                            currentExaminerTeam.ExaminerCode = txtExaminerCode.Text;
                                            currentExaminerTeam.Surname = examiner.Surname;
                                            currentExaminerTeam.FirstName = examiner.FirstName;
                                            currentExaminerTeam.OtherName = examiner.OtherName;
                                            // Team is always taken from the previous selection. If
                                            // no team was selected before the search,
                                            // lastSelectedExaminerTeam is null, this line throws,
                                            // and the row goes to the catch.
                                            currentExaminerTeam.Team = lastSelectedExaminerTeam.Team;
                                            currentExaminerTeam.NoOfMarking = examiner.NoOfMarking;
                                            // StatusId.Value throws when the row's status is null.
                                            // In that case this row is dropped and the next one is
                                            // tried.
                                            currentExaminerTeam.StatusId = examiner.StatusId.Value;
                                            // Picks a rank in order: the saved team's acting rank
                                            // code, then the previous team's RankCode, then the
                                            // master RankCode. For example, with no saved team and
                                            // a null previous RankCode, a master RankCode of 4
                                            // gives 4.
                                            currentExaminerTeam.RankCode = (loadedTeam == null) ? (lastSelectedExaminerTeam.RankCode != null) ? lastSelectedExaminerTeam.RankCode : examiner.RankCode : loadedTeam.ActingRankcode;
                                            // This value is provisional. The check that follows
                                            // replaces it with the master MVCode whenever the two
                                            // differ. For example, a saved-team MVCode of 3 and a
                                            // master MVCode of 5 end as 5.
                                            currentExaminerTeam.MVCode = (loadedTeam == null) ? lastSelectedExaminerTeam.MVCode : loadedTeam.MVCode;
                                            if (currentExaminer != null)
                                            {
                                                if (currentExaminerTeam.MVCode != currentExaminer.MVCode)
                                                {
                                                    currentExaminerTeam.MVCode = currentExaminer.MVCode.Value;
                                                }
                                            }
                                            // The literal "Assistant Examiner" is used only when
                                            // there is no saved team and the previous team has no
                                            // acting rank name.
                                            currentExaminerTeam.ActingRankName = (loadedTeam == null) ? (lastSelectedExaminerTeam.ActingRankName != null) ? lastSelectedExaminerTeam.ActingRankName : "Assistant Examiner" : loadedTeam.ActingRankName;
                                            currentExaminerTeam.ActingRankcode = (loadedTeam == null) ? (lastSelectedExaminerTeam.ActingRankName != null) ? lastSelectedExaminerTeam.ActingRankcode : examiner.RankCode : loadedTeam.ActingRankcode;
                                            // Reads NoOfScripts from the saved team, then from the
                                            // previous team, then from the examiner record.
                                            currentExaminerTeam.NoOfScripts = (loadedTeam == null) ? (lastSelectedExaminerTeam.NoOfScripts != null) ? lastSelectedExaminerTeam.NoOfScripts : examiner.NoOfScripts : Convert.ToInt32(loadedTeam.NoOfScripts);
                                            // With no saved team there is no reallocation, so 0 is
                                            // stored as the examiner id.
                                            currentExaminerTeam.ReallocatedToExaminerId = (loadedTeam == null) ? 0 : Convert.ToInt32(loadedTeam.ReallocatedToExaminerId);
                                            currentExaminerTeam.isReallocated = (loadedTeam == null) ? lastSelectedExaminerTeam.isReallocated != null ? lastSelectedExaminerTeam.isReallocated : examiner.isReallocated : loadedTeam.isReallocated;
                                            // Group defaults to 0 when neither the saved team nor
                                            // the previous team supplies one.
                                            currentExaminerTeam.Group = (loadedTeam == null) ? (lastSelectedExaminerTeam.Group != null) ? lastSelectedExaminerTeam.Group : 0 : loadedTeam.Group;
                                            searchExaminerSelected = true;
                                        }

                                        // These flags come from substring matches on the status
                                        // name in globalStatus. A StatusId of 0 or less leaves all
                                        // four false, so the examiner counts as active.
                                        bool isblackListedStatus = false,
                                                retiredStatus = false,
                                                deceaseStatus = false,
                                                dropStatus = false;

                                        if (currentExaminerTeam.StatusId > 0)
                                        {
                                            // Contains is case-sensitive, so "Blacklisted" matches
                                            // and "blacklisted" does not. If globalStatus has no
                                            // entry for the id, FirstOrDefault returns null, this
                                            // line throws, and the row ends in the catch.
                                            isblackListedStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Black");
                                            retiredStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Retire");
                                            deceaseStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Deceas");
                                            dropStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Drop");
                                        }

                                        // Only the first status that matches in this order gives
                                        // its message. The current examiner, team and
                                        // searchExaminerSelected fields keep the refused examiner,
                                        // and nothing else is loaded.
                                        if (isblackListedStatus)
                                        {
                                            if (SQLCon != null) SQLCon.Close();
                                            MessageBox.Show("The Examiner is blacklisted. You cannot gate crash or add a blacklisted examiner", "::Blacklisted Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        if (retiredStatus)
                                        {
                                            if (SQLCon != null) SQLCon.Close();
                                            MessageBox.Show("The Examiner has retired. You cannot gate crash or add a retired examiner", "::Retired Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        if (deceaseStatus)
                                        {
                                            if (SQLCon != null) SQLCon.Close();
                                            MessageBox.Show("The Examiner is deceased. You cannot gate crash or add a deceased examiner", "::Deceased Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        if (dropStatus)
                                        {
                                            if (SQLCon != null) SQLCon.Close();
                                            MessageBox.Show("The Examiner has been dropped. You cannot gate crash or add a dropped examiner", "::Dropped Examiner Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else
                                        {
                                            //Confirm if the selected examiner can mark the selected subject. 
                                            if (currentExaminerTeam.PaperCode.Substring(0, 3) == PaperCode.Substring(0, 3))
                                            {
                                                //Update Examiner to Selected MV
                                                currentExaminerTeam.MVCode = ContextDataProvider.MVCODE;
                                                // Reached when the first three characters of both
                                                // paper codes match. For example, "ABC123" and
                                                // "ABC456" match on "ABC". The team is assigned to
                                                // the form's venue before the profile is loaded.
                                                LoadExaminerProfile();
                                                LoadOtherProfileDetails();
                                                HideColumns();
                                            }
                                            else
                                            {
                                                //Close Connection
                                                if (SQLCon != null) SQLCon.Close();
                                                // If either paper code is missing from Papers,
                                                // reading PaperName on the next lines throws; the
                                                // error is shown and the next row is tried.
                                                var examinerPaper = db.Papers.Where(p => p.PaperCode == currentExaminerTeam.PaperCode).FirstOrDefault();
                                                // PaperCode on its own is the form's selected paper.
                                                // The examiner's paper comes from
                                                // currentExaminerTeam.
                                                var selectedPaper = db.Papers.Where(p => p.PaperCode == PaperCode).FirstOrDefault();
                                                var examinerPaperName = examinerPaper.PaperName;
                                                var selectedPaperName = selectedPaper.PaperName;
                                                string err = "The Examiner is an/a {0} Examiner and should not mark the selected paper ({1}).\n\nDo you want to move the Examiner to {2}.\n\nEnsure that Examiners' Records is notified of this movement.";
                                                string finalErr = string.Format(err, examinerPaperName, selectedPaperName, selectedPaperName);
                                                // The venue wording is used only when the examiner
                                                // has a positive MVCode that differs from the form's
                                                // venue and GetmarkingVenue finds that venue.
                                                // Otherwise the plain message is kept and the team's
                                                // MVCode stays unchanged.
                                                if (currentExaminerTeam.MVCode > 0 && currentExaminerTeam.MVCode != ContextDataProvider.MVCODE)
                                                {
                                                    var mv = ContextDataProvider.GetmarkingVenue(currentExaminerTeam.MVCode);
                                                    if (mv != null)
                                                    {
                                                        // The team moves to the form's venue before the user
                                                        // answers. Answering No closes the form with the
                                                        // moved value left in the field.
                                                        currentExaminerTeam.MVCode = ContextDataProvider.MVCODE;
                                                        string venueName = mv.MVName;
                                                        string err1 = "The Examiner is an/a invited {0} Examiner at {1} Marking Venue and should not mark the selected paper ({2}).\n\nDo you want to move the Examiner to {3}.\n\nEnsure that Examiners' Records is notified of this movement.";
                                                        // err1 takes four arguments, and the selected paper
                                                        // name fills both the third and the fourth.
                                                        finalErr = string.Format(err1, examinerPaperName, venueName, selectedPaperName, selectedPaperName);
                                                    }
                                                }
                                                //Ask for confirmation
                                                if (MessageBox.Show(finalErr, "::Subject Marking Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                                {
                                                    // Answering Yes loads the profile for the examiner
                                                    // as built above, paper code included.
                                                    LoadExaminerProfile();
                                                    LoadOtherProfileDetails();
                                                    HideColumns();
                                                }
                                                else
                                                {
                                                    //Close Modal Form
                                                    this.Close();
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Taking one off here cancels the increment below, so a
                                        // failed row leaves rowCount at 1 and the loop reads the
                                        // next row. Mapping errors, a missing status or paper
                                        // lookup, and too-short paper codes all land here and are
                                        // shown.
                                        rowCount = rowCount - 1;
                                        // The message shows only the exception text. The loop then
                                        // goes on to read the next row if there is one.
                                        MessageBox.Show("Error: " + ex.Message);
                                    }
                                    // Runs after both success and failure. For example, with two
                                    // matching rows where the first throws, rowCount goes 1, 0, 1,
                                    // the second row is read, and its success makes 2, which ends
                                    // the loop.
                                    rowCount += 1;
                                }
                                // Reached after the loop ends, whether a row succeeded or every
                                // row failed. When every row failed, the messages from the catch
                                // are the only feedback.
                                if (SQLCon != null) SQLCon.Close();
                            }
                            else
                            {
                                //Issue Modal error
                                MessageBox.Show("The Examiner detail was NOT found in our database.\n\nPlease enter correct and complete details for the Gate Crasher.\nNote that All Names should be entered in full", "::No Record Found::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        Cursor.Current = Cursors.WaitCursor;
                    }
                    catch (Exception ex)
                    {
                        // Catches failures from the telephone query or from HasRows, which are
                        // outside the per-row catch.
                        MessageBox.Show("Error: " + ex.Message);
                        if (SQLCon != null) SQLCon.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches anything thrown outside the inner block, such as while saving the
                // previous selection or constructing the connection.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the standard Windows Forms pattern. When disposing is true, the designer's
        /// components container is released first, then the base Form disposes itself and its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the form has no designer components, so the check avoids
            // calling Dispose on null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether disposing is true or false, so the Form's own cleanup is
            // never skipped.
            base.Dispose(disposing);
        }
    }
}
