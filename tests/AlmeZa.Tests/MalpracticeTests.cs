/*
 * Drives the malpractice forms through their private controls and checks what they store and list.
 * The forms cover capture, adding centres, reading broadsheets and offences, and the controls are
 * reached by reflection. The checks cover the centre listing, the generated broadsheet, the
 * exported .ped file and the stored offences. Each test calls SeedReference first. It inserts
 * venue 305, a Setup row, one centre, one paper, one malpractice code, one source and two staff
 * members, then sets the context venue and source id. Capture fills the capture form and returns
 * the single message its Save shows. Generate builds a broadsheet from two captures for the
 * reading and confirming test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Forms;
using AlmeZa.Models;
using Xunit;

namespace AlmeZa.Tests
{
    public class MalpracticeTests : DatabaseTest
    {
        /// <summary>
        /// Reads a private instance field of the form by name; GetField returns null for an unknown
        /// name, so the call then throws.
        /// </summary>
        private static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Pick(ComboBox cbo, string text)
        {
            // Selects the first item whose display text starts with text; when none does,
            // FindIndex gives -1, which clears the selection.
            cbo.SelectedIndex = cbo.Items.Cast<object>().ToList().FindIndex(i => cbo.GetItemText(i).StartsWith(text));
        }

        private static void SeedReference()
        {
            // Setup starts with head of venue and malpractice officer ids of 0; the two staff
            // rows, with roles 1 and 4, are the names the broadsheet later shows.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO MarkingVenue (MVCode, MVName) VALUES (305, 'Venue A'); INSERT INTO Setup (MvCode, HeadofVenueId, MalpOfficerId, SubjectOfficerId, ImportedVenueData, BackupCreated, MalpSourceId) VALUES (305, 0, 0, 0, 0, 0, 'S1');" +
                "INSERT INTO Centre (CentreNo, CentreName) VALUES ('4250101', 'CENTRAL SCHOOL'); INSERT INTO Paper (PaperCode, PaperName) VALUES ('203002', 'MATHS');" +
                "INSERT INTO MalpracticeCode VALUES ('103', 'S', 'P', 'COPYING', 'R7', 'M1'); INSERT INTO SourceUsed VALUES ('S1', 'MARKING VENUE', 'MV');" +
                "INSERT INTO StaffProfile (FullName, RoleID, Password) VALUES ('ADA HEAD', 1, x'01'), ('BEN MALP', 4, x'02');");
            ContextDataProvider.MVCODE = 305;
            ContextDataProvider.MALPSOURCEID = "S1";
        }

        /// <summary>
        /// An empty candTo stores a single candidate, whose upper bound equals the lower; "(none)"
        /// is the default scrutiny choice.
        /// </summary>
        private static string Capture(string candFrom, string candTo, bool widespread = false, string scrutiny = "(none)")
        {
            frmMalpracticeCapture form = new frmMalpracticeCapture { PaperCode = "" };
            form.Show();
            Pick(Get<ComboBox>(form, "cboScrutiny"), scrutiny);
            Pick(Get<ComboBox>(form, "cboCentres"), "4250101");
            Pick(Get<ComboBox>(form, "cboPapers"), "203002");
            Pick(Get<ComboBox>(form, "cboMalpCode"), "103");
            Get<TextBox>(form, "txtCandFrom").Text = candFrom;
            Get<TextBox>(form, "txtCandTo").Text = candTo;
            Get<CheckBox>(form, "chkWidespread").Checked = widespread;
            // Single() requires exactly one message from the Save, and throws otherwise.
            string text = Dialogs.Answer(Get<Button>(form, "btnSave").PerformClick).Single();
            // Closing lets each call work on a fresh form.
            form.Close();
            return text;
        }

        [Fact]
        public void MalpracticeCapturedIsListedForItsCentre()
        {
            SeedReference();
            Assert.Equal("Malpractice record saved successfully", Capture("001", "", false, "Collusion"));

            // Candidate 001 with an empty upper entry is stored as the range 001 to 001.
            vwCandidateMalpractice row = ContextDataProvider.GetMalpracticeListing("4250101").Single();
            Assert.Equal(new[] { "203002", "103", "001", "001" }, new[] { row.PaperCode, row.CandidateMalpracticeCode, row.CandidateLower, row.CandidateUpper });
            Assert.Equal("S1", SQLiteAccessor.ExecuteDataTable("SELECT SourceId FROM CandidateMalpractice").Rows[0][0]);
            // The capture chose a scrutiny, so the centre and paper show up in the scrutiny
            // listing with the candidate number.
            vwCentresForScrutiny scrutiny = ClsCentreForScrutiny.get(2, true).Single();
            Assert.Equal(new[] { "4250101", "CENTRAL SCHOOL", "203002", "001" }, new[] { scrutiny.CentreNo, scrutiny.CentreName, scrutiny.PaperCode, scrutiny.CandNumber });
        }

        [Fact]
        public void CaptureRefusesMissingCandidateAndTotalSat()
        {
            SeedReference();
            // A missing candidate number is refused first.
            Assert.Equal("Please enter the Candidate Number", Capture("", ""));
            // A widespread case needs the number of candidates who sat.
            Assert.Equal("Please enter the number of Candidates that sat the Paper", Capture("001", "", true));
            // Neither refused save stored a row.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM CandidateMalpractice"));
        }

        [Fact]
        public void NewCentreIsAddedOnceWithSevenCharacters()
        {
            // Opens the add-centre dialog through AddNewCentre, fills the number and name, answers
            // OK and returns what AddNewCentre returned.
            Func<string, bool> add = no =>
            {
                bool added = false;
                Dialogs.Answer(() => added = ClsCentre.AddNewCentre(), DialogResult.OK, f =>
                {
                    ((frmMalpAddCentre)f).txtCentreNo.Text = no;
                    ((frmMalpAddCentre)f).txtCentreName.Text = "new school";
                });
                return added;
            };
            Assert.True(add("4250102"));
            // The name typed in lower case is stored in upper case.
            Assert.Equal("NEW SCHOOL", ContextDataProvider.GetCentresListing("4250102").CentreName);
            // The same number a second time is refused.
            Assert.False(add("4250102"));
            // A six-character number is refused.
            Assert.False(add("425010"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Centre"));
        }

        /// <summary>
        /// Two captures for the same centre and paper (001 alone and 005 to 007), then UpdateSetup
        /// and Generate, which returns 1 for the one centre and paper.
        /// </summary>
        private static void Generate()
        {
            SeedReference();
            Capture("001", "");
            Assert.Equal("Malpractice record saved successfully", Capture("005", "007"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CandidateMalpractice"));
            ClsStaffProfile.UpdateSetup();
            Assert.Equal(1, clsBroadsheet.Generate());
        }

        [Fact]
        public void BroadsheetIsGeneratedReadAndConfirmed()
        {
            Generate();
            vwBroadSheet row = clsBroadsheet.Get("4250101").Single();
            // Both captures are joined into one candidate list, and the staff names come from the
            // Setup filled by UpdateSetup.
            Assert.Equal(new[] { "001, 005-007", "ADA HEAD", "BEN MALP" }, new[] { row.Candidates, row.HOVFullName, row.MalpOfficerFullName });

            frmMalpReadBroadsheet form = new frmMalpReadBroadsheet();
            form.Show();
            // Confirm before any record is previewed warns and confirms nothing.
            Get<CheckBox>(form, "chkConfirm").Checked = true;
            Assert.Equal("You have not selected any Broadsheet data to confirm", Dialogs.Answer(Get<Button>(form, "btnConfirm").PerformClick).Single());
            Assert.Equal(0, Count("SELECT COUNT(*) FROM BroadSheet WHERE IsConfirmed = 1"));
            ComboBox centres = Get<ComboBox>(form, "cboCentres");
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
            // WinForms fires only for a user's choice, so the handler is invoked by reflection.
            centres.SelectedIndex = 1;
            form.GetType().GetMethod("cboCentres_SelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { centres, EventArgs.Empty });
            // The content spells the centre number out with a space after each digit.
            Assert.Contains("Center Number 4 2 5 0 1 0 1", Get<RichTextBox>(form, "rtbBroadsheetContent").Text);
            // A search by paper code lists the centre's record for that paper.
            Get<TextBox>(form, "txtSearch").Text = "2030";
            // A partial paper code is enough to find the centre's record.
            Assert.Equal(1, Get<DataGridView>(form, "dgDataExisting").Rows.Count);
            // Reading is started and stopped, so a record has been previewed before the confirm.
            Get<Button>(form, "btnRead").PerformClick();
            Get<Button>(form, "btnStop").PerformClick();
            Get<CheckBox>(form, "chkConfirm").Checked = true;
            Get<Button>(form, "btnConfirm").PerformClick();
            form.Close();

            // Exactly one broadsheet row is confirmed.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM BroadSheet WHERE IsConfirmed = 1"));
            // Once confirmed, the centre is no longer listed.
            Assert.Empty(clsBroadsheet.GetCentres());
        }

        [Fact]
        public void ExportNeedsBroadsheetThenWritesReadablePedFile()
        {
            string folder = Path.Combine(Folder, "DataFolder");
            // The export name carries the source id S1 and venue 305 from SeedReference.
            string ped = Path.Combine(folder, "S1_305_COMESMalpData.ped");
            if (File.Exists(ped))
            {
                // File.Delete throws on a read-only file, so its attributes are reset first.
                File.SetAttributes(ped, FileAttributes.Normal);
                File.Delete(ped);
            }
            SeedReference();
            Capture("001", "");
            // Export is refused while no broadsheet has been generated.
            Assert.StartsWith("You have not generated the Broadsheet", Dialogs.Answer(BackUpFileManager.ExportMalpracticeData).Single());
            ClsStaffProfile.UpdateSetup();
            clsBroadsheet.Generate();

            // Last() is used because the export shows more than one message and the success text
            // comes last.
            Assert.StartsWith("The Malpractice details were successfully Exported", Dialogs.Answer(BackUpFileManager.ExportMalpracticeData).Last());
            string copy = Path.Combine(Path.GetTempPath(), "malp-export.ped");
            // The export is copied to the temp folder, so decompressing leaves the exported file
            // as it was.
            File.WriteAllBytes(copy, File.ReadAllBytes(ped));
            clsCompression.Decompress(new FileInfo(copy));
            DataSet ds = new DataSet();
            // Decompress leaves an .xml file next to the copy, which is read back as a DataSet.
            ds.ReadXml(Path.ChangeExtension(copy, ".xml"));
            Assert.Equal("001", ds.Tables["CandidateMalpractice"].Rows[0]["CandidateLower"]);
            Assert.Equal("001", ds.Tables["BroadSheet"].Rows[0]["Candidates"]);
        }

        [Fact]
        public void OffenceSettingAndOffencesAreStoredOncePerPersonAndListed()
        {
            SeedReference();
            // Examiner 9 sits on a team for the seeded paper at venue 305, so the examiner list
            // has someone to pick.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO TempExaminerMaster (ExaminerID, Surname, FirstName) VALUES (9, 'OKON', 'JOHN'); INSERT INTO Team (TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team) VALUES (1, 305, '203002', 9, 'E01', 'T1');");

            frmSEAPDCOffenceCapture settings = new frmSEAPDCOffenceCapture();
            settings.Show();
            Pick(Get<ComboBox>(settings, "cboCategory"), "Marking");
            Get<TextBox>(settings, "txtDescription").Text = "Late scripts";
            // A category and description without a penalty are refused.
            Assert.Equal("Please select the Penalty of the Offence", Dialogs.Answer(Get<Button>(settings, "btnSave").PerformClick).Single());
            Pick(Get<ComboBox>(settings, "cboPenalty"), "Dismissal");
            Assert.Equal("Offence setting saved successfully", Dialogs.Answer(Get<Button>(settings, "btnSave").PerformClick).Single());
            settings.Close();
            // The saved setting is listed with its nature, penalty and category.
            vwOffenceSetting setting = ClsSEAPDCOffences.getOffenceSetting(1).Single();
            Assert.Equal(new[] { "Late scripts", "Dismissal", "Marking" }, new[] { setting.NatureOfOffence, setting.OffencePenalty, setting.OffenceCategory });

            frmSEAPDCOffences offences = new frmSEAPDCOffences();
            offences.Show();
            Get<RadioButton>(offences, "rbStaff").Checked = true;
            Pick(Get<ComboBox>(offences, "cboPerson"), "ADA HEAD");
            Pick(Get<ComboBox>(offences, "cboCategory"), "Marking");
            Pick(Get<ComboBox>(offences, "cboOffence"), "Late scripts");
            // An offence without a reporting officer is refused.
            Assert.Equal("Please select the Reporting Officer", Dialogs.Answer(Get<Button>(offences, "btnSave").PerformClick).Single());
            Pick(Get<ComboBox>(offences, "cboReportingOfficer"), "BEN MALP");
            // The same staff offence is saved twice; Single() below shows it is stored once.
            Dialogs.Answer(Get<Button>(offences, "btnSave").PerformClick);
            Dialogs.Answer(Get<Button>(offences, "btnSave").PerformClick);
            // Switching to examiners lists people by name from TempExaminerMaster.
            Get<RadioButton>(offences, "rbExaminer").Checked = true;
            Pick(Get<ComboBox>(offences, "cboPerson"), "OKON JOHN");
            Dialogs.Answer(Get<Button>(offences, "btnSave").PerformClick);
            offences.Close();

            tempSPDCStaffOffence offence = ClsSEAPDCOffences.getSPDCStaffOffence().Single();
            Assert.Equal(new[] { "ADA HEAD", "BEN MALP", "Late scripts", "Dismissal" }, new[] { offence.ReportedStaff, offence.ReportingOfficer, offence.NatureOfOffence, offence.OffencePenalty });
            // The examiner offence is listed under the examiner's team code, E01.
            Assert.Equal("E01", ClsSEAPDCOffences.getSPDCExaminerOffences().Single().ExaminerCode);
        }
    }
}
