/*
 * Checks that frmReports, opened with a report controller number and an optional paper code, shows
 * in its Crystal viewer the same rows that the matching ClsReports query returns. It also checks
 * the window title for each report. The constructor seeds venue 7 with two papers, two examiners,
 * one team slot each, and a static paper list. The helpers build on each other: Open shows the
 * form, Shown takes the viewer's ReportDocument, Data returns that document's table and disposes
 * the form, and Rows flattens tables so two of them compare by value and row order. Payment,
 * offence and menu tests add their own rows on top of the seed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;
using AlmeZa.Reports;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Xunit;

namespace AlmeZa.Tests
{
    /// <summary>
    /// frmReports opened as the main window opens it (reportController, PaperCode) shows what the
    /// report classes return after the job that feeds each report.
    /// </summary>
    public class ReportTests : DatabaseTest
    {
        public ReportTests()
        {
            // These static context fields are shared by every test and are set before any form
            // opens; the titles asserted below spell the venue as KADUNA.
            ContextDataProvider.MVCODE = 7;
            ContextDataProvider.MARKINGVENUE = "KADUNA";
            // Seed values that later numbers depend on. Mathematics has a MarkFee of 150, so 120
            // scripts make 18000. The Chief Examiner rank (code 1, held by examiner 5) has a
            // LumpSum of 5000. The two StaffProfile rows give the two-row staff list.
            SQLiteAccessor.ExecuteNonQuery(@"
INSERT INTO MarkingVenue(MVCode, MVName) VALUES(7, 'Kaduna');
INSERT INTO ExamType(ExamTypeId, ExamTypeName) VALUES(1, 'SSCE');
INSERT INTO Setup(MvCode, ExamTypeId, MarkingYear, ImportedVenueData, BackupCreated) VALUES(7, 1, 2026, 1, 0);
INSERT INTO Paper(PaperCode, PaperName, MarkFee) VALUES('301101', 'Mathematics', 150), ('302101', 'English', 100);
INSERT INTO Rank(RankCode, RankName, [Level], LumpSum) VALUES(1, 'Chief Examiner', 1, 5000), (3, 'Assistant Examiner', 3, 0);
INSERT INTO Status(StatusId, StatusName) VALUES(1, 'Active');
INSERT INTO StaffProfile(StaffId, FullName, RoleID, MvCode) VALUES(1, 'Ngozi Eze', 1, 7), (2, 'Tunde Ojo', 3, 7);
INSERT INTO ExaminerMaster(ExaminerID, Surname, FirstName, RankCode, MVCode, PaperCode, Telephone, StatusId)
  VALUES(5, 'Bello', 'Ada', 1, 7, '301101', '0801', 1), (6, 'Musa', 'Sani', 3, 7, '302101', '0802', 1);
INSERT INTO TempExaminerMaster(ExaminerID, Surname, FirstName, RankCode, MVCode, acMVCode, PaperCode, Telephone, StatusId)
  VALUES(5, 'Bello', 'Ada', 1, 7, 7, '301101', '0801', 1), (6, 'Musa', 'Sani', 3, 7, 7, '302101', '0802', 1);
INSERT INTO Team(TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts)
  VALUES(1, 7, '301101', 5, '301101A01', 'A', 1, 1, 0), (2, 7, '302101', 6, '302101A01', 'A', 3, 1, 0);");
            // This must run after the TempExaminerMaster rows above are inserted, because the
            // paper list is read back from them.
            ContextDataProvider.AllPapers = ContextDataProvider.GetVenueSubjectPapersInTemp();
        }

        /// <summary>
        /// The result of Dialogs.Answer must be empty, so showing the form raised no message; other
        /// tests read message texts out of that list.
        /// </summary>
        private static frmReports Open(int controller, string paperCode = "")
        {
            frmReports form = new frmReports { reportController = controller, PaperCode = paperCode };
            Assert.Empty(Dialogs.Answer(form.Show));
            return form;
        }

        private static ReportDocument Shown(frmReports form)
        {
            // Single throws unless the form holds exactly one viewer, so a report shown in a
            // second viewer fails here too.
            return (ReportDocument)form.Controls.OfType<CrystalReportViewer>().Single().ReportSource;
        }

        private static DataTable Data(int controller, string paperCode = "")
        {
            // The table is read before the using block disposes the form, so callers get data
            // without keeping a window open.
            using (frmReports form = Open(controller, paperCode))
                return Shown(form).GetDataTable();
        }

        private static string[] Rows(DataTable table)
        {
            // Each row becomes its values joined by a pipe, for example "5|Bello|...". Comparing
            // the arrays therefore checks values and order, and null and DBNull both render as
            // empty text.
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();
        }

        [Fact]
        public void ListsShowOnePapersRowsOrAllAndNameReportVenueAndPaper()
        {
            // Controller 3 with one paper code must match GetReportFinalList for venue 7 and that
            // paper. The title joins the venue and the upper-cased paper name.
            using (frmReports form = Open(3, "301101"))
            {
                Assert.Equal(Rows(new ClsReports().GetReportFinalList(7, "301101")), Rows(Shown(form).GetDataTable()));
                Assert.Equal("Final List  -  KADUNA Marking Venue  -  301101-MATHEMATICS", form.Text);
            }
            // "(Show All)" reaches the form as its first six characters.
            using (frmReports form = Open(2, "(Show "))
            {
                // Controller 2 without a real paper code matches the venue-wide provisional list,
                // which holds both seeded examiners, hence the two rows.
                Assert.Equal(Rows(new ClsReports().GetReportProvisionalList(7)), Rows(Shown(form).GetDataTable()));
                Assert.Equal(2, Shown(form).GetDataTable().Rows.Count);
                Assert.EndsWith("All Papers", form.Text);
            }
        }

        [Fact]
        public void ExaminerEditShowsInTheAuditTrail()
        {
            // Only FirstName changes here (Ada becomes Adaeze), and the audit entry is then found
            // by the new name.
            new ClsExaminerMaster().AddUpdateExaminerData(new tempExaminer
            {
                ExaminerID = 5, ExaminerCode = "301101A01", PaperCode = "301101", MVCode = 7, Surname = "Bello", FirstName = "Adaeze",
                Telephone = "0801", RankCode = 1, StatusId = 1, iTeam = "A", Group = 1, NoOfScripts = 0
            });

            // Controller 6 shows the audit trail, which holds no paper filter.
            DataTable trail = Data(6);

            Assert.Equal(Rows(new ClsReports().GetReportAuditTrail()), Rows(trail));
            DataRow row = trail.Rows.Cast<DataRow>().Single(r => r["OperationDescription"].ToString().StartsWith("Updated Examiner Profile Bello Adaeze"));
            // The expected FullName is that of the StaffProfile row with StaffId 1.
            Assert.Equal("Ngozi Eze", row["FullName"]);
        }

        [Fact]
        public void CalculatedFeesScheduleAndSummariesShowTheProcessedPayments()
        {
            // With a 5% VAT rate, the tax on a marking amount of 18000 is 900, which is what the
            // fee assertions expect.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finPaymentSetting(VATRate, DevelopmentLevy) VALUES(0.05, 0)");
            string message;
            // The pay history must exist before processPaymentData runs. Otherwise there is
            // nothing to process and the fee report would be empty.
            ClsExaminerPayment.AddPayHistory(
                new finPaymentTemplate { ExaminerID = 5, PaperCode = "301101", MVCode = 7, AccountNo = "0123456789", AccountName = "Ada Bello" },
                new finPaymentTemplateHistory { ExaminerCode = "301101A01", ExaminerID = 5, NoOfScripts = 120, MVCode = 7, isReallocated = false },
                out message);
            ClsExaminerPayment.processPaymentData();

            DataTable fees = Data(11);
            Assert.Equal(Rows(new ClsReports().GetReportFinPaymentTemplate(7)), Rows(fees));
            DataRow fee = fees.Rows.Cast<DataRow>().Single();
            // This is 120 scripts times the MarkFee of 150 for paper 301101.
            Assert.Equal(18000m, Convert.ToDecimal(fee["MarkingAmount"]));
            Assert.Equal(900m, Convert.ToDecimal(fee["CalculatedTax"]));

            // The schedule lists every slot of the venue's papers with its payment, if any.
            DataTable schedule = Data(13);
            // Both team slots are listed, and only examiner 5's slot has a payment, so only it
            // carries the account number.
            Assert.Equal(2, schedule.Rows.Count);
            Assert.Equal("0123456789", schedule.Rows.Cast<DataRow>().Single(r => r["ExaminerCode"].Equals("301101A01"))["AccountNo"]);

            // The summary has one row because only paper 301101 has a processed payment. LumpSum
            // 5000 comes from examiner 5's rank, and CalculatedTax 900 equals 5% of 18000 without
            // the lump sum.
            DataRow summary = Data(14).Rows.Cast<DataRow>().Single();
            Assert.Equal("301101", summary["PaperCode"]);
            Assert.Equal(1, summary["Examiners"]);
            Assert.Equal(120m, summary["NoOfScripts"]);
            Assert.Equal(5000m, summary["LumpSum"]);
            Assert.Equal(900m, summary["CalculatedTax"]);

            // The tax summary (controller 15) has one row, for the one paid examiner.
            DataRow tax = Data(15).Rows.Cast<DataRow>().Single();
            Assert.Equal("Bello", tax["Surname"]);
            Assert.Equal(900m, Convert.ToDecimal(tax["CalculatedTax"]));
        }

        [Fact]
        public void SEAPDCReportShowsExaminerThenStaffOffences()
        {
            SQLiteAccessor.ExecuteNonQuery(@"
INSERT INTO spdcOffenceSetting(ID, Description, PenaltyID, OffenceCategoryID) VALUES(1, 'Lateness', 1, 1);");
            // Two offences are saved against examiner 5 and one against staff 2. The examiner list
            // still gives a single Bello row.
            ClsSEAPDCOffences.saveOffence(new spdcOffence { ExaminerID = 5, OffenceSettingID = 1, MVCode = 7, ReportingOfficerID = 1, DateCreated = DateTime.Now });
            ClsSEAPDCOffences.saveOffence(new spdcOffence { ExaminerID = 5, OffenceSettingID = 1, MVCode = 7, ReportingOfficerID = 1, DateCreated = DateTime.Now });
            ClsSEAPDCOffences.saveOffence(new spdcOffence { StaffID = 2, OffenceSettingID = 1, MVCode = 7, ReportingOfficerID = 1, DateCreated = DateTime.Now });

            using (frmReports form = Open(12))
            {
                Assert.IsType<rptSEAPDCExaminerList>(Shown(form));
                Assert.Equal(Rows(new ClsReports().getSPDCExaminerOffences()), Rows(Shown(form).GetDataTable()));
                Assert.Equal("Bello", Shown(form).GetDataTable().Rows.Cast<DataRow>().Single()["Surname"]);

                // Changing the form's only combo box to its second entry swaps in the staff
                // report, which is read back with the same helpers.
                form.Controls.OfType<ComboBox>().Single().SelectedIndex = 1;

                Assert.IsType<rptSEAPDCStaffList>(Shown(form));
                Assert.Equal(Rows(new ClsReports().getSPDCStaffOffence()), Rows(Shown(form).GetDataTable()));
                Assert.Equal("Tunde Ojo", Shown(form).GetDataTable().Rows.Cast<DataRow>().Single()["ReportedStaff"]);
            }
        }

        [Fact]
        public void EveryReportMenuItemOpensItsReportAndAnEmptyOneSaysSo()
        {
            // Eleven private click handlers are listed; with the two child-item clicks below, they
            // make the thirteen controllers expected.
            string[] handlers = { "gateCrashersListToolStripMenuItem_Click", "auditTrailToolStripMenuItem_Click",
                "openBroadSheetReportToolStripMenuItem_Click", "markingVenueStaffListToolStripMenuItem_Click",
                "qualityControlSampleToolStripMenuItem_Click", "centresForScrutinyToolStripMenuItem1_Click",
                "examinersFeesCalculatedTemplatesToolStripMenuItem_Click", "sEAPDCReportsToolStripMenuItem_Click",
                "examinersPaymentTemplatesToolStripMenuItem_Click", "paymentSummaryToolStripMenuItem_Click",
                "taxSummaryToolStripMenuItem_Click" };
            using (frmMain main = new frmMain())
            {
                main.reportChildClick(new ToolStripMenuItem("301101-MATHEMATICS"), EventArgs.Empty);
                main.finalListChildClick(new ToolStripMenuItem("(Show All)"), EventArgs.Empty);
                foreach (string handler in handlers)
                    typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { main, EventArgs.Empty });
                // Children are compared by controller number in order, so a menu item that opens
                // the wrong report or none changes this list.
                Assert.Equal(new[] { 1, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 }, main.MdiChildren.Cast<frmReports>().Select(f => f.reportController));
                // The main window stays hidden (its Load is startup and login), so its children
                // never load: each is opened again on its own with what the menu gave it.
                List<frmReports> reports = new List<frmReports>();
                foreach (frmReports made in main.MdiChildren)
                    reports.Add(Open(made.reportController, made.PaperCode));

                // The reopened forms keep the main window's order. Index 0 is controller 1 for
                // paper 301101, whose only examiner is Bello.
                Assert.Equal("Bello", Shown(reports[0]).GetDataTable().Rows.Cast<DataRow>().Single()["Surname"]);
                Assert.Equal(2, Shown(reports[1]).GetDataTable().Rows.Count);
                // Index 5 is controller 9, the staff list, with the two seeded staff rows.
                Assert.IsType<rptStaffList>(Shown(reports[5]));
                Assert.Equal(2, Shown(reports[5]).GetDataTable().Rows.Count);
                // Index 6 is controller 10. Its table is empty, and its title then ends with the
                // no-record text.
                Assert.Empty(Shown(reports[6]).GetDataTable().Rows);
                Assert.EndsWith("No record present", reports[6].Text);
                // The reopened forms are not children of main, so they are disposed here by hand.
                reports.ForEach(f => f.Dispose());
            }
        }
    }
}
