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
        private void performSearch(string phoneNumber)
        {
            try
            {
                // The team and examiner from before this search are copied first. The copies are
                // the fallback values below when LoadTeam returns null. The Team value is always
                // taken from them.
                currentExaminerTeam3 = currentExaminerTeam;
                currentExaminer3 = currentExaminer;

                using (SQLiteConnection SQLCon = new SQLiteConnection(SQLiteAccessor.SQLiteConString))
                {
                    try
                    {
                        vwTempExaminerMaster Obj = new vwTempExaminerMaster();
                        SQLiteParameter[] parameters;
                        ClsExaminerMaster objClsExaminerMaster = new ClsExaminerMaster();
                        Cursor.Current = Cursors.WaitCursor;
                        // An empty number does nothing and shows no message. A null number throws,
                        // and the catch below shows it.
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
                                rowCount = 1;
                                // Only one row is used. Each pass adds one to rowCount, so the
                                // first row handled without an exception ends the loop. Rows that
                                // throw while being mapped or checked are skipped, and the next
                                // row is tried.
                                while ((reader.Read()) && (!(rowCount > 1)))
                                {
                                    try
                                    {
                                        // Direct casts need the column to hold an Int64. A NULL
                                        // column gives DBNull and throws, and the row is then
                                        // skipped.
                                        Obj.ExaminerID = (long)reader["ExaminerID"];
                                        Obj.Uniquecode = reader["Uniquecode"].ToString();
                                        Obj.Surname = reader["Surname"].ToString();
                                        Obj.FirstName = reader["FirstName"].ToString();
                                        Obj.OtherName = reader["OtherName"].ToString();
                                        // These values are parsed from text, so an empty or
                                        // non-numeric value throws a FormatException.
                                        Obj.TitleId = Convert.ToInt64(reader["TitleId"].ToString());
                                        Obj.RankCode = Convert.ToInt64(reader["RankCode"].ToString());
                                        Obj.DOB = DateTime.Now;
                            Obj.ContactState = Convert.ToInt32(reader["ContactState"]);
                                        Obj.ContactAddress = reader["ContactAddress"].ToString(); ;
                                        Obj.Telephone = reader["Telephone"].ToString();
                                        Obj.QualCode = (long)reader["QualCode"];
                                        Obj.JoinExamType = (long)reader["JoinExamType"];
                                        Obj.JoinYear = (long)reader["JoinYear"];
                                        Obj.NoOfMarking = (long)reader["NoOfMarking"];
                                        Obj.MVCode = (long)reader["MVCode"];
                                        Obj.PaperCode = reader["PaperCode"].ToString();
                                        Obj.FirstPromoExamType = (long)reader["FirstPromoExamType"];
                                        Obj.FirstPromoYear = (long)reader["FirstPromoYear"];
                                        Obj.AllocateSW = true;
                                        Obj.MarkedPrevious = false;
                                        Obj.EmailAddress = reader["EmailAddress"].ToString();
                                        Obj.ContactTown = reader["ContactTown"].ToString();
                                        Obj.StatusId = (long)reader["StatusId"];
                                        // An unknown StatusId leaves StatusName empty rather than
                                        // failing.
                                        var statObj = objStatus.Where(c => c.StatusId == Obj.StatusId).FirstOrDefault();
                                        Obj.StatusName = statObj == null ? "" : statObj.StatusName;
                                        Thread.Sleep(100);
                                        currentExaminer = Obj;
                                        // The new record is built from the master row below, and
                                        // the loaded team only supplies fallback-free values
                                        // through itemToLoadT. A null itemToLoadT means no team
                                        // row was found.
                                        currentExaminerTeam = ContextDataProvider.LoadTeam(Convert.ToInt32(Obj.ExaminerID));
                                        tempTeamFinal itemToLoadT = new tempTeamFinal();
                                        itemToLoadT = currentExaminerTeam;
                                        currentExaminerList = Enumerable.Repeat(currentExaminer, 1);
                                        searchExaminerSelected = false;
                                        if (currentExaminer != null)
                                        {
                                            // ExaminerCode is read from the text box, not the
                                            // database row.
                                            currentExaminerTeam = new tempTeamFinal();
                                            currentExaminerTeam.ExaminerId = Obj.ExaminerID;
                                            currentExaminerTeam.Uniquecode = Obj.Uniquecode;
                                            currentExaminerTeam.acMvCode = ContextDataProvider.MVCODE;
                                            currentExaminerTeam.PaperCode = Obj.PaperCode;
                                            currentExaminerTeam.ExaminerCode = txtExaminerCode.Text;
                                            currentExaminerTeam.Surname = Obj.Surname;
                                            currentExaminerTeam.FirstName = Obj.FirstName;
                                            currentExaminerTeam.OtherName = Obj.OtherName;
                                            currentExaminerTeam.Team = currentExaminerTeam3.Team;
                                            currentExaminerTeam.NoOfMarking = Obj.NoOfMarking;
                                            currentExaminerTeam.StatusId = Obj.StatusId.Value;
                                            // With no loaded team, the previous team's value is
                                            // used if it is non-null, otherwise the master
                                            // record's. With a loaded team, the team's acting
                                            // value is used.
                                            currentExaminerTeam.RankCode = (itemToLoadT == null) ? (currentExaminerTeam3.RankCode != null) ? currentExaminerTeam3.RankCode : Obj.RankCode : itemToLoadT.ActingRankcode;
                                            currentExaminerTeam.MVCode = (itemToLoadT == null) ? currentExaminerTeam3.MVCode : itemToLoadT.MVCode;
                                            if (currentExaminer != null)
                                            {
                                                // The master record's MVCode always wins here,
                                                // whatever the two fallbacks above picked. If
                                                // currentExaminer.MVCode is null, .Value throws and
                                                // the row is skipped.
                                                if (currentExaminerTeam.MVCode != currentExaminer.MVCode)
                                                {
                                                    currentExaminerTeam.MVCode = currentExaminer.MVCode.Value;
                                                }
                                            }
                                            currentExaminerTeam.ActingRankName = (itemToLoadT == null) ? (currentExaminerTeam3.ActingRankName != null) ? currentExaminerTeam3.ActingRankName : "Assistant Examiner" : itemToLoadT.ActingRankName;
                                            currentExaminerTeam.ActingRankcode = (itemToLoadT == null) ? (currentExaminerTeam3.ActingRankName != null) ? currentExaminerTeam3.ActingRankcode : Obj.RankCode : itemToLoadT.ActingRankcode;
                                            currentExaminerTeam.NoOfScripts = (itemToLoadT == null) ? (currentExaminerTeam3.NoOfScripts != null) ? currentExaminerTeam3.NoOfScripts : Obj.NoOfScripts : Convert.ToInt32(itemToLoadT.NoOfScripts);
                                            currentExaminerTeam.ReallocatedToExaminerId = (itemToLoadT == null) ? 0 : Convert.ToInt32(itemToLoadT.ReallocatedToExaminerId);
                                            currentExaminerTeam.isReallocated = (itemToLoadT == null) ? currentExaminerTeam3.isReallocated != null ? currentExaminerTeam3.isReallocated : Obj.isReallocated : itemToLoadT.isReallocated;
                                            currentExaminerTeam.Group = (itemToLoadT == null) ? (currentExaminerTeam3.Group != null) ? currentExaminerTeam3.Group : 0 : itemToLoadT.Group;
                                            searchExaminerSelected = true;
                                        }

                                        bool isblackListedStatus = false,
                                                retiredStatus = false,
                                                deceaseStatus = false,
                                                dropStatus = false;

                                        if (currentExaminerTeam.StatusId > 0)
                                        {
                                            // These are case-sensitive substring matches on the
                                            // status name. If StatusId has no entry in
                                            // globalStatus, FirstOrDefault returns null and this
                                            // line throws. A StatusId of 0 or less skips all four
                                            // checks.
                                            isblackListedStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Black");
                                            retiredStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Retire");
                                            deceaseStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Deceas");
                                            dropStatus = (ContextDataProvider.globalStatus.Where(c => c.StatusId == currentExaminerTeam.StatusId).FirstOrDefault()).StatusName.Contains("Drop");
                                        }

                                        // The checks run in this order, so a status name that
                                        // matches several words reports the first one. A blocked
                                        // examiner gets a message and no profile. In every other
                                        // case the first three characters of the two paper codes
                                        // decide the subject, and a code shorter than three
                                        // characters throws.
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
                                                // A subject match always moves the examiner to the
                                                // current venue before the profile loads.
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
                                                var pp = db.Papers.Where(p => p.PaperCode == currentExaminerTeam.PaperCode).FirstOrDefault();
                                                var pp1 = db.Papers.Where(p => p.PaperCode == PaperCode).FirstOrDefault();
                                                var ppName = pp.PaperName;
                                                var pp1Name = pp1.PaperName;
                                                string err = "The Examiner is an/a {0} Examiner and should not mark the selected paper ({1}).\n\nDo you want to move the Examiner to {2}.\n\nEnsure that Examiners' Records is notified of this movement.";
                                                // The selected paper's name fills both the second
                                                // and third placeholders. For example, an examiner
                                                // whose paper is named A, asked about a paper named
                                                // B, gets "an/a A Examiner ... selected paper (B)
                                                // ... move the Examiner to B".
                                                string finalErr = string.Format(err, ppName, pp1Name, pp1Name);
                                                // The invited-elsewhere wording is used only when
                                                // the examiner has a positive venue other than the
                                                // current one, and that venue is found.
                                                if (currentExaminerTeam.MVCode > 0 && currentExaminerTeam.MVCode != ContextDataProvider.MVCODE)
                                                {
                                                    var mv = ContextDataProvider.GetmarkingVenue(currentExaminerTeam.MVCode);
                                                    if (mv != null)
                                                    {
                                                        // The venue is moved to the current one before the
                                                        // question is asked, so the team record already
                                                        // carries the new venue even if No is chosen.
                                                        currentExaminerTeam.MVCode = ContextDataProvider.MVCODE;
                                                        string ppMV = mv.MVName;
                                                        string err1 = "The Examiner is an/a invited {0} Examiner at {1} Marking Venue and should not mark the selected paper ({2}).\n\nDo you want to move the Examiner to {3}.\n\nEnsure that Examiners' Records is notified of this movement.";
                                                        finalErr = string.Format(err1, ppName, ppMV, pp1Name, pp1Name);
                                                    }
                                                }
                                                //Ask for confirmation
                                                if (MessageBox.Show(finalErr, "::Subject Marking Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                                {
                                                    // The profile loads with whichever venue was set
                                                    // above. It is the current venue only if the
                                                    // invited-elsewhere branch ran.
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
                                        MessageBox.Show("Error: " + ex.Message);
                                    }
                                    rowCount += 1;
                                }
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
                    catch (Exception ts)
                    {
                        // This catches failures outside the per-row catch, such as the query
                        // itself.
                        MessageBox.Show("Error: " + ts.Message);
                        if (SQLCon != null) SQLCon.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // This catches anything thrown while creating the connection, before the inner
                // handler is in place.
                MessageBox.Show(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
