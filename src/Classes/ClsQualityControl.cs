/*
 * Stores and reads quality control score samples, keyed by candidate number and paper code.
 * AddScoreSample inserts, updates or blanks one sample, then writes an audit trail entry through
 * SQLiteAccessor using the logged-in staff ID from ContextDataProvider. The two
 * GetQualityControlSample overloads query samples by paper, or by paper and candidate, and turn
 * them into a DataTable with SQLiteAccessor.ToDataTable.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AlmeZa.Classes
{
    public class ClsQualityControl
    {
        public ClsQualityControl()
        {
        }

        public static void AddScoreSample(QualityControlSample rec)
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // Looks up the row by candidate and paper; the passed object itself is added
                    // only when no such row exists.
                    QualityControlSample record = db.QualityControlSamples.Where(t => t.CandNo == rec.CandNo && t.PaperCode == rec.PaperCode).FirstOrDefault();
                    if(!String.IsNullOrEmpty(rec.Score)) { 
                        if (record == null)
                        {
                            //add new Candidate                            
                            db.QualityControlSamples.Add(rec);
                        }
                        else
                        {//update Candidate Score
                            record.Score = String.Format("{0:000}", rec.Score);
                        }
                    }
                    else
                    {                        
                        // An empty score never creates a row; it only overwrites the score of an
                        // existing one.
                        if (record != null)
                            record.Score = rec.Score;
                    }
                    db.SaveChanges();
                    // The audit entry is written after every successful save, including when an
                    // empty score matched no row and nothing changed.
                    string action = string.Format("Added Quality Control Score for Candidate Number: {0}, Paper Code: {1}, Score: {2}", rec.CandNo, rec.PaperCode, rec.Score);
                    SQLiteAccessor.AddAuditTrail(ContextDataProvider.login_staffid, "Add", action, DateTime.Now);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public DataTable GetQualityControlSample(string paperCode)
        {
            try
            {
                var records = new List<QualityControlSample>();
                DataTable dt = new DataTable();
                using (COMESEntities db = new COMESEntities())
                {
                    var result = db.QualityControlSamples.Where(f => f.PaperCode == paperCode).OrderBy(f => f.CandNo).ToList();
                    foreach (var sample in result)
                    {
                        // Copies only these five fields into new, untracked objects before the
                        // context is disposed, and ToDataTable then works on these copies.
                        records.Add(new QualityControlSample()
                        {
                            ID = sample.ID,
                            CandNo = sample.CandNo,
                            PaperCode = sample.PaperCode,
                            MVCode = sample.MVCode,
                            Score = sample.Score,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    var dataTable = accessor.ToDataTable(records, 5);
                    return dataTable;
                }
            }
            catch (Exception err)
            {
                // Errors are printed to the console and null is returned, so callers must check
                // for null rather than catch an exception.
                Console.WriteLine(err.Message);
                return null;
            }

        }

        public DataTable GetQualityControlSample(string candNo, string paperCode)
        {
            try
            {
                var records = new List<QualityControlSample>();
                DataTable dt = new DataTable();
                using (COMESEntities db = new COMESEntities())
                {
                    // Same as the overload above, with the candidate added to the filter; the
                    // CandNo ordering matters little because every row shares one candidate.
                    var result = db.QualityControlSamples.Where(f => f.PaperCode == paperCode && f.CandNo == candNo).OrderBy(f => f.CandNo).ToList();
                    foreach (var sample in result)
                    {
                        records.Add(new QualityControlSample()
                        {
                            ID = sample.ID,
                            CandNo = sample.CandNo,
                            PaperCode = sample.PaperCode,
                            MVCode = sample.MVCode,
                            Score = sample.Score,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    var dataTable = accessor.ToDataTable(records, 5);
                    return dataTable;
                }
            }
            catch (Exception err)
            {
                // As above, a failure yields null, not an exception.
                Console.WriteLine(err.Message);
                return null;
            }

        }

    }
}
