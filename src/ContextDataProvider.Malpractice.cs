/*
 * Read-only lookups for malpractice reporting: each method opens its own COMESEntities context,
 * runs a LINQ query against a database view and calls ToList while the context is still open, so
 * callers get plain lists after it is disposed. Several listings return new objects whose label
 * property joins a code and a name with a hyphen, and which carry only the properties copied into
 * them. The candidate malpractice listing has three overloads: all rows, rows for one centre, and
 * a search by centre number or paper code. Every method catches any exception and rethrows a new
 * Exception built from the original message alone.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AlmeZa
{
    public static partial class ContextDataProvider
    {
   
        /// <summary>
        /// Returns malpractice codes recorded against candidates at the given centre, narrowed to
        /// one paper when paperCode is not null or empty. The join pairs each code with every
        /// candidate record that uses it, so a code used by five candidates appears five times
        /// until Distinct collapses the rows.
        /// </summary>
        public static List<vwMalpracticeCode> GetMalpracticeCodeListing(string centreNo, string paperCode = "")
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    List<vwMalpracticeCode> malpConList = new List<vwMalpracticeCode>();
                    List<vwMalpracticeCode> malpCon;
                    if (!string.IsNullOrEmpty(paperCode))
                    {
                       malpCon = context.vwMalpracticeCodes.Join(context.vwCandidateMalpractices,
                      ex => ex.MalpracticeCode, mp => mp.CandidateMalpracticeCode, (ex, mp) => new { ex, mp })
                      .Where(h => h.mp.CentreNumber == centreNo && h.mp.PaperCode == paperCode)
                       .OrderBy(f => f.ex.MalpracticeCode).Select(g => g.ex).Distinct().ToList();
                    }
                    else
                    {
                        malpCon = context.vwMalpracticeCodes.Join(context.vwCandidateMalpractices,
                        ex => ex.MalpracticeCode, mp => mp.CandidateMalpracticeCode, (ex, mp) => new { ex, mp })
                        .Where(h => h.mp.CentreNumber == centreNo)
                        .OrderBy(f => f.ex.MalpracticeCode).Select(g => g.ex).Distinct().ToList();
                    }
                    // Filtering by SourceCode happens here in memory, after the query has run, not
                    // in the database.
                    foreach (var item in malpCon)
                    {
                        // Only codes whose SourceCode text starts with "M" are returned; all other
                        // joined codes are dropped.
                        if (item.SourceCode.ToString().StartsWith("M"))
                        {
                            // A new object is built rather than editing item, so the returned
                            // description has the code prepended while the other listed properties
                            // are copied unchanged.
                            malpConList.Add(new vwMalpracticeCode()
                            {
                                MalpracticeCode = item.MalpracticeCode,
                                MalpracticeDescription = item.MalpracticeCode + '-' + item.MalpracticeDescription,
                                SingularCode = item.SingularCode,
                                PluralCode = item.PluralCode,
                                RuleCode = item.RuleCode,
                                SourceCode = item.SourceCode
                            });
                        }
                    }
                    return malpConList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        

        /// <summary>
        /// Returns the full malpractice reference view ordered by code, with duplicate rows
        /// removed.
        /// </summary>
        public static List<vwMalpReference> GetMalpReference()
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    List<vwMalpReference> malpConList = new List<vwMalpReference>();
                    malpConList = (context.vwMalpReferences.OrderBy(ex => ex.MalpracticeCode)).Distinct().ToList();
                    return malpConList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


            /// <summary>
            /// Returns every centre ordered by number as new vwCentre objects holding only CentreNo
            /// and a combined label; for example, number "C01" with name "North" gives the name
            /// "C01-North". Any other properties keep their defaults.
            /// </summary>
            public static List<vwCentre> GetCentresListing()
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    List<vwCentre> centreList = new List<vwCentre>();
                    var centres = (context.vwCentres.OrderBy(ex => ex.CentreNo)).ToList();
                    foreach (var item in centres)
                    {
                        centreList.Add(new vwCentre()
                        {
                            CentreNo= item.CentreNo,
                            CentreName = item.CentreNo + '-' + item.CentreName,                         
                        });
                    }
                    return centreList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Looks up one centre by exact number and returns null when none matches. The OrderBy
        /// gives FirstOrDefault a defined order if several rows share the number.
        /// </summary>
        public static vwCentre GetCentresListing(string centreNo)
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    return context.vwCentres.Where(ex => ex.CentreNo == centreNo).OrderBy(ex => ex.CentreNo).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds paper entries in the same way as the centre listing: code "P1" with name "Maths"
        /// becomes "P1-Maths", and only these two properties are set.
        /// </summary>
        public static List<vwPaper> GetPapersListing()
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    List<vwPaper> paperList = new List<vwPaper>();
                    var papers = (context.vwPapers.OrderBy(ex => ex.PaperCode)).ToList();
                    foreach (var item in papers)
                    {
                        paperList.Add(new vwPaper()
                        {
                            PaperCode = item.PaperCode,
                            PaperName = item.PaperCode + '-' + item.PaperName,
                        });
                    }
                    return paperList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

 
        /// <summary>
        /// Returns every candidate malpractice row with duplicates removed, sorted by centre, then
        /// paper, then malpractice code, then CandidateLower.
        /// </summary>
        public static List<vwCandidateMalpractice> GetMalpracticeListing()
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    List<vwCandidateMalpractice> malpList = new List<vwCandidateMalpractice>();
                    // The sort is repeated after Distinct because Distinct does not promise to
                    // keep the order set before it. Only the second ordering fixes the order of
                    // the returned list.
                    var centreMalp = (context.vwCandidateMalpractices.OrderBy(ex => ex.CentreNumber).ThenBy(ex => ex.PaperCode).ThenBy(ex => ex.CandidateMalpracticeCode).ThenBy(ex => ex.CandidateLower)).Distinct()
                        .OrderBy(c => c.CentreNumber).ThenBy(c => c.PaperCode).ThenBy(c => c.CandidateMalpracticeCode).ThenBy(c => c.CandidateLower).ToList();
                    malpList = centreMalp;
                    return malpList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same as the parameterless overload, but restricted to rows whose centre number equals
        /// centreNo exactly.
        /// </summary>
        public static List<vwCandidateMalpractice> GetMalpracticeListing(string centreNo)
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    List<vwCandidateMalpractice> malpList = new List<vwCandidateMalpractice>();
                    var centreMalp = (context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == centreNo).OrderBy(ex => ex.CentreNumber).ThenBy(ex => ex.PaperCode).ThenBy(ex => ex.CandidateMalpracticeCode).ThenBy(ex => ex.CandidateLower)).Distinct()
                        .OrderBy(c => c.CentreNumber).ThenBy(c => c.PaperCode).ThenBy(c => c.CandidateMalpracticeCode).ThenBy(c => c.CandidateLower).ToList();
                    malpList = centreMalp;
                    return malpList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Matches rows whose centre number contains search anywhere, or whose paper code equals
        /// search exactly. For example, "12" matches centre "01234" but matches a paper only if its
        /// code is "12".
        /// </summary>
        public static List<vwCandidateMalpractice> GetMalpracticeListing(string centreNo, string search, bool searchActivated)
        {
            try
            {
                using (var context = new COMESEntities())
                {
                    List<vwCandidateMalpractice> malpList = new List<vwCandidateMalpractice>();

                    // The two conditions are joined with OR, so a row needs to match only one of
                    // them to be included.
                    var centreMalp = (context.vwCandidateMalpractices.Where(ex => ex.CentreNumber.Contains(search)
                    || ex.PaperCode == search)
                    .OrderBy(ex => ex.CentreNumber)
                    .ThenBy(ex => ex.PaperCode)
                    .ThenBy(ex => ex.CandidateMalpracticeCode).
                    ThenBy(ex => ex.CandidateLower)).Distinct()
                     .OrderBy(c => c.CentreNumber)
                      .ThenBy(c => c.PaperCode)
                      .ThenBy(c => c.CandidateMalpracticeCode)
                      .ThenBy(c => c.CandidateLower)
                         .ToList();

                    // The list is again deduplicated and sorted by centre, paper, malpractice code
                    // and CandidateLower, in the same way as the other overloads.
                    malpList = centreMalp;                   


                    return malpList;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }



    }

}
