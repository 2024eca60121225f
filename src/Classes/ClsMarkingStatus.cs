/*
 * Reads and edits marking status rows through a fresh COMESEntities context per call, disposed at
 * the end of each method. get returns every row sorted by Description. addUpdateMarkingStatus
 * takes an edited list, changes the Description of rows whose ID already exists and inserts the
 * others as new rows.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AlmeZa.Classes
{
    public class ClsMarkingStatus
    {
        string strQuery;

        public ClsMarkingStatus()
        {
        }



        public static List<finMarkingStatu> get()
        {
            List<finMarkingStatu> _obj;
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    _obj = db.finMarkingStatus.OrderBy(c => c.Description).ToList();
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return _obj;
        }

        public static bool addUpdateMarkingStatus(List<finMarkingStatu> _obj)
        {
            using (COMESEntities db = new COMESEntities())
            {
                foreach (var item in _obj)
                {
                    finMarkingStatu record = db.finMarkingStatus.Where(t => t.ID == item.ID).FirstOrDefault();
                    if (record != null && !String.IsNullOrEmpty(item.Description))
                    {
                        record.Description = item.Description;
                    }
                    else
                    {//add new record

                        finMarkingStatu _new = new finMarkingStatu() { Description = item.Description };
                        db.finMarkingStatus.Add(_new);
                    }
                    // Saving inside the loop commits each item on its own, so an exception partway
                    // through leaves the earlier items already stored.
                    db.SaveChanges();
                }
            }
            return true;
        }
    }
}
