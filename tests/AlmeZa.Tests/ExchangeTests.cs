/*
 * Runs the data exchange jobs end to end. Exports land in DataFolder under a job name joined to
 * the staff user name: "Exchange Tester" is written as EXCHANGETESTER. Those files are then
 * imported into the same database or a rebuilt one. The constructor sets the static user, upload
 * and error fields on ContextDataProvider and removes exported files left behind. SeedVenue builds
 * a minimal venue and NewDatabase replaces the database with an empty one. RunCaption drives
 * frmExportData by its button caption, and Import points fileToImport at a file before running a
 * job.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using ClosedXML.Excel;
using Xunit;

namespace AlmeZa.Tests
{
    /// <summary>
    /// Export, merge, restore, reset and import jobs of frmExportData and frmImportData.
    /// </summary>
    public class ExchangeTests : DatabaseTest
    {
        /// <summary>
        /// Exported files are expected in this subfolder of Folder.
        /// </summary>
        private static readonly string DataFolder = Path.Combine(Folder, "DataFolder");

        public ExchangeTests()
        {
            ContextDataProvider.staff_username = "Exchange Tester";
            ContextDataProvider.DataUploadStarted = true;
            ContextDataProvider.isOnlineConnectionStatrted = false;
            ContextDataProvider.errorMessage = "";
            // Exports use fixed names, so a file left by an earlier test would be read by the
            // next. Attributes are reset first because File.Delete throws on a read-only file.
            if (Directory.Exists(DataFolder))
                foreach (string file in Directory.GetFiles(DataFolder, "*_*.emn"))
                {
                    File.SetAttributes(file, FileAttributes.Normal);
                    File.Delete(file);
                }
        }

        /// <summary>
        /// A venue with its setup, one staff member, the paper ticked for upload and examiners
        /// placed in teams (ids from firstId).
        /// </summary>
        private static void SeedVenue(int mv, int firstId, int examiners)
        {
            // MVCODE is set first so that export and import jobs work on this venue. The same code
            // goes into the Setup and StaffProfile rows.
            ContextDataProvider.MVCODE = mv;
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Setup(MvCode, ExamTypeId, MarkingYear, HeadofVenueId, ImportedVenueData, BackupCreated, SubjectOfficerId) VALUES(@mv, 1, 2026, 1, 1, 0, 0);" +
                "INSERT INTO StaffProfile(StaffId, FullName, Username, Password, RoleID, MvCode) VALUES(1, 'Exchange Tester', 'tester', X'00', 1, @mv);" +
                "INSERT INTO Status(StatusId, StatusName) VALUES(1, 'Active'), (2, 'Gate Crasher');" +
                "INSERT INTO UploadPaper(PaperCode) VALUES('ENG001');", new[] { new SQLiteParameter("@mv", mv) });
            // Each id gets a temp master row and a team slot derived from it. For id 3 that is
            // Uniquecode U3, phone 0803 and code E3, all with 40 scripts.
            for (int id = firstId; id < firstId + examiners; id++)
                SQLiteAccessor.ExecuteNonQuery("INSERT INTO TempExaminerMaster(ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, Telephone, MVCode, acMVCode, PaperCode, StatusId, CourseID) " +
                    "VALUES(@id, 'U' || @id, 'Surname' || @id, 'First', 'Other', 1, 2, '080' || @id, @mv, @mv, 'ENG001', 1, 0);" +
                    "INSERT INTO Team(TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId, HasExtraAllocation) " +
                    "VALUES(@id, @mv, 'ENG001', @id, 'E' || @id, 'T1', 2, 1, 40, 0, 0, 0);",
                    new[] { new SQLiteParameter("@id", id), new SQLiteParameter("@mv", mv) });
        }

        /// <summary>
        /// Starts again on an empty database, as on another venue's computer.
        /// </summary>
        private static void NewDatabase()
        {
            // Pooled connections and objects awaiting finalization can keep the file open, so
            // pools are cleared and finalizers run before the delete. ChangeEFConnectionString
            // must then return true.
            SQLiteConnection.ClearAllPools();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            File.Delete(Path.Combine(Folder, "COMES.db"));
            Assert.True(SQLiteAccessor.ChangeEFConnectionString());
        }

        private static List<string> RunCaption(string caption)
        {
            using (frmExportData frm = new frmExportData())
            {
                // The job is chosen by the button's caption, and every question is answered Yes.
                frm.btnExport.Text = caption;
                frm.Show();
                return Dialogs.Answer(() => frm.btnExport.PerformClick(), DialogResult.Yes);
            }
        }

        private static List<string> Import(Action import, string file)
        {
            // Imports read the file named by fileToImport, so no file dialog is involved.
            ContextDataProvider.fileToImport = Path.Combine(DataFolder, file);
            return Dialogs.Answer(import, DialogResult.Yes);
        }

        [Fact]
        public void BackupThenResetThenRestoreBringsExaminersAndTeamsBack()
        {
            SeedVenue(101, 1, 3);
            // If the file is missing, errorMessage becomes the failure text.
            Dialogs.Answer(BackUpFileManager.ExportData, DialogResult.Yes);
            Assert.True(File.Exists(Path.Combine(DataFolder, "ExaminersData_EXCHANGETESTER.emn")), ContextDataProvider.errorMessage);

            RunCaption("Initialize Database");
            // The reset must empty both the examiner and team tables, checked as one summed count.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM TempExaminerMaster") + Count("SELECT COUNT(*) FROM Team"));
            // A Paper row is added before restoring, and the last check shows the restore leaves
            // it as the only paper.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Paper(PaperCode, PaperName) VALUES('ENG001', 'English')");

            List<string> texts = RunCaption("Start Restore...");
            Assert.Contains("Restore is Successfully Completed", texts);
            // All three examiners return under venue 101 with their E codes, together with the
            // venue's Setup row.
            Assert.Equal(3, Count("SELECT COUNT(*) FROM TempExaminerMaster WHERE acMVCode = 101"));
            Assert.Equal(3, Count("SELECT COUNT(*) FROM Team WHERE MVCode = 101 AND ExaminerCode LIKE 'E%'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Setup WHERE MvCode = 101"));
            // Reference data the backup does not carry stays in place.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Paper"));
        }

        [Fact]
        public void MergeExportMergesIntoAnotherVenue()
        {
            SeedVenue(101, 1, 2);
            Dialogs.Answer(BackUpFileManager.ExportExaminerMergeData, DialogResult.Yes);

            NewDatabase();
            // The receiving venue already has examiner 50, so after the merge the temp master
            // holds three rows.
            SeedVenue(202, 50, 1);
            List<string> texts = Import(BackUpFileManager.ImportMergeExaminerData, "ExaminerMergeData_EXCHANGETESTER.emn");

            Assert.Contains("The merge operation completed successfully\r\n", texts);
            Assert.Equal(3, Count("SELECT COUNT(*) FROM TempExaminerMaster"));
            // Examiner 2 arrives with its surname and phone, and examiner 1's team code E1 comes
            // with the merge.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TempExaminerMaster WHERE Surname = 'Surname2' AND Telephone = '0802'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Team WHERE ExaminerCode = 'E1'"));
        }

        [Fact]
        public void FinalListImportAddsTheExaminersAndTeams()
        {
            SeedVenue(101, 1, 2);
            // An uploaded image for examiner 1 puts a row in that table before the export.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO UploadedImages(ExaminerID, QualCode, UploadedImage) VALUES(1, 1, X'01')");
            Dialogs.Answer(BackUpFileManager.ExportData, DialogResult.Yes);

            NewDatabase();
            SeedVenue(101, 50, 1);
            // Examiner 50 is in the master as well as in the temp table on the new database.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO ExaminerMaster(ExaminerID, Surname) VALUES(50, 'Surname50')");
            List<string> texts = Import(BackUpFileManager.ImportFinalListData, "ExaminersData_EXCHANGETESTER.emn");

            // No box whose text starts with Error may appear during the import.
            Assert.DoesNotContain(texts, t => t.StartsWith("Error"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TempExaminerMaster WHERE Surname IN ('Surname1', 'Surname2')"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Team WHERE ExaminerCode IN ('E1', 'E2')"));

            // No to the remove questions updates the examiners in place from the file.
            SQLiteAccessor.ExecuteNonQuery("UPDATE TempExaminerMaster SET Telephone = '0809' WHERE ExaminerID = 1");
            Dialogs.Answer(BackUpFileManager.ImportFinalListData, answerTo: t => t.StartsWith("Do you Still") ? DialogResult.Yes : DialogResult.No);
            // The phone changed to 0809 is set back to 0801, the value the file carries for
            // examiner 1.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TempExaminerMaster WHERE ExaminerID = 1 AND Telephone = '0801'"));
        }

        [Fact]
        public void FinanceExportMergesBack()
        {
            SeedVenue(101, 1, 2);
            // Examiner 1 has a payment template, and both examiners have a history row before the
            // export.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finPaymentTemplate(ExaminerID, PaperCode, NoOfScripts, MarkingAmount, CalculatedTax, Vetted, Reported, MVCode, BankID, BankBranchID, AccountNo, AccountName, MarkingStatusID, LumpSum) " +
                "VALUES(1, 'ENG001', 40, 8000, 400, 1, 0, 101, 3, 4, '0011', 'Surname1 First', 1, 0);" +
                "INSERT INTO finPaymentTemplateHistory(ExaminerCode, ExaminerID, NoOfScripts, DateCaptured, MVCode, isReallocated, AccountNo) VALUES('E1', 1, 40, '2026-06-01', 101, 0, '0011'), ('E2', 2, 30, '2026-06-01', 101, 0, '0022');");
            Dialogs.Answer(() => BackUpFileManager.ExportFinanceData(), DialogResult.Yes);
            // This PC's rows of examiner 1 differ from the file's and take its figures; E2's history arrives new.
            SQLiteAccessor.ExecuteNonQuery("UPDATE finPaymentTemplate SET NoOfScripts = 100, MarkingAmount = 1; UPDATE finPaymentTemplateHistory SET NoOfScripts = 100; DELETE FROM finPaymentTemplateHistory WHERE ExaminerCode = 'E2';");

            List<string> texts = Import(BackUpFileManager.ImportFinanceData, "ExaminersFinanceData_EXCHANGETESTER.emn");

            Assert.Contains("The Payment Templates and Histories have been successfully imported\r\n", texts);
            // Examiner 1's template takes the file's 40 scripts and amount 8000 over the local 100
            // and 1, and no second template is added.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM finPaymentTemplate WHERE ExaminerID = 1 AND AccountNo = '0011' AND NoOfScripts = 40 AND MarkingAmount = 8000"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM finPaymentTemplateHistory WHERE ExaminerCode = 'E1' AND NoOfScripts = 40"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM finPaymentTemplateHistory WHERE ExaminerCode = 'E2' AND NoOfScripts = 30"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM finPaymentTemplate"));
            // The finance import leaves the examiner table untouched.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TempExaminerMaster"));
        }

        [Fact]
        public void ExportsShowWhyATableCouldNotBeRead()
        {
            SeedVenue(101, 1, 2);
            // A NULL password makes reading StaffProfile fail. Each export must pass on the
            // exception text beginning 'Value cannot be null'.
            SQLiteAccessor.ExecuteNonQuery("UPDATE StaffProfile SET Password = NULL");

            Assert.Contains(RunCaption("Start Backup..."), t => t.StartsWith("Value cannot be null"));
            // The finance export is wrapped in a lambda so that calling it with no arguments fits
            // Action, while the other two are passed as method groups.
            foreach (Action export in new Action[] { () => BackUpFileManager.ExportFinanceData(), BackUpFileManager.ExportQualityControlData, BackUpFileManager.ExportMalpracticeData })
            {
                Dialogs.Answer(export, DialogResult.Yes);
                Assert.StartsWith("Value cannot be null", ContextDataProvider.errorMessage);
            }
        }

        [Fact]
        public void SubsystemExportFailsWhenItsServerCannotBeReached()
        {
            // Data Source uses SQL Server's host,port form: port 1 on this machine with a
            // two-second connect timeout, so the export throws quickly.
            Assert.ThrowsAny<Exception>(() => ContextDataProvider.ExportData("Data Source=127.0.0.1,1;Connect Timeout=2", "BackUpDataForCOMES"));
        }

        [Fact]
        public void FileOfAnotherKindIsRefused()
        {
            SeedVenue(101, 1, 2);
            Dialogs.Answer(BackUpFileManager.ExportData, DialogResult.Yes);
            Dialogs.Answer(BackUpFileManager.ExportExaminerMergeData, DialogResult.Yes);

            // Each import checks the file's kind. Merge data is refused by the final list import,
            // and final list data by the merge and finance imports. Neither changes the two
            // examiners.
            Assert.Contains("The Backup Folder Selected is Invalid...", Import(BackUpFileManager.ImportFinalListData, "ExaminerMergeData_EXCHANGETESTER.emn"));
            Assert.Contains("The Backup Folder Selected is Invalid...", Import(BackUpFileManager.ImportMergeExaminerData, "ExaminersData_EXCHANGETESTER.emn"));
            Assert.Contains("The Backup Folder Selected is Invalid. Invalid fnance exported data", Import(BackUpFileManager.ImportFinanceData, "ExaminersData_EXCHANGETESTER.emn"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TempExaminerMaster"));
        }

        [Fact]
        public void FinalListImportIntoAnEmptyDatabaseAddsTheExaminers()
        {
            SeedVenue(101, 1, 2);
            Dialogs.Answer(BackUpFileManager.ExportData, DialogResult.Yes);
            NewDatabase();
            // The empty database has no Setup row, so the venue code is set directly.
            ContextDataProvider.MVCODE = 101;

            Import(BackUpFileManager.ImportFinalListData, "ExaminersData_EXCHANGETESTER.emn");

            // Both examiners arrive, and each joins to a team row by ExaminerId.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TempExaminerMaster t JOIN Team m ON m.ExaminerId = t.ExaminerID"));
        }

        [Fact]
        public void FinalListImportAddsExaminersKnownOnlyToTheMasterWithTheirTeams()
        {
            SeedVenue(101, 1, 3);
            Dialogs.Answer(BackUpFileManager.ExportData, DialogResult.Yes);
            NewDatabase();
            SeedVenue(101, 50, 1);
            // Examiners 1 and 2 are in this PC's master under their ids, examiner 3 under id 70 with the same phone.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO ExaminerMaster(ExaminerID, Surname, Telephone, StatusId) VALUES(1, 'Surname1', NULL, 1), (2, 'Surname2', NULL, 1), (70, 'Surname3', '0803', 1)");

            ContextDataProvider.fileToImport = Path.Combine(DataFolder, "ExaminersData_EXCHANGETESTER.emn");
            // Questions starting with 'Do you Still' get Yes, and all others get No.
            Dialogs.Answer(BackUpFileManager.ImportFinalListData, answerTo: t => t.StartsWith("Do you Still") ? DialogResult.Yes : DialogResult.No);

            // 1 and 2 take new ids after the venue's highest (50); each keeps its team from the file.
            foreach (string pair in new[] { "51, 'Surname1', 'E1'", "52, 'Surname2', 'E2'", "70, 'Surname3', 'E3'" })
                Assert.Equal(1, Count("SELECT COUNT(*) FROM TempExaminerMaster t JOIN Team m ON m.ExaminerId = t.ExaminerID WHERE (t.ExaminerID, t.Surname, m.ExaminerCode) = (" + pair + ")"));
        }

        [Fact]
        public void RestoreOfAFileThatIsNoFinalListKeepsTheData()
        {
            SeedVenue(101, 1, 2);
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO finPaymentTemplate(ExaminerID, PaperCode, NoOfScripts, MarkingAmount, CalculatedTax, Vetted, Reported, MVCode, BankID, BankBranchID, AccountNo, AccountName, MarkingStatusID, LumpSum) " +
                "VALUES(1, 'ENG001', 40, 8000, 400, 1, 0, 101, 3, 4, '0011', 'Surname1 First', 1, 0);" +
                "INSERT INTO finPaymentTemplateHistory(ExaminerCode, ExaminerID, NoOfScripts, DateCaptured, MVCode, isReallocated, AccountNo) VALUES('E1', 1, 40, '2026-06-01', 101, 0, '0011');");
            Dialogs.Answer(() => BackUpFileManager.ExportFinanceData(), DialogResult.Yes);
            // A finance export copied under the final list name gives a file with the expected
            // name but other content.
            File.Copy(Path.Combine(DataFolder, "ExaminersFinanceData_EXCHANGETESTER.emn"), Path.Combine(DataFolder, "ExaminersData_EXCHANGETESTER.emn"));

            // The restore refuses the file, and both examiners keep their teams.
            Assert.Contains("The selected file is not a Final List File.?\n\nPlease select a final list file before you proceed.", RunCaption("Start Restore..."));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM TempExaminerMaster t JOIN Team m ON m.ExaminerId = t.ExaminerID"));
        }

        [Fact]
        public void DocumentsRestoreReadsOnlyTheDocumentFiles()
        {
            // The folder sits under Personal because the folder browser is walked from that node
            // by its text.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "almeza-mvdocs");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            DataSet ds = new DataSet("MVDocuments");
            ds.Tables.Add("UploadGroup").Columns.AddRange(new[] { new DataColumn("UploadGroupID", typeof(int)), new DataColumn("UploadGroups") });
            ds.Tables.Add("UploadDocumentTypes").Columns.AddRange(new[] { new DataColumn("UploadDocTypeID", typeof(int)), new DataColumn("UploadDocumentTypes"), new DataColumn("UploadGroupID", typeof(int)) });
            ds.Tables.Add("AvailableDocuments").Columns.AddRange(new[] { new DataColumn("ID", typeof(int)), new DataColumn("FileName"), new DataColumn("FileType"), new DataColumn("FileContent", typeof(byte[])) });
            ds.Tables[0].Rows.Add(1, "Head of Venue");
            ds.Tables[1].Rows.Add(1, "Lost Scripts", 1);
            ds.Tables[2].Rows.Add(1, "lost.pdf", ".pdf", new byte[] { 1, 2 });
            // WriteSchema keeps the column types, including the byte array, alongside the data in
            // the file that is then compressed.
            ds.WriteXml(Path.Combine(folder, "MVDocuments.xml"), XmlWriteMode.WriteSchema);
            clsCompression.Compress(new FileInfo(Path.Combine(folder, "MVDocuments.xml")), ".emn");
            File.Delete(Path.Combine(folder, "MVDocuments.xml"));
            // An unrelated XML file in the same folder must come through the restore unchanged.
            File.WriteAllText(Path.Combine(folder, "notes.xml"), "<notes><note>keep</note></notes>");

            try
            {
                // The folder browser is led to the folder under Personal (the home folder).
                Dialogs.Answer(BackUpFileManager.RestoreMVDocuments, fill: f =>
                {
                    // The browse form holds one tree. The Personal node under its root is expanded
                    // before its child folder is looked up.
                    TreeView tree = f.Controls.OfType<TreeView>().Single();
                    TreeNode home = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Personal");
                    home.Expand();
                    tree.SelectedNode = home.Nodes.Cast<TreeNode>().Single(n => n.Text == "almeza-mvdocs");
                    f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }, answerTo: t => t == "Browse For Folder" ? DialogResult.OK : DialogResult.Yes);

                Assert.Equal(1, Count("SELECT COUNT(*) FROM AvailableDocuments WHERE FileName = 'lost.pdf'"));
                Assert.Equal("<notes><note>keep</note></notes>", File.ReadAllText(Path.Combine(folder, "notes.xml")));
            }
            finally
            {
                // The folder lies outside the temp path, so it is removed even when an assert
                // fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ImportCentresAddsThem()
        {
            // The sheet has a header row and two centres: the first number is lower case and the
            // second centre has no name.
            string file = Path.Combine(Path.GetTempPath(), "almeza-centres.xlsx");
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add("Centres");
                ws.Cell(1, 1).Value = "CentreNo";
                ws.Cell(1, 2).Value = "CentreName";
                ws.Cell(2, 1).Value = "ab10001";
                ws.Cell(2, 2).Value = "Model School";
                ws.Cell(3, 1).Value = "AB10002";
                wb.SaveAs(file);
            }
            using (frmImportData frm = new frmImportData())
            {
                frm.Show();
                // Without a file name the import asks for one.
                Assert.Contains("Please select the file to import.", Dialogs.Answer(frm.btnImportData.PerformClick));
                frm.txtFileName.Text = file;
                Assert.Contains("2 Centre(s) were successfully imported.", Dialogs.Answer(frm.btnImportData.PerformClick));
            }
            // Centre number and name are stored upper-cased, and the nameless second row still
            // counts, making two.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Centre WHERE CentreNo = 'AB10001' AND CentreName = 'MODEL SCHOOL'"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM Centre"));
        }
    }
}
