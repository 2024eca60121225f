/*
 * Checks that team and examiner changes made through frmExaminerTeam,
 * frmExaminerRecoverSubjectPaper, ClsExaminerMaster, ClsTeams and SQLiteAccessor leave the Team
 * table as expected. Each test starts from the seeded slots and reads the result back through
 * Slots, a compact string such as "001:11 004:-". Field reaches private form controls by
 * reflection. Click uses it to select a grid row and a target slot and press a button, answering
 * Yes to any question. Some tests first empty tables to check how the code behaves on an empty
 * register or an empty team set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Forms;
using Xunit;

namespace AlmeZa.Tests
{
    /// <summary>
    /// Paper 101101 at venue 5: team T1 holds examiners 11 (slot 001) and 12 (002), team T2 holds
    /// examiner 13 (003) and the vacant slot 004. The same slots are in tempTeam and the examiners
    /// in ExaminerMaster, as an import leaves them.
    /// </summary>
    public class TeamTests : DatabaseTest
    {
        public TeamTests()
        {
            ContextDataProvider.MVCODE = 5;
            // Tuples follow the column order below: id, unique code, names, rank, phone, number of
            // markings, venue, paper and status.
            const string examiners = "(11, 'U11', 'Bello', 'Ade', NULL, 1, '08011', 2, 5, '101101', 1), " +
                "(12, 'U12', 'Okafor', 'Chi', NULL, 2, '08012', 3, 5, '101101', 1), (13, 'U13', 'Musa', 'Ali', NULL, 1, '08013', 4, 5, '101101', 1)";
            // Slot tuples are TeamId, venue, paper, examiner (NULL when vacant), slot code, team,
            // rank and group. Slot 004 is the vacancy.
            const string slots = "(1, 5, '101101', 11, '101101001', 'T1', 1, 1), (2, 5, '101101', 12, '101101002', 'T1', 2, 1), " +
                "(3, 5, '101101', 13, '101101003', 'T2', 1, 1), (4, 5, '101101', NULL, '101101004', 'T2', 2, 1)";
            const string columns = "(ExaminerID, Uniquecode, Surname, FirstName, OtherName, RankCode, Telephone, NoOfMarking, MVCode, PaperCode, StatusId) VALUES ";
            // One batch writes the same examiners to ExaminerMaster and TempExaminerMaster and the
            // same slots to Team and tempTeam.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Paper(PaperCode, PaperName) VALUES('101101', 'English Language'); " +
                "INSERT INTO Rank(RankCode, RankName) VALUES(1, 'Team Leader'), (2, 'Assistant Examiner'); " +
                "INSERT INTO Status(StatusId, StatusName) VALUES(1, 'Active'); " +
                "INSERT INTO ExaminerMaster" + columns + examiners + "; INSERT INTO TempExaminerMaster" + columns + examiners + "; " +
                "INSERT INTO Team(TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group]) VALUES " + slots + "; " +
                "INSERT INTO tempTeam(TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group]) VALUES " + slots + ";");
        }

        /// <summary>Slot code suffix : examiner id ('-' when vacant), in code order.</summary>
        private static string Slots()
        {
            // Substring(6) drops the six-character paper code, so "101101003" shows as "003".
            // IFNULL turns a vacant slot into '-'.
            return string.Join(" ", SQLiteAccessor.ExecuteDataTable("SELECT ExaminerCode, IFNULL(CAST(ExaminerId AS TEXT), '-') FROM Team ORDER BY ExaminerCode")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString().Substring(6) + ":" + r[1]));
        }

        private static string Describe(IEnumerable<tempTeamFinal> slots)
        {
            // A vacant slot's ExaminerId becomes 0 through GetValueOrDefault, so vacancies still
            // describe the same on both sides.
            return string.Join(" ", slots.OrderBy(s => s.ExaminerCode).Select(s => s.ExaminerCode + ":" + s.ExaminerId.GetValueOrDefault() + ":" + s.Surname + ":" + s.Telephone));
        }

        private static T Field<T>(Form form, string name)
        {
            // GetField returns null for an unknown name, so a misspelt control name fails here
            // with a NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        private static frmExaminerTeam OpenTeams()
        {
            frmExaminerTeam form = new frmExaminerTeam { PaperCode = "101101", PaperTitle = "101101-ENGLISH LANGUAGE" };
            form.Show();
            // DoEvents lets the form's load work run, so the grid and target list are filled
            // before any test reads them.
            Application.DoEvents();
            return form;
        }

        /// <summary>Selects slot `on` in the grid, `to` as the target and clicks the button.</summary>
        private static List<string> Click(frmExaminerTeam form, string button, string on, string to)
        {
            DataGridView grid = Field<DataGridView>(form, "dgTeam");
            // The row is found through its bound tempTeamFinal, and Single throws if the slot code
            // is missing or repeated.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((tempTeamFinal)r.DataBoundItem).ExaminerCode == on).Cells[0];
            ComboBox target = Field<ComboBox>(form, "cboTarget");
            target.SelectedItem = target.Items.Cast<tempTeamFinal>().Single(s => s.ExaminerCode == to);
            // The texts of the dialogs shown during the click are returned, each answered Yes.
            return Dialogs.Answer(() => Field<Button>(form, button).PerformClick(), DialogResult.Yes);
        }

        [Fact]
        public void SwapAndMoveChangeTheTeamRowsAsTheRepositoryDescribes()
        {
            using (frmExaminerTeam form = OpenTeams())
            {
                // All four slots are listed, including vacant 004.
                Assert.Equal(4, Field<DataGridView>(form, "dgTeam").Rows.Count);
                // Swapping 001 (examiner 11) with 003 (examiner 13) gives 001:13 and 003:11.
                // Moving 002 (examiner 12) to vacant 004 then gives 002:- and 004:12.
                Click(form, "btnSwap", "101101001", "101101003");
                Click(form, "btnMove", "101101002", "101101004");
            }

            Assert.Equal("001:13 002:- 003:11 004:12", Slots());
            // The repository held by ContextDataProvider must match a fresh read of the venue's
            // teams after both actions.
            Assert.Equal(Describe(ContextDataProvider.GetTeamsListByPaperMvCode("101101", 5)), Describe(ContextDataProvider.examinerTeamReporsitory));
            // One Updated audit row is expected per action, so two in all.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM AuditTrail WHERE ActionPerformed = 'Updated'"));
        }

        [Fact]
        public void SwapWithAVacancyAndMoveOntoAnExaminerAreRefused()
        {
            using (frmExaminerTeam form = OpenTeams())
            {
                // Each refusal is read from the dialog texts, and the final Slots check proves
                // none of the three clicks changed a row.
                Assert.Contains("Both slots must hold an examiner to swap them.", Click(form, "btnSwap", "101101001", "101101004"));
                Assert.Contains("An examiner can only be moved to a vacant slot.", Click(form, "btnMove", "101101001", "101101003"));
                Assert.Contains("An examiner can only be moved to a vacant slot.", Click(form, "btnMove", "101101004", "101101002"));
            }
            Assert.Equal("001:11 002:12 003:13 004:-", Slots());
        }

        /// <summary>
        /// Status 0 and team T2 are fixed for every record built here; only the id, slot code,
        /// phone and course vary.
        /// </summary>
        private static tempExaminer Examiner(int id, string code, string phone, int course = 0)
        {
            return new tempExaminer { ExaminerID = id, ExaminerCode = code, PaperCode = "101101", MVCode = 5, Surname = "Bello", FirstName = "Ade", Telephone = phone,
                RankCode = 2, StatusId = 0, iTeam = "T2", Group = 1, NoOfScripts = 0, CourseID = course };
        }

        [Fact]
        public void ExaminersAndSlotsGoIntoAnEmptyRegisterAndEmptyTeams()
        {
            // Clearing Status as well leaves no status rows while the first record is added.
            SQLiteAccessor.ExecuteNonQuery("DELETE FROM TempExaminerMaster; DELETE FROM Team; DELETE FROM tempTeam; DELETE FROM Status;");
            // An id of 0 into the empty register comes back as examiner 1, placed in slot 001.
            new ClsExaminerMaster().AddUpdateExaminerData(Examiner(0, "101101001", "08021"));
            Assert.Equal("001:1", Slots());
            SQLiteAccessor.ExecuteNonQuery("DELETE FROM TempExaminerMaster; DELETE FROM Team;");
            // With the register empty again, the finance path also assigns id 1 and returns it on
            // the record.
            Assert.Equal(1, new ClsExaminerMaster().AddUpdateFinanceExaminer(Examiner(0, "101101002", "08022")).ExaminerID);
            // The details form's new work code, then the save of Examiner Teams.
            SQLiteAccessor.ExecuteNonQuery("DELETE FROM Team; DELETE FROM tempTeam;");
            // The repository add only stages the slot; SaveExaminerRepository writes it, giving
            // "003:1" in an emptied Team table.
            ClsExaminerMaster.AddExaminerRepository(Examiner(1, "101101003", "08022"), true);
            ClsExaminerMaster.SaveExaminerRepository();
            Assert.Equal("003:1", Slots());
        }

        [Fact]
        public void UpdateWithoutStatusTakesTheWalkInStatusAndAnUnknownCourseIsAudited()
        {
            // A status row with id 3 is added. Records built with status 0 are then expected to
            // carry 3 after either save path.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Status(StatusId, StatusName) VALUES(3, 'Gate Crasher')");
            tempExaminer rec = Examiner(11, "101101001", "08091");
            new ClsExaminerMaster().AddUpdateExaminerData(rec);
            // The same object passed in is checked, so the status is written back into the
            // caller's record.
            Assert.Equal(3, rec.StatusId);
            Assert.Equal(3, new ClsExaminerMaster().AddUpdateFinanceExaminer(Examiner(12, "101101002", "08092")).StatusId);

            // Course 9 is attached to examiner 13. The listing row and an audit line ending in
            // "13-101101003" are both expected.
            new ClsExaminerMaster().AddUpdateExaminerData(Examiner(13, "101101003", "08013", 9));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TempExaminerQualificationListing WHERE ExaminerID = 13 AND CourseID = 9"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM AuditTrail WHERE OperationDescription LIKE 'Added Course of Study%13-101101003'"));
        }

        [Fact]
        public void RankUpdateGoesOnWithoutATeamRowOrARegisteredExaminer()
        {
            SQLiteAccessor.ExecuteNonQuery("DELETE FROM Team WHERE ExaminerId = 12");
            // Examiner 12 no longer has a Team row, and examiner 99 is not registered at all;
            // neither call may throw.
            ClsExaminerMaster.UpdateTempExaminerRank(new tempTeamFinal { ExaminerId = 12, ActingRankcode = 1 });
            ClsExaminerMaster.UpdateTempExaminerRank(new tempTeamFinal { ExaminerId = 99, ActingRankcode = 1 });
            // Count reads the first column, so this is examiner 12's new rank, 1.
            Assert.Equal(1, Count("SELECT RankCode FROM TempExaminerMaster WHERE ExaminerID = 12"));
        }

        [Fact]
        public void ReloadingOneVenuesTeamsKeepsTheOtherVenues()
        {
            // This slot (009) belongs to venue 6, and reloading venue 5 must leave it in place.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Team(TeamId, MVCode, PaperCode, ExaminerCode, Team) VALUES (9, 6, '101101', '101101009', 'T9')");
            new ClsTeams().LoadTeamsTable(5);
            Assert.Equal("001:11 002:12 003:13 004:- 009:-", Slots());
        }

        [Fact]
        public void InactiveSearchWithoutFiltersOrByVenueListsTheExaminers()
        {
            // Examiner 14 exists only in ExaminerMaster, at venue 6. Venue 0 lists all four
            // examiners and venue 5 only its three.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO ExaminerMaster(ExaminerID, Surname, MVCode, PaperCode) VALUES (14, 'Eze', 6, '101101')");
            Assert.Equal(new[] { 4, 3 }, new[] { 0, 5 }.Select(venue =>
            {
                System.Data.DataTable table = new System.Data.DataTable();
                using (System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection(SQLiteAccessor.SQLiteConString))
                    table.Load(new ClsExaminerMaster().GetInactiveExaminers(con, "", "", 0, venue));
                return table.Rows.Count;
            }));
        }

        [Theory]
        [InlineData(null, "001:11 002:12 003:13 004:-", 2)]
        [InlineData("T1", "001:11 002:12 003:- 004:-", 1)]
        public void RecoveringBringsBackTheRemovedExaminersOfThePaperOrTeam(string team, string expected, long back)
        {
            // Marking 12 and 13 absent vacates slots 002 and 003 and, as the count below implies,
            // takes them out of TempExaminerMaster.
            SQLiteAccessor.UpdateAbsentExaminer(12, "101101002", "101101");
            SQLiteAccessor.UpdateAbsentExaminer(13, "101101003", "101101");
            Assert.Equal("001:11 002:- 003:- 004:-", Slots());

            using (frmExaminerRecoverSubjectPaper form = new frmExaminerRecoverSubjectPaper())
            {
                // The team group is made visible before the form loads. The null case leaves
                // cboTeam untouched.
                form.grpTeam.Visible = true;
                form.Show();
                Application.DoEvents();
                if (team != null)
                    Field<ComboBox>(form, "cboTeam").SelectedItem = team;
                List<string> texts = Dialogs.Answer(() => Field<Button>(form, "btnRecover").PerformClick(), DialogResult.Yes);
                // Only the last dialog text is checked, after every Yes answer.
                Assert.Equal("The examiners were restored successfully.", texts.Last());
            }

            Assert.Equal(expected, Slots());
            Assert.Equal(back, Count("SELECT COUNT(*) FROM TempExaminerMaster WHERE ExaminerID IN (12, 13)"));
            // Okafor is examiner 12, who is restored in both cases, so the venue's team list must
            // name him again.
            Assert.Contains("Okafor", ContextDataProvider.GetTeamsListByPaperMvCode("101101", 5).Select(s => s.Surname));
        }
    }
}
