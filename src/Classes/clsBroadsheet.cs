/*
 * Reads and writes broadsheet rows, each identified by centre number, paper code, malpractice code
 * and rule code. Generate rebuilds the local BroadSheet table from the vwBroadsheetGenerator view,
 * with every row unconfirmed. Confirm then sets the confirmed flag on matching rows, and the Get,
 * GetCentres and GetPapers methods read results back through the COMESEntities context. GetCentres
 * lists only centres that still have unconfirmed rows for the current MVCODE. Read methods rethrow
 * failures as a new Exception carrying only the message, while Generate and Confirm print the
 * message and return 0.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace AlmeZa.Classes
{
    public class clsBroadsheet
    {
        public clsBroadsheet() { }

        /// <summary>
        /// Returns every broadsheet row for the centre, sorted by paper code, then malpractice
        /// code, then rule code. A centre with no rows gives an empty list.
        /// </summary>
        public static List<vwBroadSheet> Get(string centreNo)
        {
            
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    return db.vwBroadSheets.Where(b => b.CentreNumber == centreNo).OrderBy(b => b.PaperCode).ThenBy( b=>b.MalpracticeCode).ThenBy(b=>b.RuleCode).ToList();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static List<vwBroadSheet> Get(string centreNo, string search)
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // A row is returned when the search text appears in its paper code or in its
                    // malpractice code.
                    return db.vwBroadSheets.Where(b => b.CentreNumber == centreNo && (b.PaperCode.Contains(search) || b.MalpracticeCode.Contains(search)))
                       .OrderBy(b => b.PaperCode).ThenBy(b => b.MalpracticeCode).ThenBy(b => b.RuleCode).ToList();
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Chooses the filter from which codes are supplied. A paper code with no malpractice code
        /// filters by centre and paper. An empty paper code filters by centre alone and ignores any
        /// malpractice code. Otherwise all three values must match. Results are distinct rows
        /// sorted by centre, then paper, then malpractice code, because the later OrderBy replaces
        /// the rule-code ordering.
        /// </summary>
        public static List<vwBroadSheet> Get(string centreNo, string paperCode, string malpCode)
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    if (string.IsNullOrEmpty(malpCode) && !string.IsNullOrEmpty(paperCode))
                    {
                        return db.vwBroadSheets.Where(b => b.CentreNumber == centreNo && b.PaperCode == paperCode)
                            .OrderBy(b => b.RuleCode).Distinct().OrderBy(c=>c.CentreNumber)
                            .ThenBy(c => c.PaperCode).ThenBy(c=>c.MalpracticeCode).ToList();
                    }
                    else if(string.IsNullOrEmpty(paperCode))
                    {
                        return db.vwBroadSheets.Where(b => b.CentreNumber == centreNo )
                           .OrderBy(b => b.RuleCode).Distinct().OrderBy(c => c.CentreNumber)
                           .ThenBy(c => c.PaperCode).ThenBy(c => c.MalpracticeCode).ToList();
                    }
                    
                        // This branch is reached only when both paper code and malpractice code
                        // are non-empty.
                        return db.vwBroadSheets.Where(b => b.CentreNumber == centreNo && b.PaperCode == paperCode && b.MalpracticeCode == malpCode)
                            .OrderBy(b => b.RuleCode).Distinct().OrderBy(c => c.CentreNumber)
                            .ThenBy(c => c.PaperCode).ThenBy(c => c.MalpracticeCode).ToList();
                   
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }

        /// <summary>
        /// The join returns a centre once for each matching broadsheet row, so Distinct is applied
        /// to the loaded list before copying.
        /// </summary>
        public static List<vwCentre> GetCentres()
        {
            List<vwCentre> centreList = new List<vwCentre>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {

                    var allocCentres = from c in db.vwCentres
                                       join b in db.BroadSheets
                                       on c.CentreNo equals b.CentreNumber
                                       where (b.MVCode == ContextDataProvider.MVCODE && b.IsConfirmed == false)
                                       orderby c.CentreNo
                                       select c;

                    foreach (vwCentre ac in allocCentres.ToList().Distinct())
                    {
                        // The display name joins number and name with a hyphen; for example,
                        // number C001 and name Alpha give C001-Alpha. CentreNo keeps the plain
                        // number.
                        centreList.Add(new vwCentre() { CentreNo = ac.CentreNo, CentreName = ac.CentreNo + "-" + ac.CentreName });
                    }

                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return centreList;
        }

        /// <summary>
        /// An empty or omitted centre number lists papers from every centre for the current MVCODE;
        /// otherwise only that centre's papers are listed. The join repeats a paper for each
        /// broadsheet row, and Distinct is applied before loading.
        /// </summary>
        public static List<SubjectListing> GetPapers(string centreNo=""){

            List<vwPaper> papers = new List<vwPaper>();
            List<SubjectListing> subjectList = new List<SubjectListing>();
            try
            {
                using (COMESEntities en = new COMESEntities())
                {
                   
                    if (!string.IsNullOrEmpty(centreNo))
                       papers = en.vwPapers.Join(en.BroadSheets,
                                          ex => ex.PaperCode,
                                          b => b.PaperCode,
                                          (ex, b) => new { ex, b })
                          .Where(b => b.b.MVCode == ContextDataProvider.MVCODE && b.b.CentreNumber== centreNo )
                          .OrderBy(ex => ex.ex.PaperCode).Select(ex => ex.ex).Distinct().ToList();
                    else
                        papers = en.vwPapers.Join(en.BroadSheets,
                                          ex => ex.PaperCode,
                                          b => b.PaperCode,
                                          (ex, b) => new { ex, b })
                          .Where(b => b.b.MVCode == ContextDataProvider.MVCODE)
                          .OrderBy(ex => ex.ex.PaperCode).Select(ex => ex.ex).Distinct().ToList();
                    foreach (vwPaper ac in papers)
                    {
                        // SubjectName shows code and name together; for example, code 101 and name
                        // Maths give 101-Maths.
                        subjectList.Add(new SubjectListing() { SubjectCode = ac.PaperCode, SubjectName = ac.PaperCode + "-" + ac.PaperName });
                    }
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return subjectList;
        }

        /**
         * Generates Broashsheet Data and save the records on the localdatabase
         */
        public static int Generate()
        {
            int result = 0;
            try
            {
                List<string> list = new List<string>();
                list.Add("BroadSheet");
                // BroadSheet is passed to TruncateTables before the insert runs.
                SQLiteAccessor.TruncateTables(list);

                // Copies every row of vwBroadsheetGenerator into BroadSheet, with IsConfirmed set
                // to 0. Only later Confirm calls mark rows as confirmed.
                string sql = "INSERT INTO [BroadSheet](CentreNumber, PaperCode, MalpracticeCode, Candidates, SourceCode, RuleCode, MalpracticeDescription, HOVID, MalpUserID, MalpReceiverID, MVCode, IsConfirmed) " +
                    "SELECT CentreNumber, PaperCode, MalpracticeCode, Candidates, SourceCode, RuleCode, MalpracticeDescription, HOVID, MalpUserID, MalpReceiverID, MvCode, 0 as IsConfirmed FROM vwBroadsheetGenerator";
                // result holds what ExecuteNonQuery returns for the insert. It stays 0 if
                // truncation or the insert throws, because the catch only prints the message.
                result = SQLiteAccessor.ExecuteNonQuery(sql);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Sets IsConfirmed to status on rows whose centre, paper, malpractice and rule codes all
        /// equal those in data. The values go in as parameters rather than into the SQL text.
        /// Returns what ExecuteNonQuery reports, or 0 if the call throws.
        /// </summary>
        public static int Confirm(vwBroadSheet data, bool status)
        {
            int result = 0;
            try
            {
                SQLiteParameter[] @params ={
                                new SQLiteParameter("@CentreNumber", data.CentreNumber),
                                new SQLiteParameter("@PaperCode", data.PaperCode),
                                new SQLiteParameter("@MalpracticeCode", data.MalpracticeCode),
                                new SQLiteParameter("@RuleCode", data.RuleCode),
                                new SQLiteParameter("@Status", status)
                   };

                string sql = "UPDATE [BroadSheet] SET IsConfirmed = @Status " +
                    "WHERE CentreNumber = @CentreNumber AND PaperCode=@PaperCode AND MalpracticeCode=@MalpracticeCode AND RuleCode=@RuleCode";
                result = SQLiteAccessor.ExecuteNonQuery(sql, @params);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }
    }
}
