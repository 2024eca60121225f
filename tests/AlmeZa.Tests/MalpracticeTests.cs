using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;
using Xunit;

namespace AlmeZa.Tests
{
    public class MalpracticeTests : DatabaseTest
    {
        private static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Pick(ComboBox cbo, string text)
        {
            cbo.SelectedIndex = cbo.Items.Cast<object>().ToList().FindIndex(i => cbo.GetItemText(i).StartsWith(text));
        }

        private static void SeedReference()
        {
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO MarkingVenue (MVCode, MVName) VALUES (305, 'Venue A'); INSERT INTO Setup (MvCode, HeadofVenueId, MalpOfficerId, MalpSourceId) VALUES (305, 0, 0, 'S1');" +
                "INSERT INTO Centre (CentreNo, CentreName) VALUES ('4250101', 'CENTRAL SCHOOL'); INSERT INTO Paper (PaperCode, PaperName) VALUES ('203002', 'MATHS');" +
                "INSERT INTO MalpracticeCode VALUES ('103', 'S', 'P', 'COPYING', 'R7', 'M1'); INSERT INTO SourceUsed VALUES ('S1', 'MARKING VENUE', 'MV');" +
                "INSERT INTO StaffProfile (FullName, RoleID) VALUES ('ADA HEAD', 1); INSERT INTO StaffProfile (FullName, RoleID) VALUES ('BEN MALP', 4);");
            ContextDataProvider.MVCODE = 305;
            ContextDataProvider.MALPSOURCEID = "S1";
        }

        private static void Capture(string candFrom, string candTo)
        {
            frmMalpracticeCapture form = new frmMalpracticeCapture { PaperCode = "" };
            form.Show();
            Pick(Get<ComboBox>(form, "cboCentres"), "4250101");
            Pick(Get<ComboBox>(form, "cboPapers"), "203002");
            Pick(Get<ComboBox>(form, "cboMalpCode"), "103");
            Get<TextBox>(form, "txtCandFrom").Text = candFrom;
            Get<TextBox>(form, "txtCandTo").Text = candTo;
            Assert.Equal(new[] { "Malpractice record saved successfully" }, Dialogs.Answer(Get<Button>(form, "btnSave").PerformClick));
            form.Close();
        }

        [Fact]
        public void MalpracticeCapturedIsListedForItsCentre()
        {
            SeedReference();
            Capture("001", "");

            vwCandidateMalpractice row = ContextDataProvider.GetMalpracticeListing("4250101").Single();
            Assert.Equal(new[] { "203002", "103", "001", "001" }, new[] { row.PaperCode, row.CandidateMalpracticeCode, row.CandidateLower, row.CandidateUpper });
            Assert.Equal("S1", SQLiteAccessor.ExecuteDataTable("SELECT SourceId FROM CandidateMalpractice").Rows[0][0]);
        }
    }
}
