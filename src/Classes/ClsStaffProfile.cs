/*
 * Reads staff profiles from vwStaffProfiles and fills the head-of-venue and malpractice-officer
 * IDs into the Setup row for the current MV code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Handle computations and data binding on form load for Staff Profile
    /// </summary>
    public class ClsStaffProfile
    {
       /// <summary>
       /// Returns every staff profile sorted by FullName, materialised before the context is
       /// disposed.
       /// </summary>
       public static List<vwStaffProfile> get()
        {
            var lst = new List<vwStaffProfile>();
            try
            {
                using (var ctx = new COMESEntities())
                {
                    lst = ctx.vwStaffProfiles.OrderBy(c => c.FullName).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

       public static bool UpdateSetup()
       {
           using (var ctx = new COMESEntities())
           {
               //update head, malpractice in tbl Setup
               var lst = ctx.vwStaffProfiles.OrderBy(t => t.RoleID).ToList();
               long headId=0, MalpId=0;
               // Role names are matched by substring, ignoring case. When several staff match, the
               // last one in RoleID order wins.
               foreach (var item in lst)
               {
                   if (item.RoleName.ToLower().Contains("head"))
                       headId = item.StaffId;
                   if (item.RoleName.ToLower().Contains("malpractice off"))
                       MalpId = item.StaffId;
               }

               var setup = ctx.Setups.Where(t => t.MvCode == ContextDataProvider.MVCODE).FirstOrDefault();
               if(setup!=null)
               {
                   // Each ID is filled only when the Setup field is still 0 and a match was found,
                   // so an existing assignment is never replaced.
                   if (setup.HeadofVenueId == 0 && headId>0)
                       setup.HeadofVenueId = headId;

                   if (setup.MalpOfficerId == 0 && MalpId > 0)
                       setup.MalpOfficerId = MalpId;

                   ctx.SaveChanges();
               }
           }
           // Returns true even when no Setup row exists for the MV code and nothing is saved.
           return true;
       }
    }
}
