using System;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using AlmeZa.Classes;
using AlmeZa.Models;
using Xunit;

namespace AlmeZa.Tests
{
    public class BiometricTests : DatabaseTest
    {
        private static readonly tempTeamFinal Bola = new tempTeamFinal { ExaminerId = 1, Uniquecode = "U1" };

        public BiometricTests()
        {
            ContextDataProvider.MVCODE = 5;
            SQLiteAccessor.ExecuteNonQuery(
                "INSERT INTO TempExaminerMaster (ExaminerID, Uniquecode, Surname, FirstName) VALUES (1, 'U1', 'Adeyemi', 'Bola'), (2, 'U2', 'Okafor', 'Ngozi');" +
                "INSERT INTO Team (TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, [Group]) VALUES (1, 5, '112101', 1, 'E01', 'A', 1), (2, 5, '112101', 2, 'E02', 'A', 1);");
        }

        [Fact]
        public void CaptureListingShowsMembersWithoutCaptures()
        {
            new ClsExaminerFingerTemplates().InsertFingerTemplates(Bola, "LeftThumbFinger", new byte[] { 1 });
            // Both the empty paper code and 112101 must list both team members, with Okafor's
            // finger still null because only Bola's was captured.
            foreach (string paper in new[] { "", "112101" })
            {
                var records = BiometricDatabase.GetRecords(paper);
                Assert.Equal(new[] { "Adeyemi", "Okafor" }, records.Select(r => r.Surname));
                Assert.Null(records[1].LeftThumbFinger);
            }
        }

        [Fact]
        public void FailedFingerCaptureIsReported()
        {
            // A capture under the name PhotoImage must end in an exception, not return normally.
            Assert.ThrowsAny<Exception>(() => new ClsExaminerFingerTemplates().InsertFingerTemplates(Bola, "PhotoImage", new byte[] { 1 }));
        }

        [Fact]
        public void VerifyingAnExaminerClosesItsConnection()
        {
            new ClsExaminerFingerTemplates().InsertFingerTemplates(Bola, "LeftThumbFinger", new byte[] { 1 });
            bool open = false;
            // track sets open on an Opened event, clears it on Closed and keeps it otherwise, so
            // open is still true at the end only when a connection opened during verification was
            // not closed.
            SQLiteConnectionEventHandler track = (s, e) => open = e.EventType == SQLiteConnectionEventType.Opened || (open && e.EventType != SQLiteConnectionEventType.Closed);
            SQLiteConnection.Changed += track;
            DPFP.Verification.Verification.Result result = null;
            // The probe {2} is checked against the stored template {1}, and the test expects ID 0.
            Assert.Equal(0, ClsExaminerFingerTemplates.VerifyBiometricsData(new byte[] { 2 }, 1, "U1", ref result).ID);
            SQLiteConnection.Changed -= track;
            Assert.False(open);
        }

        [Fact]
        public void RecapturedFingerIsUsedForIdentification()
        {
            BiometricExaminerData bio = new BiometricExaminerData { ExaminerID = 1, UniqueCode = "U1", FingerUniqueKey = new byte[] { 9 } };
            BiometricExaminerData ret;
            Assert.True(new clsBiometricRecord { Template = new byte[] { 1 } }.Save(bio, "LeftThumbFinger", out ret));
            Assert.True(new clsBiometricRecord { Template = new byte[] { 2 } }.Save(bio, "LeftThumbFinger", out ret));
            // Saving the same finger twice must leave a single repository record, and that record
            // must hold the later template.
            Assert.Equal(new byte[] { 2 }, ContextDataProvider.biometricRepository.Single().Template);
        }

        [Fact]
        public void PhotoPickedAsBmpIsRead()
        {
            // The upper-case .BMP extension checks that the file is still read.
            string photo = Path.Combine(Folder, "photo.BMP");
            using (Bitmap bmp = new Bitmap(8, 8))
                bmp.Save(photo, ImageFormat.Bmp);
            Assert.NotEmpty(COMESClasses.ReadImageFromFile(photo));
        }
    }
}
