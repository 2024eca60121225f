/*
 * Maintains examiner team rows in the Teams table and its tempTeams staging copy, and reads team
 * listings from SQLite tables and views. The Entity Framework methods each open their own
 * COMESEntities context. Most of them find a team by venue plus the part of the examiner code
 * before its first space, then insert or update it, and several record an audit trail entry
 * through SQLiteAccessor. AddUpdateTeamData is the import path: it chooses between insert and
 * update, passes inserts to AddTeam, and then builds a further Team from the same input for
 * UpdateStandByTeam. The raw SQL methods copy staging rows into Team and convert view rows into
 * model lists.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace AlmeZa.Classes
{
    public class ClsTeams
    {
        /// <summary>
        /// Holds the SQL text for the instance query methods; each of them overwrites it before
        /// running, so it carries nothing from one call to the next.
        /// </summary>
        private string strQuery;
        public ClsTeams()
        {

        }

        /// <summary>
        /// Upserts one imported examiner into Teams. Inserts go through AddTeam, which saves in its
        /// own context. Updates change the row tracked here and are saved at the end of the update
        /// branch.
        /// </summary>
        public void AddUpdateTeamData(tempExaminer rec)
        {

            long Id = 0;
            try
            {

                using (var dbContext = new COMESEntities())
                {
                    // The new id is taken as the current maximum plus one (1 on an empty Teams
                    // table), and two writers running at once can compute the same id.
                    Id = (dbContext.Teams.Max(c => (long?)c.TeamId) ?? 0) + 1;
                    // For a code such as "E12 SB" the prefix is "E12"; a code with no space is
                    // used whole.
                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ? rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                    // Only rows at the session venue ContextDataProvider.MVCODE are searched, not
                    // rows at rec.MVCode. The comparison takes the first prefix-length characters
                    // of both codes.
                    var ExistingTeam = dbContext.Teams.Where(t => t.MVCode == ContextDataProvider.MVCODE && t.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length)).FirstOrDefault();

                    if (ExistingTeam == null)
                    {


                        // AddTeam checks again using rec.MVCode, so if a matching row exists at
                        // that venue, this new team is not added and no error is raised.
                        var team = new Team { TeamId = Id, MVCode = (long)rec.MVCode, PaperCode = rec.PaperCode, ExaminerId = rec.ExaminerID, ExaminerCode = rec.ExaminerCode, Team1 = rec.iTeam, RankCode = rec.RankCode, Group = rec.Group, isReallocated = rec.isReallocated, NoOfScripts = (long)rec.NoOfScripts, ReallocatedToExaminerId = rec.ReallocatedToExaminerId, HasExtraAllocation = rec.HasExtraAllocation };
                        AddTeam(team);
                    }
                    else
                    {
                        // The stored TeamId replaces the computed one, so the record built for
                        // UpdateStandByTeam carries the existing row's id.
                        Id = ExistingTeam.TeamId;
                        var tempTeam = new tempTeam { TeamId = Id, MVCode = (long)rec.MVCode, PaperCode = rec.PaperCode, ExaminerId = rec.ExaminerID, ExaminerCode = rec.ExaminerCode, Team = rec.iTeam, RankCode = rec.RankCode, Group = rec.Group, isReallocated = rec.isReallocated, NoOfScripts = (long)rec.NoOfScripts, ReallocatedToExaminerId = rec.ReallocatedToExaminerId, HasExtraAllocation = rec.HasExtraAllocation };
                        AddtempTeam(tempTeam);
                        // Every field from rec is copied over the tracked row except TeamId and
                        // Group. Group is filled only when it is still null, so a group already
                        // assigned survives re-import.
                        ExistingTeam.ExaminerCode = rec.ExaminerCode;
                        ExistingTeam.ExaminerId = rec.ExaminerID;
                        ExistingTeam.PaperCode = rec.PaperCode;
                        ExistingTeam.Team1 = rec.iTeam;
                        ExistingTeam.MVCode = (long)rec.MVCode;
                        ExistingTeam.RankCode = rec.RankCode;
                        ExistingTeam.isReallocated = rec.isReallocated;
                        ExistingTeam.NoOfScripts = (long)rec.NoOfScripts;
                        ExistingTeam.ReallocatedToExaminerId = rec.ReallocatedToExaminerId;
                        ExistingTeam.HasExtraAllocation = rec.HasExtraAllocation;
                        if (ExistingTeam.Group == null)
                            ExistingTeam.Group = rec.Group;
                        dbContext.SaveChanges();
                    }

                    //Update of "SB" Teams upon Import

                    Team TeamRec = new Team { TeamId = Id, MVCode = (long)rec.MVCode, PaperCode = rec.PaperCode, ExaminerId = rec.ExaminerID, ExaminerCode = rec.ExaminerCode, Team1 = rec.iTeam, RankCode = rec.RankCode, Group = rec.Group == null ? 0 : rec.Group, isReallocated = rec.isReallocated, NoOfScripts = (long)rec.NoOfScripts, ReallocatedToExaminerId = rec.ReallocatedToExaminerId, HasExtraAllocation = rec.HasExtraAllocation };
                    // TeamRec matches the imported values, except that a null Group becomes 0.
                    UpdateStandByTeam(TeamRec);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves in a context of its own and writes an Add audit entry for
        /// ContextDataProvider.login_staffid. TeamId is taken from the caller, since none is
        /// assigned here.
        /// </summary>
        private static void AddTeam(Team rec)
        {
            try
            {

                using (var dbContext = new COMESEntities())
                {

                    // Matches on the code up to its first space, as AddUpdateTeamData does. The
                    // record is added only if no row with the same venue and prefix exists.
                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ? rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                    var ExistingTeam = dbContext.Teams.Where(t => (t.MVCode == rec.MVCode) && t.ExaminerCode.Substring(0, sbExCode.Length) == sbExCode).FirstOrDefault();
                    if (ExistingTeam == null)
                    {
                        dbContext.Teams.Add(rec);
                        dbContext.SaveChanges();
                        string auditmessage = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", auditmessage, DateTime.Now);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Upserts a team matched by code prefix at the session venue. In both branches it saves
        /// and writes an Add audit entry.
        /// </summary>
        public static void AddUpdateTeam(Team rec)
        {
            try
            {

                using (var dbContext = new COMESEntities())
                {
                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ? rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                    var ExistingTeam = dbContext.Teams.Where(c => c.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && c.MVCode == ContextDataProvider.MVCODE).FirstOrDefault();
                    // On a match, the codes, paper, team, rank and group come from rec.
                    // isReallocated, NoOfScripts, ReallocatedToExaminerId and HasExtraAllocation
                    // keep their stored values. With no match, rec is inserted with the TeamId it
                    // already carries.
                    if (ExistingTeam != null)
                    {
                        ExistingTeam.TeamId = ExistingTeam.TeamId;
                        ExistingTeam.MVCode = rec.MVCode;
                        ExistingTeam.PaperCode = rec.PaperCode;
                        ExistingTeam.ExaminerId = rec.ExaminerId;
                        ExistingTeam.ExaminerCode = rec.ExaminerCode;
                        ExistingTeam.Team1 = rec.Team1;
                        ExistingTeam.RankCode = rec.RankCode;
                        ExistingTeam.Group = rec.Group;
                        ExistingTeam.isReallocated = ExistingTeam.isReallocated;
                        ExistingTeam.NoOfScripts = ExistingTeam.NoOfScripts;
                        ExistingTeam.ReallocatedToExaminerId = ExistingTeam.ReallocatedToExaminerId;
                        ExistingTeam.HasExtraAllocation = ExistingTeam.HasExtraAllocation;
                    }
                    else
                    {
                        dbContext.Teams.Add(rec);
                    }
                    dbContext.SaveChanges();
                    string auditmessage = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", auditmessage, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static void AddtempTeam(tempTeam rec)
        {
            try
            {

                using (var dbContext = new COMESEntities())
                {
                    string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ? rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                    var ExistingTeam = dbContext.tempTeams.Where(c => c.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && c.MVCode == ContextDataProvider.MVCODE).FirstOrDefault();
                    if (ExistingTeam == null)
                    {


                    }
                    else
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds a vacancy team only when no row has exactly this code at rec.MVCode, unlike the
        /// prefix match used elsewhere. An existing row is left unchanged and no audit entry is
        /// written.
        /// </summary>
        public void AddUpdateTeamVacancy(Team rec)
        {

            try
            {

                using (var dbContext = new COMESEntities())
                {
                    var ExistingTeam = dbContext.Teams.Where(t => t.MVCode == rec.MVCode && t.ExaminerCode == rec.ExaminerCode).FirstOrDefault();

                    // Computed even when a row exists, but used only for the insert.
                    var Id = (dbContext.Teams.Max(c => (long?)c.TeamId) ?? 0) + 1;
                    if (ExistingTeam == null)
                    {
                        rec.TeamId = Id;
                        dbContext.Teams.Add(rec);
                        dbContext.SaveChanges();
                        string auditmessage = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                        SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", auditmessage, DateTime.Now);
                    }

                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        private static void UpdateStandByTeam(Team rec)
        {
            try
            {

                using (var dbContext = new COMESEntities())
                {
                    if (rec.ExaminerCode.Contains("SB"))
                    {
                        string sbExCode = rec.ExaminerCode.IndexOf(' ') > -1 ? rec.ExaminerCode.Substring(0, rec.ExaminerCode.IndexOf(' ')) : rec.ExaminerCode;
                        var ExistingTeamSBSinglePaper = dbContext.Teams.Where(c => c.ExaminerId == rec.ExaminerId && c.ExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && c.ExaminerCode.Contains("SB") && c.PaperCode == rec.PaperCode).FirstOrDefault();
                        var ExistingTeamSBSinglePaperTemp = dbContext.tempTeamChanges.Where(c => c.CurrentExaminerId == rec.ExaminerId && c.CurrentExaminerCode.Substring(0, sbExCode.Length) == rec.ExaminerCode.Substring(0, sbExCode.Length) && c.CurrentExaminerCode.Contains("SB") && c.PaperCode == rec.PaperCode).FirstOrDefault();
                    }
                    string auditmessage = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);

                }
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sets the code and script count for one examiner and paper at the session venue, in both
        /// Teams and tempTeams. A table with no such row gets a new row from rec.
        /// </summary>
        public static void UpdateEmptyExaminerCode(tempTeamFinal rec)
        {
            try
            {

                using (var dbContext = new COMESEntities())
                {

                    // Computed before the lookup; an empty table gives 1.
                    var Id = (dbContext.Teams.Max(c => (long?)c.TeamId) ?? 0) + 1;
                    var ExistingTeam = dbContext.Teams.Where(c => c.ExaminerId == rec.ExaminerId && c.MVCode == ContextDataProvider.MVCODE && c.PaperCode == rec.PaperCode).FirstOrDefault();
                    if (ExistingTeam != null)
                    {
                        ExistingTeam.ExaminerCode = rec.ExaminerCode;
                        ExistingTeam.NoOfScripts = rec.NoOfScripts;
                    }
                    else
                    {
                        var teamRec = new Team { TeamId = Id, MVCode = rec.MVCode, PaperCode = rec.PaperCode, ExaminerId = rec.ExaminerId, ExaminerCode = rec.ExaminerCode, Team1 = rec.Team, RankCode = rec.RankCode, Group = rec.Group, isReallocated = rec.isReallocated, NoOfScripts = rec.NoOfScripts, ReallocatedToExaminerId = rec.ReallocatedToExaminerId, HasExtraAllocation = rec.HasExtraAllocation };
                        dbContext.Teams.Add(teamRec);
                    }

                    // Ids are computed per table. If Teams tops out at 7 and tempTeams at 3, new
                    // rows get 8 and 4, so the same team can carry different ids in the two
                    // tables.
                    Id = (dbContext.tempTeams.Max(c => (long?)c.TeamId) ?? 0) + 1;
                    var ExistingTempTeam = dbContext.tempTeams.Where(c => c.ExaminerId == rec.ExaminerId && c.MVCode == ContextDataProvider.MVCODE && c.PaperCode == rec.PaperCode).FirstOrDefault();
                    if (ExistingTempTeam != null)
                    {
                        ExistingTempTeam.ExaminerCode = rec.ExaminerCode;
                        ExistingTempTeam.NoOfScripts = rec.NoOfScripts;
                    }
                    else
                    {
                        var tempTeamRec = new tempTeam { TeamId = Id, MVCode = rec.MVCode, PaperCode = rec.PaperCode, ExaminerId = rec.ExaminerId, ExaminerCode = rec.ExaminerCode, Team = rec.Team, RankCode = rec.RankCode, Group = rec.Group, isReallocated = rec.isReallocated, NoOfScripts = rec.NoOfScripts, ReallocatedToExaminerId = rec.ReallocatedToExaminerId, HasExtraAllocation = rec.HasExtraAllocation };
                        dbContext.tempTeams.Add(tempTeamRec);
                    }
                    // One SaveChanges writes both the Teams and the tempTeams change, and the
                    // audit entry follows only after it succeeds.
                    dbContext.SaveChanges();
                    string auditmessage = string.Format("Added Examiner Team for Examiner Code: {0}", rec.ExaminerCode);
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", auditmessage, DateTime.Now);
                }
            }


            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns one row per distinct Team value in vwTeamFinal for the paper. The venue is
        /// matched against the view's acMVCode column.
        /// </summary>
        public DataTable GetVenueSubjectTeams(string PaperCode, int MvCode)
        {
            SQLiteParameter[] sqlParams ={
                                    new SQLiteParameter("@PaperCode", PaperCode),
                                    new SQLiteParameter("@acMVCode", MvCode)
                                };
            strQuery = "Select DISTINCT Team from vwTeamFinal where PaperCode = @PaperCode AND acMVCode=@acMVCode";
            return SQLiteAccessor.ExecuteDataTable(strQuery, sqlParams);
        }

        /// <summary>
        /// Empties Team and copies every tempTeam row into it. The INSERT has no column list, so
        /// the SELECT list must follow Team's column order.
        /// </summary>
        public void LoadTeamsTable()
        {
            strQuery = "DELETE FROM [Team]; insert into [Team] select TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId, HasExtraAllocation from [tempTeam];";
            SQLiteAccessor.ExecuteQuery(strQuery);
        }

        public void LoadTeamsTable(int mvCode)
        {
            SQLiteParameter[] sqlParams ={
                                    new SQLiteParameter("@MVCode", mvCode)
                                };
            // Replaces this venue's Team rows with its staging rows; other venues keep theirs.
            strQuery = "DELETE FROM [Team] where MVCode = @MVCode; insert into [Team] select TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId, HasExtraAllocation from [tempTeam] where MVCode = @MVCode;";
            SQLiteAccessor.ExecuteQuery(strQuery, sqlParams);
        }

        /// <summary>
        /// A null or empty paperCode returns every paper. The parameter is bound either way but is
        /// referenced only by the filtered query. Only NoOfMarking is sorted descending; Group,
        /// Team and ExaminerCode sort ascending.
        /// </summary>
        public static List<tempTeamFinal> LoadTeamsViewFinal(string paperCode = "")
        {
            SQLiteParameter[] sqlParams ={
                                    new SQLiteParameter("@PaperCode", paperCode)
                                };
            try
            {
                string Query = !string.IsNullOrEmpty(paperCode) ? "Select * from  vwTeamFinal as tempTeamFinal where PaperCode = @PaperCode Order by [Group], Team, ExaminerCode,NoOfMarking desc" : "Select * from  vwTeamFinal as tempTeamFinal Order by [Group], Team, ExaminerCode,NoOfMarking desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(Query, sqlParams);
                return SQLiteAccessor.ConvertDataTable<tempTeamFinal>(dt);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception holding only the original message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filters and orders like LoadTeamsViewFinal but reads vwTeamsWithAbsent, and converts
        /// rows with ToGenericsList.
        /// </summary>
        public static List<tempTeamsWithAbsent> LoadTeamsWithAbsent(string paperCode = "")
        {
            SQLiteParameter[] sqlParams ={
                                    new SQLiteParameter("@PaperCode", paperCode)
                                };
            try
            {
                string Query = !string.IsNullOrEmpty(paperCode) ? "Select * from  vwTeamsWithAbsent where PaperCode = @PaperCode Order by [Group], Team, ExaminerCode,NoOfMarking desc" : "Select * from  vwTeamsWithAbsent Order by [Group], Team, ExaminerCode,NoOfMarking desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(Query, sqlParams);
                return SQLiteAccessor.ToGenericsList<tempTeamsWithAbsent>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns all rows of vwAvailableTeams without filtering.
        /// </summary>
        public static List<vwAvailableTeam> GetAllAvailableTeams()
        {
            try
            {
                string Query = "Select * from  vwAvailableTeams";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(Query);
                return SQLiteAccessor.ConvertDataTable<vwAvailableTeam>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static List<vwAvailableTeam> GetPaperGroups(string paperCode)
        {
            SQLiteParameter[] sqlParams ={
                                    new SQLiteParameter("@PaperCode", paperCode),
                                    new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE)
                                };
            try
            {
                // Reads tempTeam under the alias vwAvailableTeams and casts Group to text as Team,
                // so each row fits the vwAvailableTeam model. It gives one row per group of the
                // paper at the session venue, ordered by the stored Group descending.
                string Query = "Select distinct MvCode, PaperCode, CAST([Group] as varchar) as Team from  tempTeam as vwAvailableTeams where MvCode = @MVCode and PaperCode=@PaperCode order by [Group] Desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(Query, sqlParams);
                return SQLiteAccessor.ConvertDataTable<vwAvailableTeam>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
    /// <summary>
    /// Pairs display text with any object. ToString returns the text, so anything that shows the
    /// item through ToString displays Message, while Tag carries the value.
    /// </summary>
    class ComboBoxItem
    {
        protected string m_Message;
        protected object m_Tag;
        public ComboBoxItem(string message, object tag)
        {
            m_Message = message;
            m_Tag = tag;
        }
        public string Message { get { return m_Message; } }
        public object Tag { get { return m_Tag; } }
        public override string ToString() { return m_Message; }

    }
}
