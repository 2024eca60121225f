/*
 * Reads exam records through short-lived COMESEntities contexts and turns them into display lists:
 * provisional examiner letters for a team, an examiner's course, subjects, papers and centres.
 * Each method opens its own context, queries one view, projects the rows into a listing model with
 * a combined "code-NAME" label, and disposes the context before returning. No state is shared
 * between calls, so they can run in any order. A failure in any method comes back to the caller as
 * a plain Exception holding only the original message text, without the inner exception attached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using AlmeZa.Models;
namespace AlmeZa
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Returns the provisional letter rows for one paper, movement code and team, ordered by
        /// group, then examiner code, then highest NoOfMarking first; an unmatched filter yields an
        /// empty list.
        /// </summary>
        public static List<tempTeamFinal> GetProvisionalList(string papercode, string team, int mvcode)
        {
            List<tempTeamFinal> Lst = new List<tempTeamFinal>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // SN, StatusId and CourseID are fixed at 0 and CourseName at an empty string
                    // rather than read from the view. FullName joins team, examiner code and the
                    // three name parts, e.g. team "T1" and code "E07" give "T1 - E07 - " followed
                    // by the names separated by spaces.
                    Lst = db.vwProvisionalLetters.Where(e => e.PaperCode == papercode
                            && e.acMvCode == mvcode
                            && e.Team == team).OrderBy(e => e.Group).ThenBy(e => e.Team).ThenBy(e => e.ExaminerCode).ThenByDescending(e => e.NoOfMarking)
                            .Select(e => new tempTeamFinal
                            {

                                TeamId = e.TeamId,

                                acMvCode = (int)e.acMvCode,
                                PaperCode = e.PaperCode,
                                ExaminerId = e.ExaminerID,
                                Uniquecode = e.Uniquecode,
                                ExaminerCode = e.ExaminerCode,
                                Surname = COMESClasses.SentenceCase(e.Surname),
                                FirstName = COMESClasses.SentenceCase(e.FirstName),
                                OtherName = COMESClasses.SentenceCase(e.OtherName),
                                Team = e.Team,
                                ActingRankcode = e.ActingRankcode,
                                ActingRankName = e.RankName,
                                Group = e.Group,
                                RankCode = e.ActingRankcode,
                                RankName = e.RankName,
                                ACMVName = e.ACMVName,
                                SN = 0,
                                Telephone = e.Telephone,
                                ContactAddress = COMESClasses.SentenceCase(e.ContactAddress),
                                MVCode = (long)e.acMvCode,
                                MVName = e.DefaultMVName,
                                NoOfMarking = e.NoOfMarking,
                                AcLevel = e.AcLevel,
                                EmailAddress = e.EmailAddress,
                                StatusId = 0,
                                StatusName = e.StatusName,
                                PaperName = e.PaperName,
                                CourseID = 0,
                                CourseName = "",
                                FullName = string.Format(("{0} - {1} - {2} {3} {4}"),
                                e.Team, e.ExaminerCode, e.Surname.ToTitleCase(),
                                e.FirstName.ToTitleCase(), e.OtherName.ToTitleCase())
                            }




                            ).ToList();

                }
            }
            catch (Exception ex)
            {
                // Only the message is kept, so the caller sees a new Exception instead of the
                // original type.
                throw new Exception(ex.Message);
            }
            return Lst;
        }
        /// <summary>
        /// Looks up the first qualification row for the examiner and returns its CourseID as text.
        /// </summary>
        public static string GetCourseOfStudy(int ExaminerId)
        {
            TempExaminerQualificationListing obj = new TempExaminerQualificationListing();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    obj = db.TempExaminerQualificationListings.Where(t => t.ExaminerID == ExaminerId).FirstOrDefault();
                }
                // When the examiner has no qualification row, an empty string is returned instead
                // of null.
                return (obj != null ? obj.CourseID.ToString() : "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Lists venue subjects ordered by code, with a label built from a shortened code.
        /// </summary>
        public static List<SubjectListing> GetSubjectListing()
        {
            List<SubjectListing> Lst = new List<SubjectListing>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    // Only the first three characters of the code go into the label, e.g. code
                    // "ABCDE" with name "Maths" becomes "ABC-MATHS", while SubjectCode keeps the
                    // full code.
                    Lst = db.vwVenueSubjects.OrderBy(ex => ex.SubjectCode).Select(ex => new SubjectListing()
                    {
                        SubjectCode = ex.SubjectCode,
                        SubjectName = ex.SubjectCode.Substring(0, 3) + "-" + ex.SubjectName.ToUpper()
                    }).ToList();
                }
                return Lst;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Same shape as the venue list but drawn from the available-subjects view and labelled
        /// with the full code.
        /// </summary>
        public static List<SubjectListing> GetAvailableSubject()
        {
            List<SubjectListing> Lst = new List<SubjectListing>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    Lst = db.vwAvailableSubjects.OrderBy(ex => ex.SubjectCode).Select(ex => new SubjectListing()
                    {
                        SubjectCode = ex.SubjectCode,
                        SubjectName = ex.SubjectCode + "-" + ex.SubjectName.ToUpper()
                    }).ToList();
                }
                return Lst;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Queries the same view as GetSubjectListing, but the label uses the whole subject code
        /// rather than its first three characters.
        /// </summary>
        public static List<SubjectListing> GetVenueSubjects()
        {
            List<SubjectListing> Lst = new List<SubjectListing>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    Lst = db.vwVenueSubjects.OrderBy(ex => ex.SubjectCode).Select(ex => new SubjectListing()
                    {
                        SubjectCode = ex.SubjectCode,
                        SubjectName = ex.SubjectCode + "-" + ex.SubjectName.ToUpper()
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return Lst;
        }
        /// <summary>
        /// Returns the papers of one subject; the SubjectCode and SubjectName fields carry the
        /// paper code and a "PAPERCODE-PAPER NAME" label.
        /// </summary>
        public static IList<SubjectListing> GetVenueSubjectPapers(string Subj)
        {
            List<SubjectListing> Lst = new List<SubjectListing>();
            try
            {
                using (COMESEntities db = new COMESEntities())
                {
                    Lst = db.vwVenueSubjectPapers.Where(ex => ex.SubjectCode == Subj).OrderBy(ex => ex.SubjectCode).Select(ex => new SubjectListing()
                    {
                        SubjectCode = ex.PaperCode,
                        SubjectName = ex.PaperCode + "-" + ex.PaperName.ToUpper()
                    }).ToList();
                }
                return Lst;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Returns the centres whose number starts with the digit chosen from the exam type,
        /// labelled "CentreNo-CENTRE NAME".
        /// </summary>
        public static List<CentreListing> GetAllCentres(int ExamTypeId)
        {
            List<CentreListing> Lst = new List<CentreListing>();
            try
            {
                // Any value of 1 or less selects prefix 4 and any value above 1 selects prefix 5,
                // e.g. 0 gives "4" and 3 gives "5".
                if (ExamTypeId <=1) ExamTypeId = 4;
                else if (ExamTypeId > 1) ExamTypeId = 5;
                using (COMESEntities db = new COMESEntities())
                {
                    // Every centre row is loaded into memory, and the prefix filter then runs in
                    // the loop below rather than in the query.
                    List<vwCentre> Items = db.vwCentres.Select(ex => ex).ToList();
                    foreach (vwCentre a in Items)
                    {
                        // StartsWith compares against the single digit, so with prefix 4 a centre
                        // "4012" is kept and "5012" is skipped.
                        if (a.CentreNo.StartsWith(ExamTypeId.ToString()))
                        {
                            Lst.Add(new CentreListing()
                            {
                                CentreNo = a.CentreNo,
                                CentreName = a.CentreNo + "-" + a.CentreName.ToUpper()
                            });
                        }
                    }
                }
                return Lst;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
    }
}
