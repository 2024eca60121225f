namespace AlmeZa.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Models;
    /// <summary>
    /// Reads examiner capture data (fingerprint templates, photos, signature) from the
    /// COMESEntities context.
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
            List<vwExaminerBiometricTemplate> _returnVal = new List<vwExaminerBiometricTemplate>();
            // Any failure from loading teams or querying the view is rethrown from the catch
            // below, so callers never get a partial list.
            try
            {
                // The context is disposed once the list has been built. ToList forces every query
                // to run before the using block exits.
                using (COMESEntities db = new COMESEntities())
                {
                    // The team list is loaded into memory first, so the joins below run as LINQ to
                    // Objects, and each team row sends its own query to the capture view.
                    List<tempTeamFinal> AllTeams = ClsTeams.LoadTeamsViewFinal(paperCode);
                    // The ordering in both branches is by Group, then Team, then ExaminerCode
                    // ascending, and only NoOfMarking descending. So the highest marking count
                    // comes first only among rows that share the first three keys.
                    if (string.IsNullOrEmpty(paperCode))
                    {
                        // With no paper code given, teams from every paper at the current venue
                        // are returned, so an examiner on several papers gets one row per team
                        // entry.
                        _returnVal = (
                        from team in AllTeams
                        from paytemp in db.vwExaminerBiometricTemplates.Where(paytemp => paytemp.ExaminerID == team.ExaminerId)
                        .AsEnumerable().DefaultIfEmpty(new vwExaminerBiometricTemplate())
                        where team.acMvCode == ContextDataProvider.MVCODE
                        orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                        select new vwExaminerBiometricTemplate
                        {
                            ID = paytemp.ID,
                            UniqueCode = (string.IsNullOrEmpty(team.Uniquecode) ? "" : team.Uniquecode),
                            ExaminerID = (team.ExaminerId == null ? 0 : team.ExaminerId),
                            Surname = (string.IsNullOrEmpty(team.Surname) ? "" : team.Surname),
                            FirstName = (string.IsNullOrEmpty(team.FirstName) ? "" : team.FirstName),
                            OtherName = (string.IsNullOrEmpty(team.OtherName) ? "" : team.OtherName),
                            LeftThumbFinger = (paytemp.LeftThumbFinger == null ? null : paytemp.LeftThumbFinger),
                            LeftIndexFinger = (paytemp.LeftIndexFinger == null ? null : paytemp.LeftIndexFinger),
                            LeftMiddleFinger = (paytemp.LeftMiddleFinger == null ? null : paytemp.LeftMiddleFinger),
                            LeftRingFinger = (paytemp.LeftRingFinger == null ? null : paytemp.LeftRingFinger),
                            LeftSmallFinger = (paytemp.LeftSmallFinger == null ? null : paytemp.LeftSmallFinger),
                            RightThumbFinger = (paytemp.RightThumbFinger == null ? null : paytemp.RightThumbFinger),
                            RightIndexFinger = (paytemp.RightIndexFinger == null ? null : paytemp.RightIndexFinger),
                            RightMiddleFinger = (paytemp.RightMiddleFinger == null ? null : paytemp.RightMiddleFinger),
                            RightRingFinger = (paytemp.RightRingFinger == null ? null : paytemp.RightRingFinger),
                            RightSmallFinger = (paytemp.RightSmallFinger == null ? null : paytemp.RightSmallFinger),
                            FrontImg = (paytemp.FrontImg == null ? null : paytemp.FrontImg),
                            CreatedDate = (paytemp.CreatedDate == null ? null : paytemp.CreatedDate),
                            UpdatedDate = (paytemp.UpdatedDate == null ? null : paytemp.UpdatedDate),
                            CapturedMVCode = paytemp.CapturedMVCode,
                            FrontImage = (paytemp.FrontImage == null ? null : paytemp.FrontImage),
                            LeftImage = (paytemp.LeftImage == null ? null : paytemp.LeftImage),
                            RightImage = (paytemp.RightImage == null ? null : paytemp.RightImage),
                            BackImage = (paytemp.BackImage == null ? null : paytemp.BackImage),
                            SigImage = (paytemp.SigImage == null ? null : paytemp.SigImage),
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
                        // Same query as above, but it keeps only the team rows whose PaperCode
                        // matches exactly, and that match is case-sensitive here in memory.
                        _returnVal = (
                        from team in AllTeams
                        from paytemp in db.vwExaminerBiometricTemplates.Where(paytemp => paytemp.ExaminerID == team.ExaminerId)
                        .AsEnumerable().DefaultIfEmpty(new vwExaminerBiometricTemplate())
                        where team.acMvCode == ContextDataProvider.MVCODE && team.PaperCode == paperCode
                        orderby team.Group, team.Team, team.ExaminerCode, team.NoOfMarking descending
                        select new vwExaminerBiometricTemplate
                        {
                            // The result takes the capture row's ID, while the name, code, team
                            // and group fields come from the team row.
                            ID = paytemp.ID,
                            UniqueCode = (string.IsNullOrEmpty(team.Uniquecode) ? "" : team.Uniquecode),
                            ExaminerID = (team.ExaminerId == null ? 0 : team.ExaminerId),
                            Surname = (string.IsNullOrEmpty(team.Surname) ? "" : team.Surname),
                            FirstName = (string.IsNullOrEmpty(team.FirstName) ? "" : team.FirstName),
                            OtherName = (string.IsNullOrEmpty(team.OtherName) ? "" : team.OtherName),
                            LeftThumbFinger = (paytemp.LeftThumbFinger == null ? null : paytemp.LeftThumbFinger),
                            LeftIndexFinger = (paytemp.LeftIndexFinger == null ? null : paytemp.LeftIndexFinger),
                            LeftMiddleFinger = (paytemp.LeftMiddleFinger == null ? null : paytemp.LeftMiddleFinger),
                            LeftRingFinger = (paytemp.LeftRingFinger == null ? null : paytemp.LeftRingFinger),
                            LeftSmallFinger = (paytemp.LeftSmallFinger == null ? null : paytemp.LeftSmallFinger),
                            RightThumbFinger = (paytemp.RightThumbFinger == null ? null : paytemp.RightThumbFinger),
                            RightIndexFinger = (paytemp.RightIndexFinger == null ? null : paytemp.RightIndexFinger),
                            RightMiddleFinger = (paytemp.RightMiddleFinger == null ? null : paytemp.RightMiddleFinger),
                            RightRingFinger = (paytemp.RightRingFinger == null ? null : paytemp.RightRingFinger),
                            RightSmallFinger = (paytemp.RightSmallFinger == null ? null : paytemp.RightSmallFinger),
                            FrontImg = (paytemp.FrontImg == null ? null : paytemp.FrontImg),
                            CreatedDate = (paytemp.CreatedDate == null ? null : paytemp.CreatedDate),
                            UpdatedDate = (paytemp.UpdatedDate == null ? null : paytemp.UpdatedDate),
                            CapturedMVCode = paytemp.CapturedMVCode,
                            FrontImage = (paytemp.FrontImage == null ? null : paytemp.FrontImage),
                            LeftImage = (paytemp.LeftImage == null ? null : paytemp.LeftImage),
                            RightImage = (paytemp.RightImage == null ? null : paytemp.RightImage),
                            BackImage = (paytemp.BackImage == null ? null : paytemp.BackImage),
                            SigImage = (paytemp.SigImage == null ? null : paytemp.SigImage),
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
                // Only the message is carried into the new exception, so callers receive a plain
                // Exception whatever the original type was.
                throw new Exception(exp.Message);
            }
            // With no matching teams this is an empty list, never null.
            return _returnVal ;
        }

        /// <summary>
        /// Fetches one examiner's capture record by ExaminerId alone, so paper and venue play no
        /// part in the match.
        /// </summary>
        public static vwExaminerBiometricTemplate Lookup(tempTeamFinal searchExaminer)
        {
            using (COMESEntities db = new COMESEntities())
            {
                // Returns the first capture record for this examiner, or null when none is stored.
                // searchExaminer must not be null.
                return db.vwExaminerBiometricTemplates.Where(c => c.ExaminerID == searchExaminer.ExaminerId).FirstOrDefault();
            }
        }
    }
}
