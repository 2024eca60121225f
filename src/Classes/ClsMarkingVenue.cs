/*
 * Returns every row of the vwActingMarkingVenues view sorted by MVName, read through a short-lived
 * COMESEntities context, with errors rethrown to the caller.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlmeZa.Classes
{
    public class ClsMarkingVenue
    {
        public static List<vwActingMarkingVenue> get()
        {
            List<vwActingMarkingVenue> _obj = new List<vwActingMarkingVenue>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // If the query fails, the empty list created above is never returned.
                    _obj = db.vwActingMarkingVenues.OrderBy(c => c.MVName).ToList();
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return _obj;
        }



    }
}
