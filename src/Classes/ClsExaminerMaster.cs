/*
 * Keeps a local examiner review table (TempExaminerMaster) and its companion tables in step with a
 * marking venue: it bulk-loads venue rows from ExaminerMaster, adds or updates single examiners,
 * and answers searches and counts. AddUpdateExaminerData and AddUpdateFinanceExaminer share one
 * path: find or create the walk-in status, take the next free id, record a merger row for an
 * unknown examiner, then insert, or log a change row and update, and finally hand the record to
 * team and qualification code. AddExaminerRepository queues examiners and team rows in
 * ContextDataProvider's in-memory lists, and SaveExaminerRepository later writes the queued
 * examiners through AddUpdateExaminerData. Entity Framework methods open their own COMESEntities
 * context and save inside it, while the search methods run parameterised SQL through
 * SQLiteAccessor. Many methods read session state from ContextDataProvider, such as the current
 * venue code, the logged-in staff id and role flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Models;
using System.Data.SQLite;
using System.Data;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Mixes instance methods, which write the strQuery field, with static helpers that share no
    /// instance state, so the static members can be called without creating an object.
    /// </summary>
    public class ClsExaminerMaster
    {
        /// <summary>
        /// Holds the SQL text built by the most recent instance search call; each call overwrites
        /// it before running the query.
        /// </summary>
        private String strQuery;
        private SQLiteParameter[] commParameter;

        public ClsExaminerMaster() { }

        /// <summary>
        /// Inserts or updates one examiner and returns the id it ended up with. The lookup at the
        /// start uses the id the caller passed in: a match leads to the update path, no match to
        /// the insert path. Each helper below saves in its own context, so a failure part way
        /// leaves the status, merger and examiner rows saved before it in place.
        /// </summary>
        public long AddUpdateExaminerData(tempExaminer rec)
        {
            Int64 RetValue = 0;
            // Set below to the walk-in status id, found or created.
            Int32 lastStatusVal = 11;
            long maxexaminerId = 0;
            int gate_crasher_status_id = 0;
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    // Contains matches any status whose name holds "Gate" anywhere, so the first
                    // such row is taken. GetStatusList matches with StartsWith instead.
                    Status gateCrasherStatus = context.Status.Where(c => c.StatusName.Contains("Gate")).FirstOrDefault();
                    // The next free id is computed before any insert, so two overlapping callers
                    // could pick the same value. With stored ids up to 457, the next id is 458; an
                    // empty TempExaminerMasters table gives 1.
                    maxexaminerId = (context.TempExaminerMasters.Max(c => (long?)c.ExaminerID) ?? 0) + 1;
                    // A non-positive incoming id normally finds nothing here, which sends the
                    // record down the insert path.
                    TempExaminerMaster examinerObj = context.TempExaminerMasters.Where(t => t.ExaminerID == rec.ExaminerID).FirstOrDefault();
                    if (gateCrasherStatus == null)
                    {
                        // The new status takes the highest StatusId plus one. With ids 1 to 10 it
                        // becomes 11, with none 1. It is saved at once so the row exists before any
                        // examiner points at it.
                        lastStatusVal = Convert.ToInt32((context.Status.Max(c => (long?)c.StatusId) ?? 0) + 1);
                        context.Status.Add(new Status { StatusId = lastStatusVal, StatusName = "Gate Crasher" });
                        context.SaveChanges();
                    }
                    else
                        lastStatusVal = Convert.ToInt32(gateCrasherStatus.StatusId);

                    // An existing row is only adopted when the telephone matches as well. With a
                    // different telephone the caller's own StatusId is kept, and the row is still
                    // updated under the same id further down.
                    if (examinerObj != null)
                    {

                        if(examinerObj.Telephone == rec.Telephone)
                        {
                            rec.ExaminerID = (int)examinerObj.ExaminerID;
                            rec.StatusId = (int)examinerObj.StatusId;
                        }
                        
                    }
                    else
                    {
                        
                        // Records which incoming id and code map to the newly computed id. Codes
                        // are cut to ten characters, so "ABCDEFGHIJKL" is stored as "ABCDEFGHIJ".
                        // ExaminerCode must not be null here, since its Length is read. The merger
                        // row always carries maxexaminerId, even when the caller's positive id is
                        // kept for the examiner row.
                        AddExaminerMerger(new finTempExaminerMerger() { ExaminerID = rec.ExaminerID, ExaminerCode = rec.ExaminerCode.Length > 10 ? rec.ExaminerCode.Substring(0, 10) : rec.ExaminerCode, NewExaminerID = maxexaminerId });
                        // A caller-supplied positive id is kept. For example, id 0 with 457 as the
                        // highest stored id becomes 458, while id 900 stays 900.
                        if (rec.ExaminerID <= 0)
                        {
                            rec.ExaminerID = (int)maxexaminerId;
                        }
                    }

                    // gate_crasher_status_id stays 0 unless the record arrives without a status.
                    // It is only applied on the update path below.
                    if (rec.StatusId <= 0 )
                        gate_crasher_status_id = lastStatusVal;

                    if (rec.ExaminerID <= 0)
                        rec.ExaminerID = (int)maxexaminerId;

                    // acMVCode is filled from MVCode, so both venue columns start out equal for
                    // rows written here.
                    var TempExaminerMasterObj = new TempExaminerMaster
                    {
                        ExaminerID = rec.ExaminerID,
                        Uniquecode = rec.Uniquecode,
                        Surname = rec.Surname,
                        FirstName = rec.FirstName,
                        OtherName = rec.OtherName,
                        TitleId = rec.TitleId,
                        RankCode = rec.RankCode,
                        ContactAddress = rec.ContactAddress,
                        ContactState = rec.ContactState,
                        ContactTown = rec.ContactTown,
                        Telephone = rec.Telephone,
                        QualCode = rec.QualCode,
                        JoinExamType = rec.JoinExamType,
                        JoinYear = rec.JoinYear,
                        MVCode = rec.MVCode,
                        acMVCode = rec.MVCode,
                        PaperCode = rec.PaperCode,
                        EmailAddress = rec.EmailAddress,
                        StatusId = rec.StatusId,
                        CourseID = rec.CourseID,
                        NoOfMarking = rec.NoOfMarking
                    };

                    // Insert path: new row, an "Add" audit entry stamped with the logged-in staff
                    // id, then team data for the same record.
                    if (examinerObj == null)
                    {
                        AddTempExaminer(TempExaminerMasterObj);
                        // Create  Audit Trail
                        string actionDesc = String.Format("Created Examiner Profile {0} {1} {2}", rec.Surname, rec.FirstName, rec.OtherName);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", actionDesc, DateTime.Now);
                        /* Add team data */
                        ClsTeams teamObj = new ClsTeams();
                        teamObj.AddUpdateTeamData(rec);
                    }
                    else
                    {
                        // Snapshot of the incoming values, tagged "Replaced" and tied to the
                        // stored examiner's id. AddTempExaminerChanges keeps only the first
                        // snapshot per ExaminerID, so later edits to the same examiner do not add
                        // more change rows.
                        TempExaminerMasterChanx TempExaminerMasterChangesobj = new TempExaminerMasterChanx
                        {
                            ExaminerID = rec.ExaminerID,
                            Uniquecode = rec.Uniquecode,
                            Surname = rec.Surname,
                            FirstName = rec.FirstName,
                            OtherName = rec.OtherName,
                            TitleId = rec.TitleId,
                            RankCode = rec.RankCode,
                            ContactAddress = rec.ContactAddress,
                            ContactState = rec.ContactState,
                            ContactTown = rec.ContactTown,
                            Telephone = rec.Telephone,
                            QualCode = rec.QualCode,
                            JoinExamType = rec.JoinExamType,
                            JoinYear = rec.JoinYear,
                            MVCode = rec.MVCode,
                            acMVCode = rec.MVCode,
                            PaperCode = rec.PaperCode,
                            EmailAddress = rec.EmailAddress,
                            StatusId = rec.StatusId,
                            CourseID = rec.CourseID,
                            NoOfMarking = rec.NoOfMarking,
                            CurrentExaminerID = examinerObj.ExaminerID,
                            ReplaceType = "Replaced"
                        };

                        AddTempExaminerChanges(TempExaminerMasterChangesobj);

                        // For example, a record with StatusId 0 and a walk-in status id of 11
                        // leaves here with StatusId 11. UpdateTempExaminer does not copy StatusId,
                        // so the new value reaches only the team and qualification calls.
                        if (rec.StatusId <= 0)
                        {
                            rec.StatusId = gate_crasher_status_id;
                        }
                        // Overwrites the stored row by ExaminerID. RankCode, StatusId and
                        // NoOfMarking keep their stored values.
                        UpdateTempExaminer(rec);
                        string actionDesc = String.Format("Updated Examiner Profile {0} {1} {2}", rec.Surname, rec.FirstName, rec.OtherName);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Updated", actionDesc, DateTime.Now);

                        ClsTeams teamObj = new ClsTeams();
                        teamObj.AddUpdateTeamData(rec);
                    }

                    // Runs on both the insert and the update path, after the examiner row has been
                    // written.
                    Courses quualificationObj = new Courses();
                    quualificationObj.AddUpdateQualiticationListing(rec);
                }
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the message. The original
                // exception type and stack trace are not passed on.
                Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }

            // Returns the id as it stands after the substitutions above: the stored id, the
            // caller's id, or maxexaminerId.
            return rec.ExaminerID;
        }

        /// <summary>
        /// Follows the same steps as AddUpdateExaminerData, with two differences. An existing
        /// examiner is only logged and updated when a name part or the telephone differs. The whole
        /// record is returned instead of just its id, so the caller gets the id and status
        /// substituted during the run.
        /// </summary>
        public tempExaminer AddUpdateFinanceExaminer(tempExaminer rec)
        {
            Int64 RetValue = 0;
            Int32 lastStatusVal = 11;
            long maxexaminerId = 0;
            int gate_crasher_status_id = 0;
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    Status gateCrasherStatus = context.Status.Where(c => c.StatusName.Contains("Gate")).FirstOrDefault();
                    maxexaminerId = (context.TempExaminerMasters.Max(c => (long?)c.ExaminerID) ?? 0) + 1;
                    TempExaminerMaster examinerObj = context.TempExaminerMasters.Where(t => t.ExaminerID == rec.ExaminerID).FirstOrDefault();
                    if (gateCrasherStatus == null)
                    {
                        lastStatusVal = Convert.ToInt32((context.Status.Max(c => (long?)c.StatusId) ?? 0) + 1);
                        context.Status.Add(new Status { StatusId = lastStatusVal, StatusName = "Gate Crasher" });
                        context.SaveChanges();
                    }
                    else
                        lastStatusVal = Convert.ToInt32(gateCrasherStatus.StatusId);

                    // With a matching telephone, only a difference in Surname, FirstName or
                    // OtherName can trigger the update further down.
                    if (examinerObj != null)
                    {

                        if (examinerObj.Telephone == rec.Telephone)
                        {
                            rec.ExaminerID = (int)examinerObj.ExaminerID;
                            rec.StatusId = (int)examinerObj.StatusId;
                        }

                    }
                    else
                    {

                        AddExaminerMerger(new finTempExaminerMerger() { ExaminerID = rec.ExaminerID, ExaminerCode = rec.ExaminerCode.Length > 10 ? rec.ExaminerCode.Substring(0, 10) : rec.ExaminerCode, NewExaminerID = maxexaminerId });
                        if (rec.ExaminerID <= 0)
                        {
                            rec.ExaminerID = (int)maxexaminerId;
                        }
                    }

                    if (rec.StatusId <= 0)
                        gate_crasher_status_id = lastStatusVal;

                    if (rec.ExaminerID <= 0)
                        rec.ExaminerID = (int)maxexaminerId;

                    var TempExaminerMasterObj = new TempExaminerMaster
                    {
                        ExaminerID = rec.ExaminerID,
                        Uniquecode = rec.Uniquecode,
                        Surname = rec.Surname,
                        FirstName = rec.FirstName,
                        OtherName = rec.OtherName,
                        TitleId = rec.TitleId,
                        RankCode = rec.RankCode,
                        ContactAddress = rec.ContactAddress,
                        ContactState = rec.ContactState,
                        ContactTown = rec.ContactTown,
                        Telephone = rec.Telephone,
                        QualCode = rec.QualCode,
                        JoinExamType = rec.JoinExamType,
                        JoinYear = rec.JoinYear,
                        MVCode = rec.MVCode,
                        acMVCode = rec.MVCode,
                        PaperCode = rec.PaperCode,
                        EmailAddress = rec.EmailAddress,
                        StatusId = rec.StatusId,
                        CourseID = rec.CourseID,
                        NoOfMarking = rec.NoOfMarking
                    };

                    if (examinerObj == null)
                    {
                        AddTempExaminer(TempExaminerMasterObj);
                        // Create  Audit Trail
                        string actionDesc = String.Format("Created Examiner Profile {0} {1} {2}", rec.Surname, rec.FirstName, rec.OtherName);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", actionDesc, DateTime.Now);
                        /* Add team data */
                        ClsTeams teamObj = new ClsTeams();
                        teamObj.AddUpdateTeamData(rec);
                    }
                    else
                    {
                        // Plain string comparison, so case or spacing differences count as
                        // changes. When all four values are equal, no change row, update, audit or
                        // team write happens, and only the qualification listing below runs.
                        if (rec.Surname != examinerObj.Surname || rec.FirstName != examinerObj.FirstName || rec.OtherName != examinerObj.OtherName || rec.Telephone != examinerObj.Telephone)
                        {
                            TempExaminerMasterChanx TempExaminerMasterChangesobj = new TempExaminerMasterChanx
                            {
                                ExaminerID = rec.ExaminerID,
                                Uniquecode = rec.Uniquecode,
                                Surname = rec.Surname,
                                FirstName = rec.FirstName,
                                OtherName = rec.OtherName,
                                TitleId = rec.TitleId,
                                RankCode = rec.RankCode,
                                ContactAddress = rec.ContactAddress,
                                ContactState = rec.ContactState,
                                ContactTown = rec.ContactTown,
                                Telephone = rec.Telephone,
                                QualCode = rec.QualCode,
                                JoinExamType = rec.JoinExamType,
                                JoinYear = rec.JoinYear,
                                MVCode = rec.MVCode,
                                acMVCode = rec.MVCode,
                                PaperCode = rec.PaperCode,
                                EmailAddress = rec.EmailAddress,
                                StatusId = rec.StatusId,
                                CourseID = rec.CourseID,
                                NoOfMarking = rec.NoOfMarking,
                                CurrentExaminerID = examinerObj.ExaminerID,
                                ReplaceType = "Replaced"
                            };

                            AddTempExaminerChanges(TempExaminerMasterChangesobj);

                            if (rec.StatusId <= 0)
                            {
                                rec.StatusId = gate_crasher_status_id;
                            }
                            UpdateTempExaminer(rec);
                            string actionDesc = String.Format("Updated Examiner Profile {0} {1} {2}", rec.Surname, rec.FirstName, rec.OtherName);
                            SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Updated", actionDesc, DateTime.Now);

                            ClsTeams teamObj = new ClsTeams();
                            teamObj.AddUpdateTeamData(rec);
                        }
                        
                    }

                    Courses quualificationObj = new Courses();
                    quualificationObj.AddUpdateQualiticationListing(rec);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }

            // The same object passed in, now carrying any id and status set above.
            return rec;
        }
        /// <summary>
        /// Adds and saves the row in a fresh context. Any failure from SaveChanges goes to the
        /// caller.
        /// </summary>
        private static void AddTempExaminer(TempExaminerMaster rec)
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    context.TempExaminerMasters.Add(rec);
                    context.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Inserts the merger row only when no row with the same ExaminerID or the same
        /// ExaminerCode exists. Otherwise it returns the existing row and leaves the incoming one
        /// unsaved, so the first mapping for an id or code stays in place.
        /// </summary>
        private static finTempExaminerMerger AddExaminerMerger(finTempExaminerMerger rec)
        {
            finTempExaminerMerger ExamunerObj = new finTempExaminerMerger();
            try
            {
                using (COMESEntities context = new COMESEntities())
                {


                    finTempExaminerMerger TempExaminerMergerObj = context.finTempExaminerMergers.Where(c => c.ExaminerID == rec.ExaminerID || c.ExaminerCode == rec.ExaminerCode).FirstOrDefault();
                    if (TempExaminerMergerObj == null)
                    {
                        context.finTempExaminerMergers.Add(rec);
                        context.SaveChanges();
                        ExamunerObj = rec;
                    }
                    else
                    {
                        ExamunerObj = TempExaminerMergerObj;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return ExamunerObj;
        }

        /// <summary>
        /// Returns every status row, the walk-in status included once it has been created.
        /// </summary>
        public static List<Status> GetStatus()
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    List<Status> objlist = context.Status.ToList();
                    return objlist;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Insert-once per ExaminerID: when a change row for that id already exists, the call does
        /// nothing and does not report it.
        /// </summary>
        private static void AddTempExaminerChanges(TempExaminerMasterChanx rec)
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    TempExaminerMasterChanx TempExaminerMasterObj = context.TempExaminerMasterChanges.Where(c => c.ExaminerID == rec.ExaminerID).FirstOrDefault();
                    if (TempExaminerMasterObj == null)
                    {
                        context.TempExaminerMasterChanges.Add(rec);
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Counts team rows visible to the current user. Venue-level roles see their whole venue,
        /// and any other user sees only rows for papers assigned to their subject officer id.
        /// </summary>
        public static int getTotalExaminers()
        {
            int retval = 0;
            using (COMESEntities context = new COMESEntities())
            {
                // Any one of these four role flags is enough for the venue-wide count.
                if (ContextDataProvider.isHeadofvenue || ContextDataProvider.isSecretary || ContextDataProvider.isAccountOfficer || ContextDataProvider.isMalpracticeOfficer)
                {
                    retval =    context.vwTeamFinals.Where(c => c.acMvCode == ContextDataProvider.MVCODE).Count();
                }
                else
                {
                    // Each team row counts once for every StaffSubjects row that links the officer
                    // to its paper. The rows are loaded into memory before counting.
                    retval = (from c in context.vwTeamFinals
                              join d in context.StaffSubjects on c.PaperCode equals d.PaperCode
                              where d.StaffId == ContextDataProvider.SUBJECTOFFICERID
                              select c).ToList().Count();
                }
            }

            return retval;
        }

        /// <summary>
        /// Prefix search on surname or telephone within one paper. For example, "Ad" matches
        /// "Adams" and "Ade". SQLite's LIKE ignores case for ASCII letters, and a null name makes
        /// the pattern NULL, which matches no rows.
        /// </summary>
        public static System.Data.DataTable GetTempTableListing(string name, string papercode)
        {
            string query = "";
            SQLiteParameter[] parameters = new SQLiteParameter[]
                                {
                    new SQLiteParameter("@name", name),
                    new SQLiteParameter("@papercode", papercode)
                                };
            // The AND binds the paper filter to both the surname and the telephone match, because
            // the OR is in parentheses.
            query = "Select * FROM vwExaminerMaster as vwTempExaminerMaster Where (Surname LIKE @name || '%' OR Telephone LIKE @name || '%') AND PaperCode=@papercode";
            return SQLiteAccessor.ExecuteDataTable(query, parameters);

        }

        /// <summary>
        /// Same prefix search without the paper filter, over all papers and venues in the view.
        /// </summary>
        public static System.Data.DataTable GetTempTableListing(string name)
        {
            string query = "";
            SQLiteParameter[] parameters = new SQLiteParameter[]
                                {
                    new SQLiteParameter("@name", name)
                                };
            query = "Select * FROM vwExaminerMaster as vwTempExaminerMaster Where (Surname LIKE @name || '%' OR Telephone LIKE @name || '%')";
            return SQLiteAccessor.ExecuteDataTable(query, parameters);

        }

        /// <summary>
        /// Stores every examiner the details form left in the in-memory repository, then empties it.
        /// </summary>
        public static void SaveExaminerRepository()
        {
            ClsExaminerMaster examiners = new ClsExaminerMaster();
            foreach (tempExaminer rec in ContextDataProvider.examinerReporsitory)
                examiners.AddUpdateExaminerData(rec);
            // Emptied only after every queued record was saved without an exception.
            ContextDataProvider.examinerReporsitory.Clear();
        }

        /// <summary>
        /// Queues the examiner for a later SaveExaminerRepository and replaces its entry in the
        /// in-memory team list. isExaminerCodeEmpty selects how the existing team entry is found:
        /// by examiner code, or by examiner id and paper.
        /// </summary>
        public static void AddExaminerRepository(tempExaminer rec, bool isExaminerCodeEmpty)
        {
            Int32 iTeamCount = 0;
            try
            {
                ContextDataProvider.examinerReporsitory.Add(rec);

                tempTeamFinal newteam = new tempTeamFinal();
                // Now update the teams
                if (!isExaminerCodeEmpty)
                {
                    // The stored code is trimmed but the incoming one is not. Every team entry
                    // reached here must have a non-null ExaminerCode, or Trim throws.
                    newteam = ContextDataProvider.examinerTeamReporsitory.Where(c => c.ExaminerCode.Trim() == rec.ExaminerCode).FirstOrDefault();
                }
                else
                {
                    newteam = ContextDataProvider.examinerTeamReporsitory.Where(c => c.ExaminerId == rec.ExaminerID && c.PaperCode == rec.PaperCode).FirstOrDefault();
                }
                // A found entry is removed and then re-added after editing, so it moves to the end
                // of the list. Without a match a new entry is built instead.
                if (newteam != null)
                    ContextDataProvider.examinerTeamReporsitory.Remove(newteam);
                else {
                    newteam = new tempTeamFinal();
                }

                newteam.Surname = rec.Surname;
                newteam.FirstName = rec.FirstName;
                newteam.OtherName = rec.OtherName;
                newteam.Telephone = rec.Telephone;
                newteam.EmailAddress = rec.EmailAddress;
                newteam.ContactAddress = rec.ContactAddress;
                newteam.Uniquecode = rec.Uniquecode;
                newteam.NoOfMarking = rec.NoOfMarking;
                newteam.Team = rec.iTeam;
                newteam.ExaminerId = rec.ExaminerID;
                newteam.PaperCode = rec.PaperCode;
                newteam.ExaminerCode = rec.ExaminerCode;
                // Convert.ToInt32 turns a null into 0, so a missing count becomes 0 scripts and a
                // missing reallocation target becomes id 0.
                newteam.NoOfScripts = Convert.ToInt32(rec.NoOfScripts);
                newteam.ReallocatedToExaminerId = Convert.ToInt32(rec.ReallocatedToExaminerId);
                newteam.isReallocated = rec.isReallocated;
                newteam.HasExtraAllocation = rec.HasExtraAllocation;
                // The venue comes from the session, not from the examiner record.
                newteam.MVCode = ContextDataProvider.MVCODE;
                
                ContextDataProvider.examinerTeamReporsitory.Add(newteam);
                // Only entries located by id and paper are passed on for the empty-code handling.
                if(isExaminerCodeEmpty)
                {
                    ClsTeams.UpdateEmptyExaminerCode(newteam);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
        }

        public SQLiteDataReader GetExaminerMasterByNameAndPaper(SQLiteParameter[] paramArray)
        {
            // StatusName is a constant placeholder column, not looked up from the status table, so
            // callers reading it get no real status name.
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (Surname LIKE @SearchName || '%' and PaperCode = @PaperCode) OR Telephone LIKE @SearchName || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }

        public SQLiteDataReader GetExaminerMasterByMarkingVenue(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where MVCode = @SearchName ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }

        public SQLiteDataReader GetExaminerMasterByMarkingVenueAndName(SQLiteParameter[] paramArray)
        {
            // A telephone prefix match is returned from any venue, because it sits outside the
            // parenthesised venue-and-surname condition.
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (MVCode = @SearchName1 and Surname LIKE @SearchName2 || '%') OR Telephone LIKE @SearchName2 || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }

        /// <summary>
        /// Matches a prefix of surname, first name or telephone, across all venues and papers.
        /// </summary>
        public SQLiteDataReader GetExaminerMasterByName(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (Surname LIKE @SearchName || '%' OR FirstName LIKE @SearchName || '%') OR Telephone LIKE @SearchName || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }


        public SQLiteDataReader GetExaminerMasterByMarkingVenuePaper(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where MVCode = @SearchName1 and PaperCode = @SearchName2 ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }

        public SQLiteDataReader GetExaminerMasterByMarkingVenuePaperAndName(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where (MVCode = @SearchName1 and PaperCode = @SearchName2 and Surname LIKE @SearchName3 || '%') OR Telephone LIKE @SearchName3 || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        public SQLiteDataReader GetExaminerMasterByLookupName(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where Surname LIKE @SearchName1 || '%' OR Telephone LIKE @SearchName1 || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        public SQLiteDataReader GetExaminerMasterByTelephone(SQLiteParameter[] paramArray)
        {
            strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, '' as StatusName from ExaminerMaster as vwTempExaminerMaster where Telephone LIKE @PhoneNumber || '%' ORDER BY Surname";
            return SQLiteAccessor.ExecuteQuery(strQuery, paramArray);
        }
        /// <summary>
        /// A name search takes precedence and ignores paper, status and venue. Status alone, status
        /// with paper, and venue with paper have their own queries; the last one takes the rest.
        /// </summary>
        public SQLiteDataReader GetInactiveExaminers(SQLiteConnection con, string Name,string PaperCode,int StatusId,int MvCode)
        {
            SQLiteParameter[] paramArray = new SQLiteParameter[] { };
            // When Name is given, PaperCode, StatusId and MvCode are not used. The name may be a
            // prefix of the surname, first name or other name.
            if (!string.IsNullOrEmpty(Name))
            {
                paramArray = new SQLiteParameter[]
                           {
                               new SQLiteParameter("@Name", Name),
                           };
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where Surname LIKE @Name || '%' OR FirstName LIKE @Name || '%' OR OtherName LIKE @Name || '%' ORDER BY MVCode, PaperCode, NoOfMarking desc";
            }
            else if (string.IsNullOrEmpty(Name) && string.IsNullOrEmpty(PaperCode) && StatusId > 0 && MvCode <= 0)
            {
                // Status alone: no name, no paper, and a venue code of zero or less.
                paramArray = new SQLiteParameter[]
                           {
                                new SQLiteParameter("@StatusId", StatusId),
                           };
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where StatusId =@StatusId ORDER BY MVCode, PaperCode, NoOfMarking desc";
            }
            else if (!string.IsNullOrEmpty(PaperCode) && StatusId > 0 && MvCode <= 0)
            {
                // Status with paper and no venue. Rows are ordered by venue, then by NoOfMarking
                // descending.
                paramArray = new SQLiteParameter[]
                           {
                               new SQLiteParameter("@StatusId", StatusId),
                               new SQLiteParameter("@PaperCode", PaperCode),
                           };
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where StatusId =@StatusId AND PaperCode=@PaperCode ORDER BY MVCode, NoOfMarking desc";
            }
            else if (!string.IsNullOrEmpty(PaperCode) && StatusId <= 0 && MvCode > 0)
            {
                // Venue with paper and no status. Rows are ordered by NoOfMarking descending only.
                paramArray = new SQLiteParameter[]
                           {
                               new SQLiteParameter("@MVCode", MvCode),
                               new SQLiteParameter("@PaperCode", PaperCode),
                           };
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where MVCode =@MVCode AND PaperCode=@PaperCode ORDER BY NoOfMarking desc";
            }
            else
            {
                // Any other combination (a venue alone, status with venue, a paper alone, or no
                // filter at all) applies the filters it was given.
                paramArray = new SQLiteParameter[]
                           {
                               new SQLiteParameter("@StatusId", StatusId),
                               new SQLiteParameter("@PaperCode", PaperCode ?? ""),
                               new SQLiteParameter("@MVCode", MvCode),
                           };
                // Each filter switches itself off when its value is unset. For example, MvCode 5
                // with StatusId 0 and no paper keeps only the MVCode = 5 test. A null PaperCode is
                // passed as the value the query checks for, so the paper test is skipped.
                strQuery = "Select ExaminerID, Uniquecode, Surname, FirstName, OtherName, ContactAddress, Telephone, RankCode, '' as RankName, JoinYear,MVCode, '' as MVName, PaperCode,EmailAddress, ContactTown,StatusId, '' as StatusName, NoOfMarking from ExaminerMaster as vwInactiveExaminers where (@StatusId <= 0 OR StatusId = @StatusId) AND (@PaperCode = '' OR PaperCode = @PaperCode) AND (@MVCode <= 0 OR MVCode = @MVCode) ORDER BY MVCode, PaperCode, NoOfMarking desc";
            }
            // Runs on the connection the caller passes in.
            return SQLiteAccessor.ExecuteQuery(con, strQuery, paramArray);
        }

        /// <summary>
        /// Returns every upload paper row with no filter.
        /// </summary>
        public static List<UploadPaper> GetUploadPapers()
        {
            using (COMESEntities context = new COMESEntities())
            {
                return context.UploadPapers.Select(p => p).ToList();
            }
        }

        /// <summary>
        /// Fills the review table with the current venue's examiners. With truncate set, the review
        /// and change tables are emptied first. Without it, the new rows are added to whatever is
        /// already there.
        /// </summary>
        public static void LoadTempExaminerMaster(bool truncate)
        {
            string actionDesc = "";
            try
            {
                using (COMESEntities context = new COMESEntities())
                {

                    // The delete only runs when the table has rows, and both tables are cleared
                    // together so no change row is left pointing at a removed examiner.
                    if (context.TempExaminerMasters.Any() && truncate)
                    {
                        // Clear the review table
                        context.Database.ExecuteSqlCommand("DELETE FROM TempExaminerMaster");
                        context.Database.ExecuteSqlCommand("DELETE FROM TempExaminerMasterChanges");
                    }

                    // The insert lists no target columns, so the select's column order must match
                    // TempExaminerMaster's column order. An examiner joins only when unique code
                    // and all three names equal those in vwProvisionalLetter, and a NULL OtherName
                    // on either side never compares equal. acMVCode comes from the view.
                    string query = "insert into TempExaminerMaster select distinct A.[ExaminerID], A.[Uniquecode], A.[Surname], A.[FirstName], A.[OtherName], A.[TitleId], A.[RankCode], A.[DOB], A.[ContactState], A.[ContactAddress], A.[Telephone], A.[QualCode], A.[JoinExamType], A.[JoinYear], A.[NoOfMarking], A.[MVCode], B.[acMVCode], A.[PaperCode], A.[FirstPromoExamType], A.[FirstPromoYear], A.[AllocateSW], A.[MarkedPrevious], A.[EmailAddress], A.[ContactTown], A.[StatusId], A.[CourseID]  from ExaminerMaster as A Inner Join vwProvisionalLetter as B on A.Uniquecode = B.UniqueCode and A.Surname=B.Surname and A.FirstName = B.FirstName and A.OtherName = B.OtherName WHERE B.[acMVCode] = @MVCode order by A.ExaminerID";
                    SQLiteParameter[] paramArray = new SQLiteParameter[]
                                                   {
                                                       new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE),
                                                   };

                    SQLiteAccessor.ExecuteQuery(query, paramArray);
                    actionDesc = "Loaded Marking Venue Data for MVCode: ";
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Load Data", actionDesc, DateTime.Now);
                    // Now update the Setup
                    context.Database.ExecuteSqlCommand("UPDATE Setup SET ImportedVenueData = 1 WHERE MvCode = @MvCode", new SQLiteParameter("@MvCode", ContextDataProvider.MVCODE));
                    // After the load, the Setup row for this venue is flagged as imported, and the
                    // flag is recorded in the audit trail.
                    actionDesc = "Updated Setup status for Import of Data for MvCode";
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Updated", actionDesc, DateTime.Now);

                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }

        }

        /// <summary>
        /// Filters on the session venue code (ContextDataProvider.MVCODE), not on the MvCode
        /// argument.
        /// </summary>
        public static List<TempExaminerMaster> TotalExaminersInMV(int MvCode)
        {
            using (COMESEntities context = new COMESEntities())
            {
                return context.TempExaminerMasters.Where(c => c.acMVCode == ContextDataProvider.MVCODE).ToList();
            }
        }

        /// <summary>
        /// With isGateCrasher set, returns only statuses whose name starts with "Gate". Otherwise
        /// it returns every status.
        /// </summary>
        public static List<Status> GetStatusList(bool isGateCrasher)
        {

            using (COMESEntities context = new COMESEntities())
            {
                if(isGateCrasher)
                {
                    return context.Status.Where(c => c.StatusName.StartsWith("Gate")).ToList();
                }
                return context.Status.ToList();
            }
        }

        /// <summary>
        /// Copies the editable fields onto the stored row with the same ExaminerID. When no row
        /// matches, nothing is saved and no error is raised.
        /// </summary>
        private static void UpdateTempExaminer(tempExaminer rec)
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    TempExaminerMaster examinerObj = context.TempExaminerMasters.Where(c => c.ExaminerID == rec.ExaminerID).FirstOrDefault();
                    if (examinerObj != null)
                    {
                        examinerObj.Uniquecode = rec.Uniquecode;
                        examinerObj.Surname = rec.Surname;
                        examinerObj.FirstName = rec.FirstName;
                        examinerObj.OtherName = rec.OtherName;
                        examinerObj.TitleId = rec.TitleId;
                        examinerObj.ContactState = rec.ContactState;
                        examinerObj.ContactAddress = rec.ContactAddress;
                        examinerObj.Telephone = rec.Telephone;
                        examinerObj.QualCode = rec.QualCode;
                        examinerObj.JoinExamType = rec.JoinExamType;
                        examinerObj.JoinYear = rec.JoinYear;
                        examinerObj.MVCode = rec.MVCode;
                        // Keeps acMVCode equal to MVCode after an edit, as on insert.
                        examinerObj.acMVCode = rec.MVCode;
                        examinerObj.PaperCode = rec.PaperCode;
                        examinerObj.EmailAddress = rec.EmailAddress;
                        examinerObj.ContactTown = rec.ContactTown;
                        examinerObj.CourseID = rec.CourseID;
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sets the examiner's rank to the acting rank and copies it to the team row for the same
        /// examiner and paper. A single SaveChanges writes both changes together.
        /// </summary>
        public static void UpdateTempExaminerRank(tempTeamFinal rec)
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    TempExaminerMaster Temp = context.TempExaminerMasters.Where(c => c.ExaminerID == rec.ExaminerId).FirstOrDefault();
                    // The team is only looked up when the examiner row exists, since its id and
                    // paper are taken from that row.
                    Team team = Temp == null ? null : context.Teams.Where(c => c.ExaminerId == Temp.ExaminerID && c.PaperCode == Temp.PaperCode).FirstOrDefault();
                    if (Temp != null)
                    {
                        Temp.RankCode = rec.ActingRankcode;
                        if (team != null)
                            team.RankCode = Temp.RankCode;
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Upsert keyed by examiner and qualification: an existing image is replaced, otherwise a
        /// new row is added. One SaveChanges covers either case.
        /// </summary>
        public static void UploadImage(UploadedImages img)
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    UploadedImage UploadedImage = context.UploadedImages.Where(c => c.ExaminerID == img.ExaminerId && c.QualCode == img.QualCode).FirstOrDefault();

                    if (UploadedImage != null)
                    {
                        UploadedImage.UploadedImage1 = img.UploadedImage;
                    }
                    else
                    {
                        context.UploadedImages.Add(new UploadedImage()
                        {
                            ExaminerID = img.ExaminerId,
                            QualCode = img.QualCode,
                            UploadedImage1 = img.UploadedImage
                        });
                    }

                    context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Moves payment template rows at one venue from the old examiner id to the new one and
        /// sets their unique code. An audit entry is written whenever the update does not throw,
        /// including when no rows matched.
        /// </summary>
        public void UpdateGateCrasherPaymentTemplate(int MvCode, long oldExaminerId, long newExaminerId, int CurrentUserId, string uniqueCode)
        {
            // Only rows that carry both the old id and the given venue are changed. Rows at other
            // venues keep the old id.
            string query = "update finPaymentTemplate set UniqueCode=@UniqueCode, ExaminerID = @newExaminerId WHERE ExaminerID = @oldExaminerId and MVCode = @MvCode";
            SQLiteParameter[] paramArray = new SQLiteParameter[]
                                   {
                                    new SQLiteParameter("@MvCode",MvCode),
                                    new SQLiteParameter("@newExaminerId", newExaminerId),
                                    new SQLiteParameter("@oldExaminerId", oldExaminerId),
                                    new SQLiteParameter("@UniqueCode", uniqueCode),
                                   };
            
            try
            {
                SQLiteAccessor.ExecuteNonQuery(query, paramArray);

                string actionDesc = string.Format("Updated the Payment Template for Examiner {0} for MVCode: {1}", newExaminerId, MvCode);
                SQLiteAccessor.AddAuditTrail(CurrentUserId, UserActionPerformed.Update.ToString(), actionDesc, DateTime.Now);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
    }

}
