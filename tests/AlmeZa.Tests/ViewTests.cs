/*
 * Checks the database views behind team, examiner and report lists by reading them through
 * ClsTeams, ContextDataProvider and ClsReports. The constructor seeds two venues, 7 and 8, and one
 * examiner, 5. ExaminerMaster gives that examiner default venue 8, while TempExaminerMaster gives
 * acting venue 7. Venue 7 also gets two team slots for paper 101: 101A01, held by examiner 5 at
 * rank 1, and 101A02, with no examiner. Each test then asserts which rows and joined names come
 * back for a given venue or paper.
 */
using System.Data;
using System.Linq;
using AlmeZa.Classes;
using Xunit;

namespace AlmeZa.Tests
{
    /// <summary>
    /// The views the jobs rest on, read through the classes that read them.
    /// </summary>
    public class ViewTests : DatabaseTest
    {
        public ViewTests()
        {
            ContextDataProvider.MVCODE = 7;
            SQLiteAccessor.ExecuteNonQuery(@"
INSERT INTO MarkingVenue(MVCode, MVName) VALUES(7, 'Kaduna'), (8, 'Jos');
INSERT INTO ExamType(ExamTypeId, ExamTypeName) VALUES(1, 'SSCE');
INSERT INTO Setup(MvCode, ExamTypeId, MarkingYear, ImportedVenueData, BackupCreated, SubjectOfficerId) VALUES(7, 1, 2026, 1, 0, 0);
INSERT INTO Paper(PaperCode, PaperName, MarkFee) VALUES('101', 'Mathematics', 150);
INSERT INTO Rank(RankCode, RankName, [Level]) VALUES(1, 'Chief Examiner', 1), (3, 'Assistant Examiner', 3);
INSERT INTO Status(StatusId, StatusName) VALUES(1, 'Active');
INSERT INTO ExaminerMaster(ExaminerID, Surname, FirstName, RankCode, MVCode, PaperCode, Telephone, StatusId) VALUES(5, 'Bello', 'Ada', 3, 8, '101', '0801', 1);
INSERT INTO TempExaminerMaster(ExaminerID, Surname, FirstName, RankCode, MVCode, acMVCode, PaperCode, Telephone, StatusId) VALUES(5, 'Bello', 'Ada', 3, 8, 7, '101', '0801', 1);
INSERT INTO Team(TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group]) VALUES(1, 7, '101', 5, '101A01', 'A', 1, 1), (2, 7, '101', NULL, '101A02', 'A', 3, 1);");
        }

        [Fact]
        public void TeamFinalListsFilledAndVacantSlotsWithActingRank()
        {
            // Both slots of paper 101 are expected back, the vacant one included.
            var slots = ClsTeams.LoadTeamsViewFinal("101");

            Assert.Equal(2, slots.Count);
            tempTeamFinal filled = slots.Single(s => s.ExaminerCode == "101A01");
            Assert.Equal(5, filled.ExaminerId);
            // The acting rank comes from the slot's RankCode 1, while RankName comes from the
            // examiner's own rank 3.
            Assert.Equal("Chief Examiner", filled.ActingRankName);
            Assert.Equal("Assistant Examiner", filled.RankName);
            // The value 7 is the acMVCode from TempExaminerMaster, not the examiner's default
            // venue 8.
            Assert.Equal(7, filled.acMvCode);
            Assert.Null(slots.Single(s => s.ExaminerCode == "101A02").ExaminerId);
        }

        [Fact]
        public void TempExaminerMasterListsTheExaminersMarkingAtThisVenue()
        {
            // With MVCODE 7 the examiner is listed even though their default venue is 8, since
            // their acting venue is 7.
            var examiners = ContextDataProvider.LoadExaminerMiniList("101");

            Assert.Equal("Bello", examiners.Single().Surname);
            Assert.Equal("Active", ContextDataProvider.LoadTeam(5, "101").StatusName);
            // After switching to venue 8, the examiner's default venue, the list is expected to be
            // empty.
            ContextDataProvider.MVCODE = 8;
            Assert.Empty(ContextDataProvider.LoadExaminerMiniList(""));
        }

        [Fact]
        public void ProvisionalLetterHoldsTheVenuesExaminersWithExamAndYear()
        {
            DataTable letters = new ClsReports().GetReportProvisionalList(7);

            DataRow row = letters.Rows.Cast<DataRow>().Single();
            Assert.Equal("Bello", row["Surname"]);
            Assert.Equal("SSCE", row["ExamTypeName"]);
            // ACMVName is expected to resolve the acting venue 7 and DefaultMVName the default
            // venue 8.
            Assert.Equal("Kaduna", row["ACMVName"]);
            Assert.Equal("Jos", row["DefaultMVName"]);
            // No examiner has acting venue 8, so that venue's letter list has no rows.
            Assert.Empty(new ClsReports().GetReportProvisionalList(8).Rows);
        }

        [Fact]
        public void CentresForScrutinyAreListedForThisVenueOnlyUnlessGlobal()
        {
            // The same centre and paper are flagged once for each venue, both with category 1.
            SQLiteAccessor.ExecuteNonQuery(@"
INSERT INTO Centre(CentreNo, CentreName) VALUES('1234567', 'Govt College');
INSERT INTO CentresForScrutiny(MVCode, CentreNo, PaperCode, CentresForScrutinyCatID) VALUES(7, '1234567', '101', 1), (8, '1234567', '101', 1);");

            DataRow row = new ClsReports().GetCentresForScrutiny(false).Rows.Cast<DataRow>().Single();

            Assert.Equal("Govt College", row["CentreName"]);
            // Category id 1 is expected to read as 'Mass Cheating' in the report.
            Assert.Equal("Mass Cheating", row["CategoryOfScrutiny"]);
            // Passing true drops the venue filter, so the rows of both venues are returned.
            Assert.Equal(2, new ClsReports().GetCentresForScrutiny(true).Rows.Count);
        }
    }
}
