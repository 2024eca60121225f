/*
 * Reads rank records and updates their fees through a COMESEntities context per call. The instance
 * properties mirror rank fields, but the static methods here use the Rank entity directly and do
 * not read them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    public class ClsRanks
    {
        String strQuery;

        public ClsRanks ()
        {

        }

        public int RankCode { get; set; }
        public string RankName { get; set; }
        public int Level { get; set; }
        public int MaxPaper { get; set; }
        public double CoordFee { get; set; }
        public double CoordFeeEng { get; set; }
        public double AttendanceFee { get; set; }
        public double VettingFee { get; set; }
        public double ReportFee { get; set; }
        public double LumpSum { get; set; }

        public static List<Rank> Get()
        {
            List<Rank> _obj;
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // Sorted by Level descending, so the highest level comes first.
                    _obj = db.Ranks.OrderByDescending(c => c.Level).ToList();                   
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return _obj;
        }



        public static Rank Get(int rankCode)
        {
            Rank _obj;
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // Returns null when no rank has this code; if several share it, the one with
                    // the highest Level is returned.
                    _obj = db.Ranks.Where(c => c.RankCode == rankCode).OrderByDescending(c => c.Level).FirstOrDefault();
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return _obj;
        }


        public static bool UpdateRankFees(List<Rank> _obj)        
        {
            using (COMESEntities db = new COMESEntities())
            {
                foreach(var item in _obj)
                {
                    Rank record = db.Ranks.Where(t => t.RankCode == item.RankCode).FirstOrDefault();
                    // A rank is updated only when the incoming AttendanceFee is above zero, and
                    // unknown codes are skipped. RankName, Level and MaxPaper are never changed
                    // here.
                    if (record != null && item.AttendanceFee > 0)
                    {
                        record.CoordFee = item.CoordFee;
                        record.CoordFeeEng = item.CoordFeeEng;
                        record.AttendanceFee = item.AttendanceFee;
                        record.VettingFee = item.VettingFee;
                        record.ReportFee = item.ReportFee;
                        record.LumpSum = item.LumpSum;
                        record.MinNoOfScripts = item.MinNoOfScripts;
                        // Each updated rank is saved on its own, so an error leaves the earlier
                        // ranks already committed.
                        db.SaveChanges();
                    }
                }
                
            }
            return true;
        }
    }
}
