/*
 * Reads document types and qualifications, each sorted by name, and inserts or updates document
 * types through COMESEntities. Each call opens and disposes its own context, running the query
 * with ToList before disposal; ClsControlLoader fills combo boxes from get and getQualification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    public  class ClsDocTypes
    {
        string strQuery;
        public ClsDocTypes() { }

        public static List<DocumentType> get()
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    List<DocumentType> resultData = (from c in context.DocumentTypes
                                                    orderby c.DocType
                                                    select c
                                   ).ToList();
                    return resultData;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public static List<Qualification> getQualification()
        {
            try
            {
                using (COMESEntities context = new COMESEntities())
                {
                    List<Qualification> resultData = (from c in context.Qualifications
                                                     orderby c.QualName
                                                     select c
                                   ).ToList();
                    return resultData;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Matches each item to a stored row by ID; that row is updated only when found and DocType
        /// is non-empty, otherwise a new row holding just DocType is added. Returns true whenever
        /// no exception escapes.
        /// </summary>
        public static bool addUpdateDocType(List<DocumentType> _obj)
        {

            using (COMESEntities context = new COMESEntities())
            {
                foreach (DocumentType item in _obj)
                {
                    DocumentType obj = context.DocumentTypes.Where(t => t.ID == item.ID).FirstOrDefault();

                    if (null != obj && !string.IsNullOrEmpty(item.DocType) )
                    {
                        obj.DocType = item.DocType;
                    }
                    else
                    {
                        context.DocumentTypes.Add(new DocumentType
                        {
                            DocType =item.DocType
                        });
                    }


                    // Changes are saved after each item, so items before a failing one stay
                    // committed.
                    context.SaveChanges();
                }
                
            }


            return true;
        }
    }
}
