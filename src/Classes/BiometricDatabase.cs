/*
 * Reads stored examiner capture records (finger captures, photos and signature images) and pairs
 * them with team rows for the current venue. GetRecords takes the team list from
 * ClsTeams.LoadTeamsViewFinal into memory, looks up capture rows for each team through a database
 * context, filters by venue and optional paper, and builds new flattened records. Lookup fetches
 * one stored row for a single examiner. The class keeps no state between calls, and each method
 * opens and disposes its own context.
 */
namespace AlmeZa.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Models;
    /// <summary>
    /// Static helpers only; callers need no instance and nothing is cached between calls.
    /// </summary>
    public class BiometricDatabase
    {
        /// <summary>
        /// Returns every team member at the current venue (ContextDataProvider.MVCODE), optionally
        /// limited to one paper. Each member is paired with their stored capture record, or with a
        /// blank one (ID 0, no captures) when none is stored. A null or empty paperCode means all
        /// papers.
        /// </summary>
        public static List<vwExaminerBiometricTemplate> GetRecords(string paperCode = "")
        {
            // Starts as an empty list, so the method returns an empty list rather than null when
            // no team matches.
            List<vwExaminerBiometricTemplate> _returnVal = new List<vwExaminerBiometricTemplate>();
            try
            {
                // The context must stay open until ToList runs, because each per-team capture
                // query runs against it; removing ToList would defer those queries until after
                // disposal.
                using (COMESEntities db = new COMESEntities())
                {
                    // AllTeams is an in-memory list, so the query below is LINQ to objects, and
                    // the inner capture lookup is a separate database query run once per team. The
                    // venue filter comes after the second from, so those lookups also run for
                    // teams at other venues.
                    List<tempTeamFinal> AllTeams = ClsTeams.LoadTeamsViewFinal(paperCode);
                    // The two branches are identical except that the second also keeps only rows
                    // whose PaperCode equals paperCode exactly (ordinal, case-sensitive
                    // comparison), whatever LoadTeamsViewFinal already did with the argument.
                    if (string.IsNullOrEmpty(paperCode))
                    {
                        // This is a left outer join. DefaultIfEmpty keeps a team with no stored
                        // rows by pairing it with a blank record. A team with several stored rows
                        // appears once per row. For example, ExaminerId 7 with no rows gives one
                        // record with ID 0 and null captures, and with two rows it gives two
                        // records. Results sort by Group, Team and ExaminerCode ascending, then
                        // NoOfMarking descending.
                        _returnVal = (
                        from team in AllTeams
                        from capture in db.vwExaminerBiometricTemplates.Where(capture => capture.ExaminerID == team.ExaminerId)
                        .AsEnumerable().DefaultIfEmpty(new vwExaminerBiometricTemplate())
                        where team.acMvCode == ContextDataProvider.MVCODE
                        orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                        select new vwExaminerBiometricTemplate
                        {
                            // For a blank pairing, ID is 0. The capture ternaries below pass
                            // values through unchanged, so missing captures and dates stay null.
                            // Text fields from the team become "" when null or empty, and
                            // ExaminerID and Group become 0 when null. CapturedMVCode and MVCode
                            // pass through unchanged.
                            ID = capture.ID,
                            UniqueCode = (string.IsNullOrEmpty(team.Uniquecode) ? "" : team.Uniquecode),
                            ExaminerID = (team.ExaminerId == null ? 0 : team.ExaminerId),
                            Surname = (string.IsNullOrEmpty(team.Surname) ? "" : team.Surname),
                            FirstName = (string.IsNullOrEmpty(team.FirstName) ? "" : team.FirstName),
                            OtherName = (string.IsNullOrEmpty(team.OtherName) ? "" : team.OtherName),
                            LeftThumbFinger = (capture.LeftThumbFinger == null ? null : capture.LeftThumbFinger),
                            LeftIndexFinger = (capture.LeftIndexFinger == null ? null : capture.LeftIndexFinger),
                            LeftMiddleFinger = (capture.LeftMiddleFinger == null ? null : capture.LeftMiddleFinger),
                            LeftRingFinger = (capture.LeftRingFinger == null ? null : capture.LeftRingFinger),
                            LeftSmallFinger = (capture.LeftSmallFinger == null ? null : capture.LeftSmallFinger),
                            RightThumbFinger = (capture.RightThumbFinger == null ? null : capture.RightThumbFinger),
                            RightIndexFinger = (capture.RightIndexFinger == null ? null : capture.RightIndexFinger),
                            RightMiddleFinger = (capture.RightMiddleFinger == null ? null : capture.RightMiddleFinger),
                            RightRingFinger = (capture.RightRingFinger == null ? null : capture.RightRingFinger),
                            RightSmallFinger = (capture.RightSmallFinger == null ? null : capture.RightSmallFinger),
                            FrontImg = (capture.FrontImg == null ? null : capture.FrontImg),
                            CreatedDate = (capture.CreatedDate == null ? null : capture.CreatedDate),
                            UpdatedDate = (capture.UpdatedDate == null ? null : capture.UpdatedDate),
                            CapturedMVCode = capture.CapturedMVCode,
                            FrontImage = (capture.FrontImage == null ? null : capture.FrontImage),
                            LeftImage = (capture.LeftImage == null ? null : capture.LeftImage),
                            RightImage = (capture.RightImage == null ? null : capture.RightImage),
                            BackImage = (capture.BackImage == null ? null : capture.BackImage),
                            SigImage = (capture.SigImage == null ? null : capture.SigImage),
                            acMVCode = team.acMvCode,
                            PaperCode = (string.IsNullOrEmpty(team.PaperCode) ? "" : team.PaperCode),
                            ExaminerCode = (string.IsNullOrEmpty(team.ExaminerCode) ? "" : team.ExaminerCode),
                            Team = (string.IsNullOrEmpty(team.Team) ? "" : team.Team),
                            MVCode = team.MVCode,
                            Group = (team.Group == null ? 0 : team.Group)
                        }).ToList();
                    }
                    else
                    {
                        // Same projection and ordering as the all-papers branch, restricted to the
                        // requested paper.
                        _returnVal = (
                        from team in AllTeams
                        from capture in db.vwExaminerBiometricTemplates.Where(capture => capture.ExaminerID == team.ExaminerId)
                        .AsEnumerable().DefaultIfEmpty(new vwExaminerBiometricTemplate())
                        where team.acMvCode == ContextDataProvider.MVCODE && team.PaperCode == paperCode
                        orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                        select new vwExaminerBiometricTemplate
                        {
                            // The mapping matches the other branch, so any change to the fields
                            // must be made in both places.
                            ID = capture.ID,
                            UniqueCode = (string.IsNullOrEmpty(team.Uniquecode) ? "" : team.Uniquecode),
                            ExaminerID = (team.ExaminerId == null ? 0 : team.ExaminerId),
                            Surname = (string.IsNullOrEmpty(team.Surname) ? "" : team.Surname),
                            FirstName = (string.IsNullOrEmpty(team.FirstName) ? "" : team.FirstName),
                            OtherName = (string.IsNullOrEmpty(team.OtherName) ? "" : team.OtherName),
                            LeftThumbFinger = (capture.LeftThumbFinger == null ? null : capture.LeftThumbFinger),
                            LeftIndexFinger = (capture.LeftIndexFinger == null ? null : capture.LeftIndexFinger),
                            LeftMiddleFinger = (capture.LeftMiddleFinger == null ? null : capture.LeftMiddleFinger),
                            LeftRingFinger = (capture.LeftRingFinger == null ? null : capture.LeftRingFinger),
                            LeftSmallFinger = (capture.LeftSmallFinger == null ? null : capture.LeftSmallFinger),
                            RightThumbFinger = (capture.RightThumbFinger == null ? null : capture.RightThumbFinger),
                            RightIndexFinger = (capture.RightIndexFinger == null ? null : capture.RightIndexFinger),
                            RightMiddleFinger = (capture.RightMiddleFinger == null ? null : capture.RightMiddleFinger),
                            RightRingFinger = (capture.RightRingFinger == null ? null : capture.RightRingFinger),
                            RightSmallFinger = (capture.RightSmallFinger == null ? null : capture.RightSmallFinger),
                            FrontImg = (capture.FrontImg == null ? null : capture.FrontImg),
                            CreatedDate = (capture.CreatedDate == null ? null : capture.CreatedDate),
                            UpdatedDate = (capture.UpdatedDate == null ? null : capture.UpdatedDate),
                            CapturedMVCode = capture.CapturedMVCode,
                            FrontImage = (capture.FrontImage == null ? null : capture.FrontImage),
                            LeftImage = (capture.LeftImage == null ? null : capture.LeftImage),
                            RightImage = (capture.RightImage == null ? null : capture.RightImage),
                            BackImage = (capture.BackImage == null ? null : capture.BackImage),
                            SigImage = (capture.SigImage == null ? null : capture.SigImage),
                            acMVCode = team.acMvCode,
                            PaperCode = (string.IsNullOrEmpty(team.PaperCode) ? "" : team.PaperCode),
                            ExaminerCode = (string.IsNullOrEmpty(team.ExaminerCode) ? "" : team.ExaminerCode),
                            Team = (string.IsNullOrEmpty(team.Team) ? "" : team.Team),
                            MVCode = team.MVCode,
                            Group = (team.Group == null ? 0 : team.Group)
                        }).ToList();
                    }
                }
            }
            catch (Exception exp)
            {
                // Callers receive a plain Exception that carries only the message. The original
                // exception type, stack trace and inner exception are not attached.
                throw new Exception(exp.Message);
            }
            // The list holds one entry per team–capture pairing at the current venue, in the sort
            // order above.
            return _returnVal ;
        }

        /// <summary>
        /// Returns the first stored row for the examiner's ExaminerId, or null when none exists,
        /// unlike GetRecords, which substitutes a blank record. No venue or paper filter applies.
        /// With no ordering, which row is returned when several exist is not fixed. searchExaminer
        /// must not be null, because its ExaminerId is read to build the query.
        /// </summary>
        public static vwExaminerBiometricTemplate Lookup(tempTeamFinal searchExaminer)
        {
            // FirstOrDefault runs the query before the context is disposed, so the returned object
            // is already loaded.
            using (COMESEntities db = new COMESEntities())
            {
                // A null ExaminerId on searchExaminer is compared as written against the stored
                // ExaminerID values.
                return db.vwExaminerBiometricTemplates.Where(c => c.ExaminerID == searchExaminer.ExaminerId).FirstOrDefault();
            }
        }
    }
}
