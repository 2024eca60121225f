/*
 * Reads scrutiny-centre categories and centre rows from COMESEntities and writes bank records.
 * Each method opens its own context in a using block and runs its query with ToList before the
 * context is disposed, so callers get plain lists and the methods share no state. The two-argument
 * get narrows the per-category query to the current MVCODE, and addUpdateBanks saves each bank as
 * it goes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    public class ClsCentreForScrutiny
    {
        string strQuery;
        public ClsCentreForScrutiny() { }

        /// <summary>
        /// Returns every category sorted by CategoryOfScrutiny; an empty table yields an empty
        /// list.
        /// </summary>
        public static List<CentresForScrutinyCategory> get()
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    List<CentresForScrutinyCategory> resultData = (from c in context.CentresForScrutinyCategories
                                                                   orderby c.CategoryOfScrutiny
                                                                   select c).ToList();
                    return resultData;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns the view rows for one category, sorted by CentreNo and then PaperCode so that
        /// all papers of one centre sit together.
        /// </summary>
        public static List<vwCentresForScrutiny> get(int catId) {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    List<vwCentresForScrutiny> resultData = (from c in context.vwCentresForScrutinies
                                                             where c.CentresForScrutinyCatID == catId
                                                             orderby c.CentreNo, c.PaperCode
                                                                   select c).ToList();
                    return resultData;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public static List<vwCentresForScrutiny> get(int catId, bool OnlyVenue)
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    // Same query as get(int) with one extra condition: only rows whose MVCode
                    // equals ContextDataProvider.MVCODE at call time are kept.
                    List<vwCentresForScrutiny> resultData = (from c in context.vwCentresForScrutinies
                                                             where c.CentresForScrutinyCatID == catId && c.MVCode == ContextDataProvider.MVCODE
                                                             orderby c.CentreNo, c.PaperCode
                                                             select c).ToList();
                    return resultData;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns true whenever no exception escapes.
        /// </summary>
        public static bool addUpdateBanks(List<finBank> _obj)
        {

            using (COMESEntities context = new COMESEntities())
            {
                foreach (finBank item in _obj)
                {
                    finBank obj = context.finBanks.Where(t => t.ID == item.ID).FirstOrDefault();

                    // A stored row is updated only when the ID matches and both BankName and
                    // BankCode are non-empty; otherwise a new row is inserted, so an item with
                    // existing ID 5 but an empty BankCode becomes a new bank.
                    if (null != obj && !string.IsNullOrEmpty(item.BankName) && !string.IsNullOrEmpty(item.BankCode))
                    {
                        obj.BankName = item.BankName;
                        obj.ShortName = item.ShortName;
                        obj.BankCode = item.BankCode;
                    }
                    else
                    {
                        // The item's ID is not copied to the new row.
                        context.finBanks.Add(new finBank
                        {
                           BankCode =item.BankCode,
                           BankName=item.BankName,
                           ShortName=item.ShortName
                        });
                    }


                   // SaveChanges runs once per item, so banks before a failing one stay committed.
                   context.SaveChanges();
                }
                
            }


            return true;
        }
    }
}
