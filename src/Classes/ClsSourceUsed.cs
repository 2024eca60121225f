using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Handle computations and data binding on form load for SourceUsed
    /// </summary>
    public class ClsSourceUsed
    {
        /// <summary>
        /// Gets list of all source Used
        /// </summary>
        /// <returns></returns>
        public static List<SourceUsed> get()
        {
            var lst = new List<SourceUsed>();
            try
            {
                using (var ctx = new COMESEntities())
                {
                    // Contains is case-sensitive substring matching once translated, so any source
                    // code containing "MV" anywhere qualifies.
                    lst = ctx.SourceUseds.Where(c=> c.srccode.Contains("MV")).OrderBy(c=>c.SourceName).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Returns true and caches the source in ContextDataProvider only when this venue's setup
        /// row exists and already has a malpractice source.
        /// </summary>
        public static bool checkSourceUsed()
        {
            try
            {
                using (var cts = new COMESEntities())
                {
                    var setup = cts.Setups.Where(t=>t.MvCode == ContextDataProvider.MVCODE).FirstOrDefault();
                    if(setup != null && setup.MalpSourceId!=null)
                    {
                        ContextDataProvider.MALPSOURCEID=setup.MalpSourceId;
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Update source used in Setup
        /// </summary>
        /// <param name="_obj"></param>
        /// <returns></returns>
        public static bool addUpdateSetupSourceUsed(SourceUsed _obj)
        {
            // Unlike the other methods, this one has no try/catch, so exceptions reach the caller
            // with their full details.
            using (var ncts = new COMESEntities())
            {
                var setup = ncts.Setups.Where(t => t.MvCode == ContextDataProvider.MVCODE).FirstOrDefault();
                // If no setup row exists for the venue nothing is saved and false is returned.
                if (setup != null)
                {
                    setup.MalpSourceId = _obj.SourceId;
                    ContextDataProvider.MALPSOURCEID=setup.MalpSourceId;
                }
                ncts.SaveChanges();
                return setup != null;
            }
        }
    }
}
