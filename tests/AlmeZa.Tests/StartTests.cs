using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;
using Xunit;

namespace AlmeZa.Tests
{
    /// <summary>
    /// Loads the sample central examiner data (DataFolder\ExaminerMasterData.emn, placed beside the
    /// runner by the build) into the fresh COMES.db through the first-run chain frmSetup runs:
    /// import, setup of venue 101 (Central City, exam type 1, 2026), teams, venue examiners.
    /// </summary>
    public static class SampleData
    {
        public const int Venue = 101;

        public static void Import()
        {
            Dialogs.Answer(() => Assert.True(BackUpFileManager.RestoreDataFromExaminerSubsystem()), DialogResult.Yes);
            ContextDataProvider.MVCODE = Venue;
            Assert.True(ContextDataProvider.AddSetup(Venue, 1, 2026));
            ContextDataProvider.LoadTeamsfromTempTeams();
            ClsExaminerMaster.LoadTempExaminerMaster(true);
        }
    }

    public class StartTests : DatabaseTest
    {
        private static bool AddHeadOfVenue(string username, string phone)
        {
            // As frmMain_Load prepares frmUserSetup for the first profile.
            ContextDataProvider.isHeadofvenue = true;
            ContextDataProvider.isSecretary = ContextDataProvider.isSubjectOfficer = ContextDataProvider.loginSuccessful = false;
            Role head = ContextDataProvider.GetRoles().Single();
            Assert.Equal("Head of Venue", head.RoleName);
            return ContextDataProvider.AddLogin("Ada Obi", "Head of Venue", "Main Hall", phone, username + "@venue.example", (int)head.RoleID, username, "secret1", true, "LP100");
        }

        [Fact]
        public void FirstRunRecordsSetupImportsSampleDataAndCreatesHeadOfVenue()
        {
            SampleData.Import();

            Assert.Equal(1, Count("SELECT COUNT(*) FROM Setup WHERE MvCode = 101 AND ExamTypeId = 1 AND MarkingYear = 2026 AND ImportedVenueData = 1"));
            Assert.True(ContextDataProvider.GetDataImport(101));
            Assert.Equal(16, Count("SELECT COUNT(*) FROM ExaminerMaster"));
            // Each sample examiner's e-mail passes the details form's check, so any can be saved as it is.
            Assert.All(SQLiteAccessor.ExecuteDataTable("SELECT EmailAddress FROM ExaminerMaster").Rows.Cast<System.Data.DataRow>(), r => Assert.True(COMESClasses.CheckEmail(r[0].ToString())));
            Assert.Equal(12, Count("SELECT COUNT(*) FROM Team"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM Team WHERE ExaminerId IS NULL"));
            // Only the examiners placed at this venue are loaded for it.
            Assert.Equal(10, Count("SELECT COUNT(*) FROM TempExaminerMaster WHERE acMVCode = 101"));
            Assert.Equal(3, ContextDataProvider.GetVenueSubjectPapersInTemp().Count);
            Assert.Equal("Central City", ContextDataProvider.GetmarkingVenue(101).MVName);
            // The import does not carry the malpractice codes and scrutiny categories: they stay.
            Assert.NotEmpty(ContextDataProvider.GetMalpracticeCodeListing());
            Assert.Equal(2, Count("SELECT COUNT(*) FROM CentresForScrutinyCategories"));

            Assert.True(AddHeadOfVenue("head", "08011112222"));
            Assert.Equal(Count("SELECT StaffId FROM StaffProfile WHERE Username = 'head'"), Count("SELECT HeadofVenueId FROM Setup"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM vwStaffProfile WHERE RoleName = 'Head of Venue'"));

            // A second profile with the same username or phone is refused.
            Assert.Contains("Staff Profile already exists.", Dialogs.Answer(() => Assert.False(AddHeadOfVenue("head2", "08011112222"))));
        }

        [Fact]
        public void LoginAcceptsTheRightPasswordAndRefusesOthers()
        {
            SampleData.Import();
            AddHeadOfVenue("head", "08011112222");
            ContextDataProvider.isHeadofvenue = false;

            Assert.Contains("Invalid Username or Password!", Dialogs.Answer(() => Assert.False(ContextDataProvider.Login("head", "wrong", false))));
            Assert.Contains("Invalid Username or Password!", Dialogs.Answer(() => Assert.False(ContextDataProvider.Login("nobody", "secret1", false))));
            Assert.False(ContextDataProvider.isHeadofvenue);

            Assert.True(ContextDataProvider.Login("head", "secret1", true));
            Assert.True(ContextDataProvider.isHeadofvenue);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM StaffProfile WHERE Username = 'head' AND rememberPassword = 1"));

            // An account not enabled for login is refused even with the right password.
            SQLiteAccessor.ExecuteNonQuery("UPDATE StaffProfile SET shouldLogin = 0");
            Assert.Contains("Your account is not enabled for Login.", Dialogs.Answer(() => Assert.False(ContextDataProvider.Login("head", "secret1", false))));
        }

        [Fact]
        public void RemoveSubMenuTakesOutThePaperItemsThatSubMenuAdded()
        {
            SampleData.Import();
            using (frmMain main = new frmMain())
            {
                foreach (string group in new[] { "Examiner Teams", "Examiner Payments", "Provisional List", "Remove Absent Examiners", "Final List" })
                {
                    ToolStripMenuItem menu = new ToolStripMenuItem(group);
                    main.SubMenu(menu, group);
                    Assert.Equal(group.EndsWith("List") ? 4 : 3, menu.DropDownItems.Count);
                    main.RemoveSubMenu(menu, group);
                    Assert.Equal(group.EndsWith("List") ? new[] { "(Show All)" } : new string[0], menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                }
                // Removing the payment items leaves the teams context menu as its removal left it.
                Assert.Equal(0, ((ContextMenu)typeof(frmMain).GetField("teamsContext", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).MenuItems.Count);
            }
        }
    }
}
