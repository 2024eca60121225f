/*
 * Maintains examiner payment records: history rows in finPaymentTemplateHistory that hold scripts
 * marked, and a finPaymentTemplate row per examiner, found by ExaminerID, that holds the running
 * script total, bank account details and computed amounts. AddPayHistory and DeletePayHistory
 * write both tables through a COMESEntities Entity Framework context and add audit entries.
 * processPaymentData later turns each template's script count into marking amount, tax and lump
 * sum, paper by paper. Read paths either run SQLite queries against vwTeamFinal or join the team
 * list in memory with the EF tables, left-joining in both cases so examiners without payment data
 * still appear. AddRange fills the static cache that getExaminer and getExaminerFromCache search,
 * so it must run first or those lookups return null.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Every member is static, so the cached lists are shared by all callers in the process.
    /// </summary>
    public class ClsExaminerPayment
    {
        /// <summary>
        /// Examiner cache, replaced wholesale by AddRange and searched by ExaminerId in getExaminer
        /// and both getExaminerFromCache overloads; it keeps its contents until the next AddRange.
        /// </summary>
        public static List<tempFinPaymentTemplate> examinerPaymentTemplate = new List<tempFinPaymentTemplate>();

        public static List<tempFinPaymentTemplate> examinerPaymentReporsitory = new List<tempFinPaymentTemplate>();

        /// <summary>
        /// Records one examiner's script count and folds it into the payment template. It first
        /// upserts the history row matched by ExaminerCode, ExaminerID and the current MVCODE, then
        /// sets the template's NoOfScripts to the sum of that examiner's history rows, then may
        /// flag the examiner's history rows as reallocated, and finally writes an audit entry.
        /// history.isReallocated must have a value, because .Value throws on null. resultMsg
        /// describes whichever branch ran.
        /// </summary>
        public static bool AddPayHistory(finPaymentTemplate paytemp, finPaymentTemplateHistory history, out string resultMsg)
        {
            resultMsg = "No operation carried out at the moment. Please try again later";
            // success is never set to false, so failures show up only as exceptions.
            bool success = true;
            List<tempFinPaymentTemplateHistory> list = new List<tempFinPaymentTemplateHistory>();
            long? totalScripts;
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // Only the first match is updated; because MVCODE is part of the match, the
                    // same examiner under another MVCode gets a separate history row.
                    finPaymentTemplateHistory paymentTemplateHistory = (from c in db.finPaymentTemplateHistories
                                                                        where c.ExaminerCode == history.ExaminerCode && c.ExaminerID == history.ExaminerID && c.MVCode == ContextDataProvider.MVCODE
                                                                        select c).FirstOrDefault();

                    totalScripts = (from c in db.finPaymentTemplateHistories
                           where c.ExaminerCode == history.ExaminerCode && c.ExaminerID == history.ExaminerID && c.MVCode == ContextDataProvider.MVCODE
                           select c.NoOfScripts).Sum();
                    if (!totalScripts.HasValue) totalScripts = 0;

                    long? teamScripts = (  from c in db.Teams
                                         where c.ExaminerCode == history.ExaminerCode && c.MVCode == ContextDataProvider.MVCODE
                                         select c.NoOfScripts).FirstOrDefault();
                    if (paymentTemplateHistory != null)
                    {
                        // Built before the assignment below so that the message reports the old
                        // count, e.g. "from 30 to 45".
                        resultMsg = string.Format("Records successfully updated with number of scripts from {0} to {1} for the Examiner Code: {2}", paymentTemplateHistory.NoOfScripts, history.NoOfScripts, history.ExaminerCode);
                        paymentTemplateHistory.NoOfScripts = history.NoOfScripts;
                        paymentTemplateHistory.Remarks = history.Remarks;
                        paymentTemplateHistory.AccountNo = history.AccountNo;
                    }
                    else {
                        // The caller's own history object is added to the context, not a copy of
                        // it.
                        db.finPaymentTemplateHistories.Add(history);
                        resultMsg = string.Format("Records successfully submitted for the Examiner Code: {0}", history.ExaminerCode);
                    }
                    // Saving here, before the sum in the next query, is what lets the new or
                    // changed NoOfScripts count toward the template total; if this save came
                    // later, the sum would use the old values.
                    db.SaveChanges();
                    finPaymentTemplate obj = (from c in db.finPaymentTemplates
                                              where c.ExaminerID == paytemp.ExaminerID
                                              select c).FirstOrDefault();
                     // Filters on ExaminerID alone, so history rows of 30 and 15 under any codes
                     // give a total of 45.
                     totalScripts = (from r in db.finPaymentTemplateHistories
                              where r.ExaminerID == paytemp.ExaminerID
                              select r.NoOfScripts).Sum();
                    // When there is no template yet, the caller's paytemp is inserted with the
                    // fresh total; otherwise the stored row's account, bank, status and flag
                    // fields are overwritten from paytemp.
                    if (obj == null)
                    {
                        paytemp.NoOfScripts = totalScripts;
                        paytemp.Remarks = paytemp.Remarks;
                        db.finPaymentTemplates.Add(paytemp);
                    }
                    else
                    {
                        obj.AccountNo = paytemp.AccountNo;
                        obj.PaperCode = paytemp.PaperCode;
                        obj.AccountName = paytemp.AccountName;
                        obj.BankID = paytemp.BankID;
                        obj.BankBranchID = paytemp.BankBranchID;
                        obj.Vetted = paytemp.Vetted;
                        obj.Reported = paytemp.Reported;
                        obj.MVCode = paytemp.MVCode;
                        obj.MarkingStatusID = paytemp.MarkingStatusID;
                        obj.NoOfScripts = totalScripts;
                        obj.MarkingStatusID = paytemp.MarkingStatusID;
                        // Remarks accumulate. An empty new remark keeps the old text (or "");
                        // otherwise the new one is appended after a comma. For example, "late"
                        // plus "rechecked" gives "late, rechecked", and an empty old text plus "x"
                        // gives ", x".
                        obj.Remarks = string.IsNullOrEmpty(paytemp.Remarks) ? (string.IsNullOrEmpty(obj.Remarks) ? "" : obj.Remarks) : string.Format("{0}, {1}", (string.IsNullOrEmpty(obj.Remarks) ? "" : obj.Remarks), paytemp.Remarks);
                    }
                    // This is a separate save from the history change, so a failure here leaves
                    // the history update already committed.
                    db.SaveChanges();
                    // When the flag is set, every history row for this ExaminerCode in the current
                    // MVCODE is flagged, including rows under other ExaminerIDs. This is the same
                    // update that updateReallocated performs.
                    if (history.isReallocated.Value)
                    {
                        foreach (finPaymentTemplateHistory item in (from c in db.finPaymentTemplateHistories
                                                                    where c.ExaminerCode == history.ExaminerCode && c.MVCode == ContextDataProvider.MVCODE
                                                                    select c).ToList())
                        {
                            item.isReallocated = true;
                            db.SaveChanges();
                        }
                    }
                    // totalScripts here is the all-MVCode total from the template step, not the
                    // per-MVCODE sum taken at the start.
                    string comments = string.Format("Total Scripts updated for {0} is {1} - Account Info: {2} - {3}", history.ExaminerCode, totalScripts, paytemp.AccountNo, paytemp.AccountName);
                    // Reached only after both saves succeed, so a failed save leaves no audit
                    // entry.
                    ContextDataProvider.AddAuditTrail("Finance", "Update", comments);
                }
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception holding only the message; the original type, stack
                // trace and inner exception are not passed on.
                throw new Exception(ex.Message);
            }
            return success;
        }

        /// <summary>
        /// Replaces the cache with a new list and keeps only the first entry per ExaminerCode, so
        /// codes A, B, A yield the first A and B. Each item is checked against the list built so
        /// far, so the work grows with the square of the input size.
        /// </summary>
        public static void AddRange(List<tempFinPaymentTemplate> objPayments)
        {
            examinerPaymentTemplate = new List<tempFinPaymentTemplate>();
            foreach (tempFinPaymentTemplate item in objPayments)
            {
                if (!(examinerPaymentTemplate.Count(c => c.ExaminerCode == item.ExaminerCode) > 0))
                    examinerPaymentTemplate.Add(item);
            }
        }

        /// <summary>
        /// Removes the first history row found for examinerCode, matching on the code alone across
        /// every MVCode and ExaminerID. It then blanks, but does not delete, the payment template
        /// of that row's ExaminerID. Other history rows with the same code remain, so repeated
        /// calls remove them one at a time.
        /// </summary>
        public static bool DeletePayHistory(string examinerCode, out string resultMsg)
        {
            resultMsg = "No operation carried out at the moment. Please try again later";
            bool success = true;
            // Stays 0 when no history row is found, so the template lookup below searches
            // ExaminerID 0, and the checks that follow ignore its result.
            long examinerId = 0;
            List<tempFinPaymentTemplateHistory> list = new List<tempFinPaymentTemplateHistory>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    finPaymentTemplateHistory paymentTemplateHistory = (from c in db.finPaymentTemplateHistories
                                                                         where c.ExaminerCode == examinerCode
                                                                        select c).FirstOrDefault();
                    if (paymentTemplateHistory != null)
                    {
                        resultMsg = "Records successfully deleted";
                        // The stored row's ExaminerID must be non-null; .Value throws otherwise,
                        // and nothing is saved.
                        examinerId = paymentTemplateHistory.ExaminerID.Value;
                        db.finPaymentTemplateHistories.Remove(paymentTemplateHistory);
                    }
                    else
                        resultMsg = string.Format("No History exists for Examiners Code: {0}", examinerCode);
                    finPaymentTemplate paymentTemplate = (from c in db.finPaymentTemplates
                                                          where c.ExaminerID == examinerId
                                                              select c).FirstOrDefault();
                    // Resets to empty strings, zeros and false happen only when both rows exist;
                    // PaperCode, BankID, Remarks and the calculated amounts keep their values.
                    if (paymentTemplateHistory != null && paymentTemplate != null)
                    {
                        paymentTemplate.AccountNo = "";
                        paymentTemplate.AccountName = "";
                        paymentTemplate.BankBranchID = 0;
                        paymentTemplate.Vetted = false;
                        paymentTemplate.Reported = false;
                        paymentTemplate.MarkingStatusID = 0;
                        paymentTemplate.NoOfScripts = 0;
                    }
                    // One save covers both the removal and the template reset, so they are
                    // committed together; when nothing was found, there are no changes to save.
                    db.SaveChanges();
                    if (paymentTemplateHistory != null && paymentTemplate != null)
                    {
                        string comments = string.Format("Delete Examiner Finance Info for {0} - Account Info: {1} - {2}", paymentTemplateHistory.ExaminerCode, paymentTemplate.AccountNo, paymentTemplate.AccountName);
                        ContextDataProvider.AddAuditTrail("Finance", "Deleted", comments);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return success;
        }

        /// <summary>
        /// Returns the cached examiner with this ExaminerId, and in payHistory the first of its
        /// history rows for the examiner's paper whose isReallocated is true, or null if there is
        /// none. If the examiner is not cached, examiner.PaperCode throws. The catch only writes to
        /// the console, so null is returned and payHistory keeps the empty object created first.
        /// Errors from the history query are swallowed the same way.
        /// </summary>
        public static tempFinPaymentTemplate getExaminer(long examinerId, out tempFinPaymentTemplateHistory payHistory)
        {
            payHistory = new tempFinPaymentTemplateHistory();
            tempFinPaymentTemplate examiner = new tempFinPaymentTemplate();
            try
            {
                examiner = examinerPaymentTemplate.Where(c => c.ExaminerId == examinerId).FirstOrDefault();
                payHistory = getPaymentTemplateHistory(examiner.PaperCode, examinerId).Where(c => c.isReallocated == true).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return examiner;
        }

        /// <summary>
        /// Works like getExaminer, but the history comes from the query limited to the history row
        /// whose ID is id, and that row is taken whether or not it is flagged reallocated.
        /// payHistory is null when the ID does not belong to this examiner, paper and MVCODE.
        /// </summary>
        public static tempFinPaymentTemplate getExaminerFromCache(long id, long examinerId, out tempFinPaymentTemplateHistory payHistory)
        {
            payHistory = new tempFinPaymentTemplateHistory();
            tempFinPaymentTemplate examiner = new tempFinPaymentTemplate();
            try
            {
                examiner = examinerPaymentTemplate.Where(c => c.ExaminerId == examinerId).FirstOrDefault();
                payHistory = getPaymentTemplateHistory(examiner.PaperCode, examinerId, id).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return examiner;
        }

        /// <summary>
        /// Has the same body as getExaminer: it finds the first reallocated history row of the
        /// cached examiner, with the same null and exception handling.
        /// </summary>
        public static tempFinPaymentTemplate getExaminerFromCache(long examinerId, out tempFinPaymentTemplateHistory payHistory)
        {
            payHistory = new tempFinPaymentTemplateHistory();
            tempFinPaymentTemplate examiner = new tempFinPaymentTemplate();
            try
            {
                examiner = examinerPaymentTemplate.Where(c => c.ExaminerId == examinerId).FirstOrDefault();
                payHistory =  getPaymentTemplateHistory(examiner.PaperCode, examinerId).Where(c => c.isReallocated == true).FirstOrDefault();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return examiner;
        }

        /// <summary>
        /// Reads one paper's payment sheet for the current MVCODE from SQLite: every vwTeamFinal
        /// row with its template, marking status and bank. The outer joins mean an examiner without
        /// a template still appears, with null payment and bank columns. AllocatedNoOfScripts comes
        /// from the team view and NoOfScripts from the template. Rows are sorted by group, team,
        /// examiner code, then NoOfMarking descending, and SQLiteAccessor.ConvertDataTable builds
        /// the list from them.
        /// </summary>
        public static List<tempFinPaymentTemplate> getPaymentTemplate(string paperCode)
        {
            var sQLiteParameterArray = new System.Data.SQLite.SQLiteParameter[2]
            {
        new System.Data.SQLite.SQLiteParameter("@PaperCode", paperCode),
        new System.Data.SQLite.SQLiteParameter("@MvCode", ContextDataProvider.MVCODE)
            };

            try
            {
                // SQLite accepts the == in the bank join as equality, and [Group] is bracketed
                // because GROUP is an SQL keyword.
                string sql = @"Select a.TeamId, a.acMvCode, a.PaperCode, 
                                    a.ExaminerId, a.Uniquecode, a.ExaminerCode, a.Surname, a.FirstName, a.OtherName, 
                                    a.Team, a.ActingRankcode, a.ActingRankName, a.[Group], 
                                    a.RankCode, a.RankName, a.ACMVName, a.MVCode, a.MVName, 
                                    a.NoOfMarking, a.PaperName, a.Telephone, a.ContactAddress, 
                                    c.Description as MarkingStatus, b.NoOfScripts, a.NoOfScripts as AllocatedNoOfScripts, 
                                    b.MarkingAmount, b.CalculatedTax, b.LumpSum, b.Vetted, b.Reported, 
                                    b.AccountNo, b.AccountName, 
                                    b.MarkingStatusID, e.BankCode, e.BankName, 
                                    e.ShortName, e.HeadBranchOffice, e.HeadBranchAddress, 
                                    e.BankCode as SortCode, a.StatusName 
                                from vwTeamFinal as a 
                                    LEFT OUTER JOIN finPaymentTemplate as b ON a.ExaminerID = b.ExaminerId 
                                    LEFT OUTER JOIN finMarkingStatus as c ON b.MarkingStatusID = c.ID 
                                    LEFT OUTER JOIN finBanks as e ON b.BankID == e.ID
                                where a.acMvCode = @MvCode and a.PaperCode = @PaperCode 
                                Order by a.[Group], a.Team, a.ExaminerCode, a.NoOfMarking desc";

                DataTable dataTable = SQLiteAccessor.ExecuteDataTable(sql, sQLiteParameterArray);
                return SQLiteAccessor.ConvertDataTable<tempFinPaymentTemplate>(dataTable);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// True when finPaymentTemplate has any row at all, regardless of paper or MVCode.
        /// </summary>
        public static bool checkPaymentTemplate()
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                    return (from t in db.finPaymentTemplates select t).Any();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds the same rows as the SQLite overload, but from ClsTeams.LoadTeamsViewFinal and
        /// EF, with the MVCode passed in rather than read from ContextDataProvider. The team list
        /// is in memory, so the query runs as LINQ to Objects. For each team row it issues separate
        /// database lookups for the template, marking status and bank, and the paper and MVCode
        /// filter and the sort run afterwards in memory. Null template, bank and status values
        /// become 0, false or "" while the rows are copied.
        /// </summary>
        public static List<tempFinPaymentTemplate> getPaymentTemplate(string papercode, int mvcode)
        {
            List<tempFinPaymentTemplate> paymentTemplateList = new List<tempFinPaymentTemplate>();
            try
            {
                List<tempTeamFinal> teamsViewFinal = ClsTeams.LoadTeamsViewFinal(papercode);
                using (COMESEntities db = new COMESEntities())
                {
                    // The rows are enumerated inside the using block because the per-row lookups
                    // run on db while the foreach advances.
                    foreach (var row in from team in teamsViewFinal
                                         from paytemp in db.finPaymentTemplates
                                             .Where(pt => team.ExaminerId == pt.ExaminerID)
                                             .DefaultIfEmpty()
                                         // A missing template row reads as one with no status or bank.
                                         let paytempKeys = paytemp ?? new finPaymentTemplate()
                                         from mstatus in db.finMarkingStatus
                                             .Where(ms => paytempKeys.MarkingStatusID == ms.ID)
                                             .DefaultIfEmpty()
                                         from bank in db.finBanks
                                             .Where(b => paytempKeys.BankID == b.ID)
                                             .DefaultIfEmpty()
                                         where team.PaperCode == papercode && team.acMvCode == mvcode
                                         orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                                         select new
                                         {
                                             team = team,
                                             paytemp = paytemp,
                                             mstatus = mstatus,
                                             bank = bank
                                         })
                    {
                        tempFinPaymentTemplate paymentTemplate = new tempFinPaymentTemplate();
                        paymentTemplate.TeamId = row.team.TeamId;
                        paymentTemplate.acMvCode = row.team.acMvCode;
                        paymentTemplate.PaperCode = (string.IsNullOrEmpty(row.team.PaperCode) ? "" : row.team.PaperCode);
                        paymentTemplate.ExaminerId = row.team.ExaminerId;
                        paymentTemplate.Uniquecode = row.team.Uniquecode;
                        paymentTemplate.ExaminerCode = row.team.ExaminerCode;
                        paymentTemplate.Surname = COMESClasses.ToTitleCase(row.team.Surname);
                        paymentTemplate.FirstName = COMESClasses.ToTitleCase(row.team.FirstName);
                        paymentTemplate.OtherName = COMESClasses.ToTitleCase(row.team.OtherName);
                        paymentTemplate.Team = row.team.Team;
                        paymentTemplate.ActingRankcode = row.team.ActingRankcode;
                        paymentTemplate.ActingRankName = row.team.ActingRankName;
                        paymentTemplate.Group = row.team.Group;
                        paymentTemplate.RankCode = row.team.RankCode;
                        paymentTemplate.RankName = row.team.RankName;
                        paymentTemplate.ACMVName = row.team.ACMVName;
                        paymentTemplate.MVCode = row.team.MVCode;
                        paymentTemplate.MVName = row.team.MVName;
                        paymentTemplate.NoOfMarking = row.team.NoOfMarking;
                        paymentTemplate.PaperName = row.team.PaperName;
                        paymentTemplate.Telephone = row.team.Telephone;
                        paymentTemplate.ContactAddress = row.team.ContactAddress;
                        paymentTemplate.StatusName = row.team.StatusName;
                        // Examiners with no template row (paytemp null) get 0.
                        paymentTemplate.NoOfScripts = row.paytemp?.NoOfScripts == null ? 0 : row.paytemp.NoOfScripts;
                        paymentTemplate.AllocatedNoOfScripts = row.team.NoOfScripts;
                        paymentTemplate.MarkingAmount = row.paytemp?.MarkingAmount == null ? 0M : row.paytemp.MarkingAmount;
                        paymentTemplate.CalculatedTax = row.paytemp?.CalculatedTax == null ? 0M : row.paytemp.CalculatedTax;
                        paymentTemplate.LumpSum = row.paytemp?.LumpSum == null ? 0M : row.paytemp.LumpSum;
                        paymentTemplate.Vetted = row.paytemp?.Vetted == null ? false : row.paytemp.Vetted;
                        paymentTemplate.Reported = row.paytemp?.Reported == null ? false : row.paytemp.Reported;
                        paymentTemplate.AccountNo = row.paytemp?.AccountNo == null ? "" : row.paytemp.AccountNo;
                        paymentTemplate.AccountName = row.paytemp?.AccountName == null ? "" : row.paytemp.AccountName;
                        paymentTemplate.MarkingStatusID = row.paytemp?.MarkingStatusID == null ? 0 : row.paytemp.MarkingStatusID;
                        // A row without a bank or marking status shows "" for their fields.
                        paymentTemplate.BankCode = row.bank?.BankCode == null ? "" : row.bank.BankCode;
                        paymentTemplate.BankName = row.bank?.BankName == null ? "" : row.bank.BankName;
                        paymentTemplate.ShortName = row.bank?.ShortName == null ? "" : row.bank.ShortName;
                        paymentTemplate.HeadBranchOffice = row.bank?.HeadBranchOffice == null ? "" : row.bank.HeadBranchOffice;
                        paymentTemplate.HeadBranchAddress = row.bank?.HeadBranchAddress == null ? "" : row.bank.HeadBranchAddress;
                        // SortCode repeats BankCode, matching e.BankCode as SortCode in the SQLite
                        // overload.
                        paymentTemplate.SortCode = row.bank?.BankCode == null ? "" : row.bank.BankCode;
                        paymentTemplate.MarkingStatus = row.mstatus?.Description == null ? "" : row.mstatus.Description;
                        paymentTemplateList.Add(paymentTemplate);
                    }
                }
                return paymentTemplateList;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first history row for this code and ID under any MVCode, or null; the
        /// context that loaded it is disposed before the caller receives it.
        /// </summary>
        public static finPaymentTemplateHistory getPayHistory(string examinerCode, long examinerID)
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                    return (from p in db.finPaymentTemplateHistories
                            where p.ExaminerCode == examinerCode && p.ExaminerID == examinerID
                            select p).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first template row for the ExaminerID, or null; as in getPayHistory, the
        /// loading context is disposed on return.
        /// </summary>
        public static finPaymentTemplate getPaymentTemplate(long examinerID)
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                    return (from p in db.finPaymentTemplates
                            where p.ExaminerID == examinerID
                            select p).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Gives one row per team member of the paper in the current MVCODE, joined to that
        /// examiner's history rows. An examiner with two history rows appears twice, and one with
        /// none appears once with null NoOfScriptsMarked and isReallocated. IFNULL keeps the
        /// history's ExaminerCode when present and falls back to the team's.
        /// </summary>
        public static List<tempFinPaymentTemplateHistory> getPaymentTemplateHistory(string paperCode)
        {
            List<tempFinPaymentTemplateHistory> templateHistoryList = new List<tempFinPaymentTemplateHistory>();
            try
            {
                var sQLiteParameterArray = new System.Data.SQLite.SQLiteParameter[2]
                {
                    new System.Data.SQLite.SQLiteParameter("@PaperCode", paperCode),
                    new System.Data.SQLite.SQLiteParameter("@MvCode", ContextDataProvider.MVCODE)
                };
                string sql = @"select a.TeamId, a.acMvCode,a.PaperCode,a.ExaminerId,a.Uniquecode, 
                                    IFNULL(b.ExaminerCode, a.ExaminerCode) as ExaminerCode, a.Surname,a.FirstName,a.OtherName, 
                                    a.NoOfScripts as NoOfScriptsAllocated, b.NoOfScripts as NoOfScriptsMarked, 
                                    b.isReallocated
                                from vwTeamFinal as a LEFT OUTER JOIN finPaymentTemplateHistory as b 
                                    ON a.ExaminerId = b.ExaminerID
                                    
                                where a.acMvCode = @MvCode and a.PaperCode = @PaperCode 
                                order by a.[Group], a.Team, a.ExaminerCode, a.NoOfMarking desc";
                DataTable dataTable = SQLiteAccessor.ExecuteDataTable(sql, sQLiteParameterArray);
                return SQLiteAccessor.ConvertDataTable<tempFinPaymentTemplateHistory>(dataTable);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public static List<tempFinPaymentTemplateHistory> getPaymentTemplateHistory(string paperCode, long examinerID, long id)
        {
            try
            {
                var sQLiteParameterArray = new System.Data.SQLite.SQLiteParameter[] {
                    new System.Data.SQLite.SQLiteParameter("@PaperCode", paperCode),
                    new System.Data.SQLite.SQLiteParameter("@MvCode", ContextDataProvider.MVCODE),
                    new System.Data.SQLite.SQLiteParameter("@ID", id),
                    new System.Data.SQLite.SQLiteParameter("@ExaminerID", examinerID)
                };
                string sql = @"select b.ID, a.TeamId, a.acMvCode,a.PaperCode,a.ExaminerId,a.Uniquecode, 
                                    IFNULL(b.ExaminerCode, a.ExaminerCode) as ExaminerCode, a.Surname,a.FirstName,a.OtherName, 
                                    a.NoOfScripts as NoOfScriptsAllocated, b.NoOfScripts as NoOfScriptsMarked, 
                                    b.isReallocated
                                from vwTeamFinal as a LEFT OUTER JOIN finPaymentTemplateHistory as b 
                                    ON a.ExaminerId = b.ExaminerID
                                    
                                where a.acMvCode = @MvCode and a.PaperCode = @PaperCode and a.ExaminerId = @ExaminerID AND b.ID=@ID
                                order by a.[Group], a.Team, a.NoOfMarking desc";
                DataTable dataTable = SQLiteAccessor.ExecuteDataTable(sql, sQLiteParameterArray);
                return SQLiteAccessor.ConvertDataTable<tempFinPaymentTemplateHistory>(dataTable);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns all rows of one examiner on one paper in the current MVCODE. Unlike the
        /// ID-filtered overload, an examiner without history still yields one row with null history
        /// columns, which the isReallocated filter in getExaminer then drops.
        /// </summary>
        public static List<tempFinPaymentTemplateHistory> getPaymentTemplateHistory(string paperCode, long examinerID)
        {
            try
            {
                var sQLiteParameterArray = new System.Data.SQLite.SQLiteParameter[] {
                    new System.Data.SQLite.SQLiteParameter("@PaperCode", paperCode),
                    new System.Data.SQLite.SQLiteParameter("@MvCode", ContextDataProvider.MVCODE),
                    new System.Data.SQLite.SQLiteParameter("@ExaminerID", examinerID)
                };
                string sql = @"select b.ID, a.TeamId, a.acMvCode,a.PaperCode,a.ExaminerId,a.Uniquecode, 
                                    IFNULL(b.ExaminerCode, a.ExaminerCode) as ExaminerCode, a.Surname,a.FirstName,a.OtherName, 
                                    a.NoOfScripts as NoOfScriptsAllocated, b.NoOfScripts as NoOfScriptsMarked, 
                                    b.isReallocated
                                from vwTeamFinal as a LEFT OUTER JOIN finPaymentTemplateHistory as b 
                                    ON a.ExaminerId = b.ExaminerID
                                    
                                where a.acMvCode = @MvCode and a.PaperCode = @PaperCode and a.ExaminerId = @ExaminerID
                                order by a.[Group], a.Team, a.NoOfMarking desc";
                DataTable dataTable = SQLiteAccessor.ExecuteDataTable(sql, sQLiteParameterArray);
                return SQLiteAccessor.ConvertDataTable<tempFinPaymentTemplateHistory>(dataTable);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes marking amount, tax and lump sum for every stored template row, paper by
        /// paper. For each paper from ClsPapers.get(true), it loads that paper code's team view
        /// rows and template rows under every MVCode, together with the rank table. Changes are
        /// saved once per paper, so an exception partway through leaves earlier papers saved.
        /// </summary>
        public static void processPaymentData()
        {
            decimal paperFee;
            // Papers and settings are loaded before the try block, so their failures reach the
            // caller without being rewrapped.
            List<Paper> allPapers = ClsPapers.get(true);
            finPaymentSetting paySettings = ClsPaymentSettings.get();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    foreach (Paper paper in allPapers)
                    {
                        List<vwTeamFinal> paperExaminers = (from c in db.vwTeamFinals
                                                            where c.PaperCode == paper.PaperCode
                                                            select c).ToList();
                        List<finPaymentTemplate> list = (from c in db.finPaymentTemplates
                                                         where c.PaperCode == paper.PaperCode
                                                         select c).ToList();
                        List<Rank> ranks = (from r in db.Ranks
                                            select r).ToList();
                        // MarkFee must have a value; a null fee throws and stops the run at this
                        // paper.
                        paperFee = paper.MarkFee.Value;
                        list.ForEach(payment =>
                        {
                            // Pairs each payment row with its examiner in this paper's team view.
                            // A row whose examiner is no longer in the team is left as it is.
                            vwTeamFinal curExaminer = paperExaminers.Where(c => c.ExaminerId == payment.ExaminerID).FirstOrDefault();
                            if (curExaminer == null)
                                return;
                            // Gets the lump sum for the examiner's rank; a rank missing from
                            // Ranks, or one with a null LumpSum, makes .Value throw.
                            decimal markFromRank = ranks.Where(c => c.RankCode == curExaminer.RankCode).Select(c => c.LumpSum).FirstOrDefault().Value;
                            // Worked example: 40 scripts at a fee of 2.50 give 100, and a VATRate
                            // of 0.05 then gives tax of 5. A null NoOfScripts throws.
                            payment.MarkingAmount = payment.NoOfScripts.Value * paper.MarkFee;
                            payment.CalculatedTax = payment.MarkingAmount * paySettings.VATRate;
                            // Rank names containing the text in this check, compared in lower
                            // case, are paid per script (40 × 2.50 = 100, the same figure as the
                            // marking amount); every other rank gets its fixed lump sum. A null
                            // RankName throws.
                            payment.LumpSum = !curExaminer.RankName.ToLower().Contains("assit") ? markFromRank : ((decimal?)payment.NoOfScripts * paperFee);
                        });
                        // The template rows were loaded from this context, so their changes are
                        // tracked and written by this save.
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Flags every history row for history.ExaminerCode in the current MVCODE as reallocated,
        /// whatever its ExaminerID; only ExaminerCode is read from the argument. Each row is saved
        /// as it changes, so a failure partway through leaves the earlier rows updated.
        /// </summary>
        public static void updateReallocated(finPaymentTemplateHistory history)
        {
            using (COMESEntities db = new COMESEntities())
            {
                foreach (finPaymentTemplateHistory paymentTemplateHistory in (from c in db.finPaymentTemplateHistories
                                                                              where c.ExaminerCode == history.ExaminerCode && c.MVCode == ContextDataProvider.MVCODE
                                                                              select c).ToList())
                {
                    paymentTemplateHistory.isReallocated = true;
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Flags every history row for examinerCode in the current MVCODE as reallocated and saves
        /// after each row, exactly as updateReallocated does.
        /// </summary>
        public static void updateStatusAndNoOfMarking(long examinerID, string examinerCode, finMarkingStatu markStatus, int noOfMarking)
        {
            using (COMESEntities db = new COMESEntities())
            {
                foreach (finPaymentTemplateHistory paymentTemplateHistory in (from c in db.finPaymentTemplateHistories
                                                                              where c.ExaminerCode == examinerCode && c.MVCode == ContextDataProvider.MVCODE
                                                                              select c).ToList())
                {
                    paymentTemplateHistory.isReallocated = true;
                    db.SaveChanges();
                }
            }
        }       
    }
}
