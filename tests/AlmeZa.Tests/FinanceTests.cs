/*
 * Drives the finance forms and classes against a seeded database and reads the stored rows back
 * with SQL. The forms cover banks, branches, marking statuses, paper and rank fees, and payment
 * settings. xUnit builds a new instance for each test, so the constructor seeds the same reference
 * data every time: one paper, two ranks, two examiners, three team slots on venue 12 (one slot has
 * no examiner), one bank and one marking status. The helpers find a named grid or button, click it
 * while Dialogs.Answer collects the texts of any message boxes, and read the first cell of a
 * query. The payment tests go from template preload through capture to processPaymentData and
 * check the computed fee, tax and lump sum.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Forms;
using AlmeZa.Models;
using Xunit;

namespace AlmeZa.Tests
{
    public class FinanceTests : DatabaseTest
    {
        /// <summary>
        /// Marking venue code of every test here; the seed SQL below writes 12 literally, so the
        /// two must change together.
        /// </summary>
        private const int MV = 12;

        public FinanceTests()
        {
            ContextDataProvider.MVCODE = MV;
            // Team slot 3 has a NULL ExaminerId, so only slots 1 and 2 belong to examiners 7 and
            // 8; later tests count on exactly two examined slots.
            SQLiteAccessor.ExecuteNonQuery(
                "INSERT INTO Paper(PaperCode, PaperName, MarkFee) VALUES ('123401', 'Mathematics 1', 2.50);" +
                "INSERT INTO Rank(RankCode, RankName, Level, AttendanceFee, LumpSum) VALUES (1, 'Chief Examiner', 3, 100, 5000), (2, 'Assit. Examiner', 1, 50, 1000);" +
                "INSERT INTO TempExaminerMaster(ExaminerID, Uniquecode, Surname, FirstName, RankCode, PaperCode, MVCode) VALUES (7, 'U7', 'Bello', 'Ade', 1, '123401', 12), (8, 'U8', 'Okon', 'Ima', 2, '123401', 12);" +
                "INSERT INTO Team(TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts) VALUES (1, 12, '123401', 7, '1234010101', '01', 1, 1, 200), (2, 12, '123401', 8, '1234010102', '01', 2, 1, 150), (3, 12, '123401', NULL, '1234010103', '01', 2, 1, 150);" +
                "INSERT INTO finBanks(BankName, BankCode) VALUES ('First Bank', '011');" +
                "INSERT INTO finMarkingStatus(Description) VALUES ('Completed');");
        }

        /// <summary>
        /// Returns the grid's bound list, so a test can edit the objects the form saves; the cast
        /// throws if the grid has no IList as its DataSource.
        /// </summary>
        private static IList Rows(Form form, string grid)
        {
            return (IList)Dialogs.Find<DataGridView>(form, grid).DataSource;
        }

        /// <summary>
        /// Returns the grid's own rows, for forms whose grids accept rows.Add directly rather than
        /// through a bound list.
        /// </summary>
        private static DataGridViewRowCollection GridRows(Form form, string grid)
        {
            return Dialogs.Find<DataGridView>(form, grid).Rows;
        }

        /// <summary>
        /// Returns the message texts shown while the button's click runs; btnSave unless another
        /// button name is given.
        /// </summary>
        private static List<string> Click(Form form, string button = "btnSave")
        {
            return Dialogs.Answer(() => Dialogs.Find<Button>(form, button).PerformClick());
        }

        /// <summary>
        /// Returns the first column of the first row as text; a NULL cell gives an empty string,
        /// and a query with no rows throws.
        /// </summary>
        private static string Scalar(string sql)
        {
            return Convert.ToString(SQLiteAccessor.ExecuteDataTable(sql).Rows[0][0]);
        }

        [Fact]
        public void BanksAreUpdatedAndAddedButAnEmptyNameOrCodeIsRefused()
        {
            using (frmFinBanks form = new frmFinBanks())
            {
                form.Show();
                DataGridViewRowCollection rows = GridRows(form, "dgvBanks");
                // A name of only a space must count as missing: the save is refused and the stored
                // name stays unchanged.
                rows[0].Cells[0].Value = " ";
                Assert.Contains("Please enter the Bank Name and Bank Code of every bank", Click(form));
                Assert.Equal("First Bank", Scalar("SELECT group_concat(BankName) FROM finBanks"));

                rows[0].Cells[0].Value = "First Bank Plc";
                // Values go in column order, name then code.
                rows.Add("Zenith Bank", "057");
                Click(form);
                // ORDER BY ID shows the seeded row renamed in place and the new bank appended
                // after it, not a second copy of the old one.
                Assert.Equal("First Bank Plc,Zenith Bank", Scalar("SELECT group_concat(BankName) FROM finBanks ORDER BY ID"));
            }
        }

        [Fact]
        public void BankBranchesAreUpdatedAndAddedUnderTheChosenBankButAnEmptyNameIsRefused()
        {
            // A branch with no sort code under bank 1, the only seeded bank.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finBankBranches(BankID, BranchName) VALUES (1, 'Marina')");
            using (frmFinBankBranches form = new frmFinBankBranches())
            {
                form.Show();
                DataGridViewRowCollection rows = GridRows(form, "dgvBranches");
                // Second row: a sort code but no branch name, which must block the whole save, so
                // the count stays at 1.
                rows.Add(null, "011151");
                Assert.Contains("Please enter the Branch Name of every branch", Click(form));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM finBankBranches"));

                // The first row gets its sort code and the second its name; the result shows the
                // existing branch updated and the new one stored under BankID 1.
                rows[0].Cells[1].Value = "011150";
                rows[1].Cells[0].Value = "Ikeja";
                Click(form);
                Assert.Equal("1|Marina|011150,1|Ikeja|011151", Scalar("SELECT group_concat(BankID || '|' || BranchName || '|' || SortCode) FROM finBankBranches ORDER BY ID"));
            }
        }

        [Fact]
        public void ABankOrBranchStoredUnderItsIdIsNotAddedAgainWithoutItsName()
        {
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finBankBranches(BankID, BranchName) VALUES (1, 'Marina')");
            // Called directly with empty names for the stored bank and branch ids; the assertion
            // shows the stored names are kept and no extra row appears.
            ClsBanks.addUpdateBanks(new List<finBank> { new finBank { ID = 1, BankName = "", BankCode = "011" } });
            ClsBankBranches.addUpdateBankBranches(new List<finBankBranch> { new finBankBranch { ID = 1, BankID = 1, BranchName = "" } });
            Assert.Equal("First Bank|Marina", Scalar("SELECT group_concat(BankName) || '|' || (SELECT group_concat(BranchName) FROM finBankBranches) FROM finBanks"));
        }

        [Fact]
        public void MarkingStatusesAreAddedButAnEmptyDescriptionIsRefused()
        {
            using (frmFinMarkingStatus form = new frmFinMarkingStatus())
            {
                form.Show();
                DataGridViewRowCollection rows = GridRows(form, "dgvMarkingStatus");
                // The null is wrapped in an array: rows.Add(null) would pass a null values array
                // rather than a row with one empty cell.
                rows.Add(new object[] { null });
                Assert.Contains("Please enter the Description of every marking status", Click(form));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM finMarkingStatus"));

                // Row 1 is the blank row just added; row 0 is the seeded status.
                rows[1].Cells[0].Value = "Absconded";
                Click(form);
                Assert.Equal(2, Count("SELECT COUNT(*) FROM finMarkingStatus WHERE Description IN ('Completed', 'Absconded')"));
            }
        }

        [Fact]
        public void PaperAndRankFeesAreUpdatedButMissingFeesAreRefused()
        {
            using (frmFinPaperFees form = new frmFinPaperFees())
            {
                form.Show();
                // The Paper object is bound to the grid, so setting MarkFee on it is what the form
                // validates and saves.
                Paper paper = (Paper)Rows(form, "dgvPapers")[0];
                paper.MarkFee = null;
                Assert.Contains("Please enter a fee greater than zero for every paper", Click(form));
                paper.MarkFee = 3.75m;
                Click(form);
                Assert.Equal(3.75m, Convert.ToDecimal(Scalar("SELECT MarkFee FROM Paper")));
            }
            using (frmFinRankFees form = new frmFinRankFees())
            {
                form.Show();
                // Picks the rank with code 1 from the two seeded ranks; Single throws if the grid
                // holds none or more than one.
                Rank chief = ((IEnumerable<Rank>)Rows(form, "dgvRanks")).Single(c => c.RankCode == 1);
                chief.LumpSum = null;
                Assert.Contains("Please enter the Attendance Fee and the Lump Sum of every rank", Click(form));
                chief.LumpSum = 6000;
                Click(form);
                Assert.Equal(6000m, Convert.ToDecimal(Scalar("SELECT LumpSum FROM Rank WHERE RankCode = 1")));
            }
        }

        [Fact]
        public void PaymentSettingsAreWrittenOnOkOnlyAndAnInvalidVatRateIsRefused()
        {
            using (frmFinPaymentSettings form = new frmFinPaymentSettings())
            {
                form.Show();
                // A non-numeric VAT rate is refused, and the dialog result stays other than OK, so
                // nothing is written.
                form.txtVATRate.Text = "five";
                Assert.Contains("Please enter a valid VAT Rate (e.g. 0.05 for 5%)", Click(form, "btnOK"));
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }

            // Opens the settings dialog through updatePaymentSettings(false), fills both fields,
            // then answers it with OK.
            Dialogs.Answer(() => ClsPaymentSettings.updatePaymentSettings(false), DialogResult.OK, form =>
            {
                ((frmFinPaymentSettings)form).txtVATRate.Text = "0.075";
                ((frmFinPaymentSettings)form).txtDevelopmentLevy.Text = "0.01";
            });
            finPaymentSetting setting = ClsPaymentSettings.get();
            Assert.Equal(0.075m, setting.VATRate);
            Assert.Equal(0.01m, setting.DevelopmentLevy);

            // Cancel in VAT Settings keeps the stored values and confirms nothing.
            Assert.DoesNotContain("The Payment setting has been updated", Dialogs.Answer(() => ClsPaymentSettings.updatePaymentSettings(true), DialogResult.Cancel));
            // The rate stored by the OK path above is still there after the Cancel.
            Assert.Equal(0.075m, ClsPaymentSettings.get().VATRate);
        }

        [Fact]
        public void MalpracticeSourceViewRecordsTheChosenSource()
        {
            // A Setup row for venue 12 gives the chosen source a row to be recorded in.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Setup(MvCode, ImportedVenueData, BackupCreated, SubjectOfficerId) VALUES (12, 1, 1, 0);");
            using (frmFinPaymentSettings form = new frmFinPaymentSettings())
            {
                // The malpractice-source group is made visible before Show, so the form opens in
                // that view.
                form.grpMalpracticeSource.Visible = true;
                form.Show();
                Assert.Contains("Please select the source of malpractice", Click(form, "btnOK"));
                // The first source in the list is chosen; the assertion at the end finds it stored
                // as MalpSourceId 1.
                Dialogs.Find<ComboBox>(form, "cboSource").SelectedIndex = 0;
                Click(form, "btnOK");
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // After the source is saved, checkSourceUsed reports one in use.
            Assert.True(ClsSourceUsed.checkSourceUsed());
            Assert.Equal("1", Scalar("SELECT MalpSourceId FROM Setup"));
        }

        [Fact]
        public void ANewSlotSharingNineLeadingCharactersWithAnotherIsAdded()
        {
            // ExaminerID 0 asks for a new examiner; the code 1234010104 shares its first nine
            // characters, 123401010, with the seeded slots yet must still get its own slot.
            new ClsExaminerMaster().AddUpdateExaminerData(new tempExaminer { ExaminerID = 0, ExaminerCode = "1234010104", PaperCode = "123401", MVCode = MV,
                Surname = "Eze", FirstName = "Obi", Telephone = "0804", RankCode = 2, StatusId = 1, iTeam = "01", Group = 1, NoOfScripts = 0 });
            // The new examiner gets id 9, the one after the seeded 7 and 8, and is placed on a
            // team row under the new code.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Team WHERE ExaminerCode = '1234010104' AND ExaminerId = 9"));
        }

        [Fact]
        public void PaymentListingShowsMembersWithoutTemplateBankOrStatus()
        {
            // Examiner 8 has no template row yet still appears, with 0 scripts and 0 amount.
            Assert.Equal("0|0", string.Join(" ", ClsExaminerPayment.getPaymentTemplate("123401", MV).Where(c => c.ExaminerId == 8).Select(c => c.NoOfScripts + "|" + c.MarkingAmount)));
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finPaymentTemplate(ExaminerID, PaperCode, NoOfScripts, MVCode) VALUES (7, '123401', 90, 12)");
            // With a template row but no bank or status, the listing shows 90 scripts and empty
            // bank and status texts.
            Assert.Equal("90||", string.Join(" ", ClsExaminerPayment.getPaymentTemplate("123401", MV).Where(c => c.ExaminerId == 7).Select(c => c.NoOfScripts + "|" + c.BankName + "|" + c.MarkingStatus)));
        }

        [Fact]
        public void ComputeGoesOnPastATemplateWhoseExaminerLeftTheTeam()
        {
            // Examiner 7 keeps a template row after leaving the team; examiner 8 still has one
            // with 40 scripts.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finPaymentSetting(VATRate, DevelopmentLevy) VALUES (0.05, 0);" +
                "INSERT INTO finPaymentTemplate(ExaminerID, PaperCode, NoOfScripts, MVCode) VALUES (7, '123401', 100, 12), (8, '123401', 40, 12);" +
                "UPDATE Team SET ExaminerId = NULL WHERE ExaminerId = 7;");
            // The computation must not stop at examiner 7's orphaned template.
            ClsExaminerPayment.processPaymentData();
            // Examiner 8 still gets 40 scripts × 2.50 = 100.
            Assert.Equal("100", Scalar("SELECT MarkingAmount FROM finPaymentTemplate WHERE ExaminerID = 8"));
        }

        [Fact]
        public void PreloadCaptureAndComputeGiveFeeTaxLevyAndLumpSum()
        {
            // VAT 5% and a 0.01 development levy; the branch gives bank 1 a branch to choose.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finPaymentSetting(PaymentDate, VATRate, DevelopmentLevy) VALUES ('2026-12-01', 0.05, 0.01);" +
                "INSERT INTO finBankBranches(BankID, BranchName) VALUES (1, 'Marina')");
            // No template rows exist before the preload.
            Assert.False(ClsExaminerPayment.checkPaymentTemplate());
            // The preload writes one zero-script template row for each examined team slot: 2 rows,
            // because slot 3 has no examiner.
            SQLiteAccessor.PreloadPaymentTemplate(MV, 1);
            Assert.Equal(2, Count("SELECT COUNT(*) FROM finPaymentTemplate WHERE NoOfScripts = 0"));

            using (frmFinExaminerPayments form = new frmFinExaminerPayments { paperCode = "123401", paperTitle = "123401 Mathematics 1" })
            {
                form.Show();
                DataGridView grid = Dialogs.Find<DataGridView>(form, "dgvExaminers");
                // One grid row per preloaded examiner.
                Assert.Equal(2, grid.Rows.Count);
                foreach (int row in new[] { 0, 1 })
                {
                    // Makes this examiner's row current before its details are entered.
                    grid.CurrentCell = grid.Rows[row].Cells[0];
                    Dialogs.Find<TextBox>(form, "txtNoOfScripts").Text = row == 0 ? "180" : "150";
                    // Choosing the first bank fills the branch list with that bank's branches,
                    // here only the seeded branch.
                    Dialogs.Find<ComboBox>(form, "cboBank").SelectedIndex = 0;
                    ComboBox branch = Dialogs.Find<ComboBox>(form, "cboBranch");
                    Assert.Equal("Marina", branch.GetItemText(branch.Items[0]));
                    Dialogs.Find<TextBox>(form, "txtAccountNo").Text = "00112233" + row;
                    // An account number without an account name is refused.
                    Assert.Contains("Please enter the Account Number and Account Name of the Examiner", Click(form));
                    Dialogs.Find<TextBox>(form, "txtAccountName").Text = "Examiner " + row;
                    Dialogs.Find<ComboBox>(form, "cboMarkingStatus").SelectedIndex = 1;
                    // Row 0 is code 1234010101 and row 1 is 1234010102, hence row + 1 at the end
                    // of the code.
                    Assert.Contains("Records successfully submitted for the Examiner Code: 123401010" + (row + 1), Click(form));
                }
            }
            ClsExaminerPayment.processPaymentData();

            // Chief examiner: 180 x 2.50 = 450, tax 5%, rank lump sum; the "Assit." rank is paid per script.
            Assert.Equal("180|450|22.5|5000|1|1|001122330", Scalar("SELECT NoOfScripts || '|' || MarkingAmount || '|' || CalculatedTax || '|' || LumpSum || '|' || BankID || '|' || MarkingStatusID || '|' || AccountNo FROM finPaymentTemplate WHERE ExaminerID = 7"));
            // Rank 2 is paid per script: 150 × 2.50 = 375, tax 5% of 375 = 18.75, and its lump sum
            // equals the marking amount, 375.
            Assert.Equal("150|375|18.75|375", Scalar("SELECT NoOfScripts || '|' || MarkingAmount || '|' || CalculatedTax || '|' || LumpSum FROM finPaymentTemplate WHERE ExaminerID = 8"));
            // The calculated view carries the levy rate and the paper's per-script fee next to the
            // stored amount and tax.
            Assert.Equal("450|22.5|0.01|2.5", Scalar("SELECT MarkingAmount || '|' || CalculatedTax || '|' || DevelopmentLevy || '|' || ScriptFee FROM vwFinCalculatedPaymentTemplate WHERE ExaminerId = 7"));
        }
    }
}
