/*
 * Reads and maintains paper records. AddDefault seeds a catch-all paper row when none exists, and
 * get lists papers sorted by PaperCode, optionally only those present in the
 * vwVenueSubjectsInTemps view. updatePaperFees writes new marking fees back by PaperCode. These
 * three go through a COMESEntities context created and disposed per call, while
 * GetVenueSubjectPapers instead builds a raw SQL string and runs it through
 * SQLiteAccessor.selectQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using AlmeZa.Models;
using System.Data;

namespace AlmeZa.Classes
{
    public class ClsPapers
    {

        SQLiteConnection sql_con;
        SQLiteCommand sql_cmd;
        SQLiteDataAdapter da;

        String strQuery;

        DataSet ds = new DataSet();
        DataTable dt = new DataTable();        

        public ClsPapers()
        {
        }

        public static void AddDefault()
        {
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // The match is on the first five characters, so the seeded code 000000 is
                    // found on later calls and the row is inserted only once.
                    Paper _dfaultPaper = db.Papers.Where(c => c.PaperCode.Substring(0, 5) == "00000").FirstOrDefault();
                    if (_dfaultPaper == null)
                    {
                        //<add new record>

                        Paper _newPapers = new Paper()
                        {
                            PaperCode = "000000",
                            PaperName = "All Subjects",
                            LongCode = "00000",
                            MarkFee = 0,
                            IsPopular = false,
                            SubjectCode = "000",
                            TLNopaper = 0,
                            AENopaper = 0                         
                        };
                        db.Papers.Add(_newPapers);
                        db.SaveChanges();

                        //</add new record>
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public static List<Paper> get(bool VenueOnly = false)
        {
            List<Paper> _obj = new List<Paper>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    if (VenueOnly == true)
                    {
                        // This is an inner join: papers with no matching view row are dropped, and
                        // a paper appears once for each matching view row.
                        _obj = db.Papers.Join(db.vwVenueSubjectsInTemps, c => c.PaperCode, m => m.PaperCode, (c, m) => new { c, m })
                                .OrderBy(h => h.c.PaperCode)
                                .Select(h => h.c)
                                .ToList();
                    }
                    else
                    {//get all

                        _obj = db.Papers.OrderBy(c => c.PaperCode).ToList();
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return _obj;
        }


        public DataTable GetVenueSubjectPapers(String SubjectCode)
        {
            // Doubling single quotes keeps the value inside the SQL literal, so O'Neil becomes
            // 'O''Neil', and a null code becomes an empty string.
            strQuery = "Select * from vwVenueSubjectPapers where SubjectCode =  '" + (SubjectCode ?? "").Replace("'", "''") + "'";
            return SQLiteAccessor.selectQuery(strQuery);
        }

        public static bool updatePaperFees(List<Paper> _obj)
        {
            using (COMESEntities db = new COMESEntities())
            {
                foreach (var item in _obj)
                {
                    Paper record = db.Papers.Where(t => t.PaperCode == item.PaperCode).FirstOrDefault();
                    // Codes with no stored paper, and fees of zero or below, are skipped without
                    // error, and each accepted change is saved on its own.
                    if (record != null && item.MarkFee > 0)
                    {
                        record.MarkFee = Convert.ToDecimal(item.MarkFee);
                        db.SaveChanges();
                    }
                }
            }
            return true;
        }
    }
}
