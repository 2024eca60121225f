/*
 * Reads examiner and team records for display and search, and each method opens its own
 * COMESEntities context inside a using block so the connection is released when it returns.
 * Examiner lookups read the temporary examiner table first and fall back to the master table. Grid
 * searches either copy one in-memory team row or query the examiner view by surname. These methods
 * read class-level state but do not assign it: globalStatus for status names,
 * examinerTeamReporsitory for team rows, and MVCODE to restrict teams and examiners. Every method
 * catches any exception and throws a new plain Exception carrying only the original message, so
 * callers lose the original type and stack trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Models;
using System.ServiceModel;
using System.ServiceModel.Channels;
using AlmeZa.Classes;

namespace AlmeZa
{
    public static partial class ContextDataProvider
    {

        #region Load Data


        // loads the examiners and returns the examiner
        public static vwTempExaminerMaster LoadExaminer(int intExaminerID, string PaperCode, bool searchEnabled)
        {
            using (COMESEntities db = new COMESEntities())
            {
                try
                {
                    List<vwTempExaminerMaster> ee = new List<vwTempExaminerMaster>();
                    // Starts as an empty instance, so when neither table holds the ID the caller
                    // gets a blank object with default field values rather than null.
                    vwTempExaminerMaster examiner = new vwTempExaminerMaster();
                    TempExaminerMaster tempRecord = new TempExaminerMaster();
                    ExaminerMaster masterRecord = new ExaminerMaster();

                    // The temporary table wins: the master table is queried only when no temporary
                    // row exists for this ID, so a temporary row hides the master row with the
                    // same ID.
                    tempRecord = db.TempExaminerMasters.Where(e => e.ExaminerID == intExaminerID).FirstOrDefault();
                    if (tempRecord == null)
                        masterRecord = db.ExaminerMasters.Where(e => e.ExaminerID == intExaminerID).FirstOrDefault();

                    if(tempRecord != null )
                    {
                        // Status names come from the in-memory globalStatus list, not from the
                        // database; an unknown StatusId leaves StatusName as an empty string.
                        Status sts = globalStatus.Where(c => c.StatusId == tempRecord.StatusId).FirstOrDefault();
                        examiner = new vwTempExaminerMaster();
                        examiner.ExaminerID = tempRecord.ExaminerID;
                        examiner.Uniquecode = tempRecord.Uniquecode;
                        examiner.Surname = tempRecord.Surname;
                        examiner.FirstName = tempRecord.FirstName;
                        examiner.OtherName = tempRecord.OtherName;
                        // Nullable fields get defaults from here on: numbers become 0, flags
                        // become false and a missing DOB becomes the current time, so a row with
                        // JoinYear null yields JoinYear 0 and a null DOB shows today's date.
                        examiner.TitleId = tempRecord.TitleId == null ? 0 : tempRecord.TitleId;
                        examiner.RankCode = tempRecord.RankCode;
                        examiner.DOB = tempRecord.DOB == null ? DateTime.Now : tempRecord.DOB;
                        examiner.ContactState = tempRecord.ContactState == null ? 0 : (long)tempRecord.ContactState;
                        examiner.ContactAddress = tempRecord.ContactAddress;
                        examiner.Telephone = tempRecord.Telephone;
                        examiner.QualCode = tempRecord.QualCode == null ? 0 : (long)tempRecord.QualCode;
                        examiner.JoinExamType = tempRecord.JoinExamType;
                        examiner.JoinYear = tempRecord.JoinYear == null ? 0 : (long)tempRecord.JoinYear;
                        examiner.NoOfMarking = tempRecord.NoOfMarking == null ? 0 : (long)tempRecord.NoOfMarking;
                        examiner.MVCode = tempRecord.MVCode;
                        examiner.PaperCode = tempRecord.PaperCode;
                        examiner.FirstPromoExamType = tempRecord.FirstPromoExamType == null ? 0 : (long)tempRecord.FirstPromoExamType;
                        examiner.FirstPromoYear = tempRecord.FirstPromoYear == null ? 0 : (long)tempRecord.FirstPromoYear;
                        examiner.AllocateSW = tempRecord.AllocateSW == null ? false : (bool)tempRecord.AllocateSW;
                        examiner.MarkedPrevious = tempRecord.MarkedPrevious == null ? false : (bool)tempRecord.MarkedPrevious;
                        examiner.EmailAddress = tempRecord.EmailAddress;
                        examiner.ContactTown = tempRecord.ContactTown;
                        examiner.StatusId = (long)tempRecord.StatusId;
                        examiner.StatusName = sts != null ? sts.StatusName : "";
                        examiner.CourseID = (long)(tempRecord.CourseID == null ? 0 : tempRecord.CourseID);

                    }
                    else if (masterRecord != null)
                    {
                        // Same mapping as the temporary branch, field for field, so a change to
                        // one branch needs the same change in the other to keep both sources
                        // looking alike to callers.
                        Status sts = globalStatus.Where(c => c.StatusId == masterRecord.StatusId).FirstOrDefault();
                        examiner = new vwTempExaminerMaster();
                        examiner.ExaminerID = masterRecord.ExaminerID;
                        examiner.Uniquecode = masterRecord.Uniquecode;
                        examiner.Surname = masterRecord.Surname;
                        examiner.FirstName = masterRecord.FirstName;
                        examiner.OtherName = masterRecord.OtherName;
                        examiner.TitleId = masterRecord.TitleId == null ? 0 : masterRecord.TitleId;
                        examiner.RankCode = masterRecord.RankCode;
                        examiner.DOB = masterRecord.DOB == null ? DateTime.Now : masterRecord.DOB;
                        examiner.ContactState = masterRecord.ContactState == null ? 0 : (long)masterRecord.ContactState;
                        examiner.ContactAddress = masterRecord.ContactAddress;
                        examiner.Telephone = masterRecord.Telephone;
                        examiner.QualCode = masterRecord.QualCode == null ? 0 : (long)masterRecord.QualCode;
                        examiner.JoinExamType = masterRecord.JoinExamType;
                        examiner.JoinYear = masterRecord.JoinYear == null ? 0 : (long)masterRecord.JoinYear;
                        examiner.NoOfMarking = masterRecord.NoOfMarking == null ? 0 : (long)masterRecord.NoOfMarking;
                        examiner.MVCode = masterRecord.MVCode;
                        examiner.PaperCode = masterRecord.PaperCode;
                        examiner.FirstPromoExamType = masterRecord.FirstPromoExamType == null ? 0 : (long)masterRecord.FirstPromoExamType;
                        examiner.FirstPromoYear = masterRecord.FirstPromoYear == null ? 0 : (long)masterRecord.FirstPromoYear;
                        examiner.AllocateSW = masterRecord.AllocateSW == null ? false : (bool)masterRecord.AllocateSW;
                        examiner.MarkedPrevious = masterRecord.MarkedPrevious == null ? false : (bool)masterRecord.MarkedPrevious;
                        examiner.EmailAddress = masterRecord.EmailAddress;
                        examiner.ContactTown = masterRecord.ContactTown;
                        examiner.StatusId = (long)masterRecord.StatusId;
                        examiner.StatusName = sts != null ? sts.StatusName : "";
                        examiner.CourseID = (long)(masterRecord.CourseID == null ? 0 : masterRecord.CourseID);

                    }
                    return examiner;
                }
                catch (Exception e)
                {
                    // The message is written to the console and then rethrown as a new Exception
                    // holding that message only.
                    System.Console.WriteLine(e.Message);
                    throw new Exception(e.Message);
                }
            }
           
        }
        public static vwTempExaminerMaster LoadTeam(int ExaminerId, string PaperCode)
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // Returns the first view row matching both the examiner and the paper, or null
                    // when none matches; unlike LoadExaminer, no defaults are filled in.
                    var exm = db.vwTempExaminerMasters.Where(obj => obj.ExaminerID == ExaminerId && obj.PaperCode == PaperCode).FirstOrDefault();
                    return exm;
                }               

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
           
        }

        public static tempTeamFinal LoadTeam(int ExaminerId)
        {
            try
            {
                // The team list comes from ClsTeams.LoadTeamsViewFinal with an empty argument and
                // is filtered here in memory by examiner ID; the first match after Distinct is
                // returned, or null when the examiner has no team row.
                List<tempTeamFinal> teams = ClsTeams.LoadTeamsViewFinal("");
                using (COMESEntities db = new COMESEntities())
                {

                    return teams.Where(t => t.ExaminerId == ExaminerId).Distinct().ToList().FirstOrDefault();

                }     
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        #endregion

        #region Grid Search
        public static IEnumerable<vwTempExaminerMaster> LoadGridSearch(vwTempExaminerMaster currentExaminer)
        {
            List<vwTempExaminerMaster> exList = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    int id = (int)currentExaminer.ExaminerID;
                    // Looks up the in-memory examinerTeamReporsitory list rather than the
                    // database, matching both ExaminerID and PaperCode of the given examiner, so
                    // the returned list holds one row or, with no match, none.
                    tempTeamFinal t = examinerTeamReporsitory.Where(c => c.ExaminerId == currentExaminer.ExaminerID && c.PaperCode == currentExaminer.PaperCode).FirstOrDefault();
                    vwTempExaminerMaster ex = new vwTempExaminerMaster();
                    if (t != null)
                    {
                        ex.ExaminerID = (long)t.ExaminerId;
                        ex.Uniquecode = t.Uniquecode;
                        ex.Surname = t.Surname;
                        ex.FirstName = t.FirstName;
                        ex.OtherName = t.OtherName;
                        // Team rows lack these fields, so fixed placeholders fill them: zero
                        // codes, the current date and year, both flags set true and an empty town.
                        ex.TitleId = 0;
                        ex.RankCode = t.RankCode;
                        ex.DOB = DateTime.Now;
                        ex.ContactState = 0;
                        ex.ContactAddress = t.ContactAddress;
                        ex.Telephone = t.Telephone;
                        ex.QualCode = 0;
                        ex.JoinExamType = 0;
                        ex.JoinYear = DateTime.Now.Year;
                        ex.NoOfMarking = (long)t.NoOfMarking;
                        ex.MVCode = t.acMvCode;
                        ex.PaperCode = t.PaperCode;
                        ex.FirstPromoExamType = 0;
                        ex.FirstPromoYear = DateTime.Now.Year;
                        ex.AllocateSW = true;
                        ex.MarkedPrevious = true;
                        ex.EmailAddress = t.EmailAddress;
                        ex.ContactTown = "";
                        ex.StatusId = t.StatusId;
                        ex.StatusName = t.StatusName;
                        exList.Add(ex);
                    }
                }
            }

            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return exList;
        }

        public static IEnumerable<vwTempExaminerMaster> LoadGridSearch(string strSearch,string PaperCode)
        {
            List<vwTempExaminerMaster> exList = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // Only the Where part runs as SQL; Contains becomes a substring match, so an
                    // empty strSearch returns every examiner of that paper whose surname isn't
                    // null. AsEnumerable moves the projection into memory, where the mapped
                    // vwTempExaminerMaster type can be built with an object initializer, which
                    // LINQ to Entities does not allow inside a query. Distinct then compares the
                    // new objects by the type's own equality.
                    exList = db.vwExaminerMasters.Where(e => e.Surname.ToString().Contains(strSearch) && e.PaperCode.ToString() == PaperCode)
                         .AsEnumerable().Select(e => new vwTempExaminerMaster()
                         {
                             ExaminerID = e.ExaminerID,
                             Uniquecode = e.Uniquecode,
                             Surname = e.Surname,
                             FirstName = e.FirstName,
                             OtherName = e.OtherName,
                             TitleId = e.TitleId,
                             RankCode = e.RankCode,
                             DOB = e.DOB,
                             ContactState = e.ContactState,
                             ContactAddress = e.ContactAddress,
                             Telephone = e.Telephone,
                             QualCode = e.QualCode,
                             JoinExamType = e.JoinExamType,
                             JoinYear = e.JoinYear,
                             NoOfMarking = e.NoOfMarking,
                             MVCode = e.MVCode,
                             PaperCode = e.PaperCode,
                             FirstPromoExamType = e.FirstPromoExamType,
                             FirstPromoYear = e.FirstPromoYear,
                             AllocateSW = e.AllocateSW,
                             MarkedPrevious = e.MarkedPrevious,
                             EmailAddress = e.EmailAddress,
                             ContactTown = e.ContactTown,
                             StatusId = e.StatusId,
                             StatusName = e.StatusName
                         }).Distinct().ToList();
                }
            }

            catch (Exception e)
            {
                // Same wrapping as the other methods: console output, then a new Exception with
                // the message alone.
                Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return exList;
        }
        /// <summary>
        /// Same surname search and projection as the overload above, but with no paper filter, so
        /// matches from all paper codes are returned.
        /// </summary>
        public static IEnumerable<vwTempExaminerMaster> LoadGridSearch(string strSearch)
        {
            List<vwTempExaminerMaster> exList = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // An empty strSearch here returns every row of the view whose surname isn't
                    // null.
                    exList = db.vwExaminerMasters.Where(e => e.Surname.ToString().Contains(strSearch))
                         .AsEnumerable().Select(e => new vwTempExaminerMaster()
                         {
                             ExaminerID = e.ExaminerID,
                             Uniquecode = e.Uniquecode,
                             Surname = e.Surname,
                             FirstName = e.FirstName,
                             OtherName = e.OtherName,
                             TitleId = e.TitleId,
                             RankCode = e.RankCode,
                             DOB = e.DOB,
                             ContactState = e.ContactState,
                             ContactAddress = e.ContactAddress,
                             Telephone = e.Telephone,
                             QualCode = e.QualCode,
                             JoinExamType = e.JoinExamType,
                             JoinYear = e.JoinYear,
                             NoOfMarking = e.NoOfMarking,
                             MVCode = e.MVCode,
                             PaperCode = e.PaperCode,
                             FirstPromoExamType = e.FirstPromoExamType,
                             FirstPromoYear = e.FirstPromoYear,
                             AllocateSW = e.AllocateSW,
                             MarkedPrevious = e.MarkedPrevious,
                             EmailAddress = e.EmailAddress,
                             ContactTown = e.ContactTown,
                             StatusId = e.StatusId,
                             StatusName = e.StatusName
                         }).Distinct().ToList();
                }
            }

            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return exList;
        }
        #endregion

        #region List of Examiners For Mini List
        public static  List<vwTempExaminerMaster> LoadExaminerMiniList(string PaperCode ) 
        {
            List<vwTempExaminerMaster> exList = new List<vwTempExaminerMaster>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // This filtered query runs first in every case; when PaperCode is null or
                    // empty its result is replaced by the query below, so an empty PaperCode lists
                    // examiners from every paper for MVCODE.
                    exList = db.vwTempExaminerMasters.Where(t => t.PaperCode == PaperCode
                        && t.MVCode == MVCODE
                        && t.ExaminerID > 0
                        ).OrderBy(t => t.Surname).Distinct().ToList();

                    if (string.IsNullOrEmpty(PaperCode))
                    {
                        exList = db.vwTempExaminerMasters.Where(
                       t => t.MVCode == MVCODE
                       && t.ExaminerID > 0).OrderBy(t => t.Surname).Distinct().ToList();
                    }
                
                }    
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return exList;
        }

    #endregion

        public static List<vwAvailableTeam> LoadAvailableTeam()
        {
            try
            {
                using(COMESEntities _db = new COMESEntities())
                {
                    // Keeps only rows for MVCODE with a non-empty team, sorted by team name; no
                    // de-duplication is done here, unlike LoadVancancyTeam.
                    var list = _db.vwAvailableTeams.Where(t => t.MVCode == MVCODE && !string.IsNullOrEmpty(t.Team)).OrderBy( t => t.Team).ToList();
                    return list;
                    
                }            
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static List<TeamList> LoadVancancyTeam()
        {
            List<TeamList> list = new List<TeamList>();
            try
            {
                using (COMESEntities _db = new COMESEntities())
                {

                    List<vwAvailableTeam> teams = ClsTeams.GetAllAvailableTeams();
                    foreach (vwAvailableTeam item in teams)
                    {
                        // Keeps the first row for each (PaperCode, Team) pair in source order; for
                        // example (P1,A),(P1,A),(P2,A),(P1,"") gives (P1,A),(P2,A) once the
                        // empty-team check below drops the last row. Each check scans the list
                        // built so far, so the work grows with the square of the row count.
                        if (list.Count(c => c.PaperCode == item.PaperCode && c.Team == item.Team) == 0)
                        {
                            if (!string.IsNullOrEmpty(item.Team))
	                        {
                                // MVCode is set from MVCODE, not copied from the source row.
                                list.Add(new TeamList { MVCode = MVCODE, Team = item.Team, PaperCode = item.PaperCode });
	                        }
                            
                        }
                    }

                    return list;                   
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static List<TeamList> LoadVancancyGroups(string paperCode)
        {
            List<TeamList> list = new List<TeamList>();
            try
            {
                using (COMESEntities _db = new COMESEntities())
                {

                    // Rows come from ClsTeams.GetPaperGroups for the given paper code.
                    List<vwAvailableTeam> teams = ClsTeams.GetPaperGroups(paperCode);
                    foreach (vwAvailableTeam item in teams)
                    {
                        // Same pair de-duplication as LoadVancancyTeam but without the empty-team
                        // check, so a row with a null or empty Team is kept once per paper.
                        if (list.Count(c => c.PaperCode == item.PaperCode && c.Team == item.Team) == 0)
                        {
                            list.Add(new TeamList { MVCode = MVCODE, Team = item.Team, PaperCode = item.PaperCode });
                        }
                    }

                    return list;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static List<vwAvailableTeam> LoadAvailableTeam(string PaperCode)
        {
            List<vwAvailableTeam> teams = new List<vwAvailableTeam>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // The join to Papers keeps only teams whose PaperCode exists in Papers; the
                    // paper and MVCODE filters run in SQL before ToList.
                    var newTeams = (from c in db.Teams join d in db.Papers on c.PaperCode equals d.PaperCode 
                                    where c.PaperCode == PaperCode && c.MVCode == MVCODE
                                    select c).ToList();
                    foreach (Team item in newTeams)
                    {
                        // Every row already shares one PaperCode, so de-duplicating on Team1 alone
                        // is enough; the first row for each name is kept.
                        if (!(teams.Count(c => c.Team == item.Team1) > 0))
                            teams.Add(new vwAvailableTeam { Team = item.Team1, MVCode = item.MVCode, PaperCode = item.PaperCode });
                    }

                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // Sorting runs on the in-memory list after the context is disposed; a paper with no
            // teams gives an empty list.
            return teams.OrderBy(c => c.Team).ToList();
        } 


    }
}
