/*
 * Tests staff registration, login and password change through ContextDataProvider and the user
 * setup form, on the fresh database the base constructor builds for each test. The constructor
 * seeds venue 7, its Setup row and paper 101, so AddLogin has a venue and a paper to attach staff
 * to. Each test registers users, logs in, and then checks the static role flags and ids that login
 * leaves on ContextDataProvider, or the rows written. Calls that may show a message box run inside
 * Dialogs.Answer, which closes each box so the test is not left waiting on a modal dialog.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AlmeZa.Classes;
using Xunit;

namespace AlmeZa.Tests
{
    public class UserTests : DatabaseTest
    {
        public UserTests()
        {
            // The base constructor leaves MVCODE at 0, so it is set to 7 here to match the venue
            // and Setup row inserted below.
            ContextDataProvider.MVCODE = 7;
            ContextDataProvider.MARKINGYEAR = 2026;
            // Setup starts with SubjectOfficerId 0, so a later read of that column shows whether
            // registering a subject officer wrote their id.
            SQLiteAccessor.ExecuteNonQuery(@"
INSERT INTO MarkingVenue(MVCode, MVName) VALUES(7, 'Kaduna');
INSERT INTO Setup(MvCode, ExamTypeId, MarkingYear, ImportedVenueData, BackupCreated, SubjectOfficerId) VALUES(7, 1, 2026, 1, 0, 0);
INSERT INTO Paper(PaperCode, PaperName) VALUES('101', 'Mathematics');");
        }

        [Fact]
        public void RegisteredSecretaryAndSubjectOfficerLogInWithTheirRoles()
        {
            // The sixth argument is the role; the assertions below expect role 2 to log in as
            // secretary.
            Assert.True(ContextDataProvider.AddLogin("Ada Obi", "Clerk", "Exams", "0801", "ada@venue", 2, "ada", "pw1", true, "LP1"));
            // The trailing list gives the officer's papers; one StaffSubjects row for paper 101 is
            // expected from it.
            Assert.True(ContextDataProvider.AddLogin("Sam Eze", "Officer", "Exams", "0802", "sam@venue", 3, "sam", "pw2", true, "LP2", new List<string> { "101" }));

            Assert.True(ContextDataProvider.Login("ada", "pw1", false));
            Assert.True(ContextDataProvider.isSecretary);
            Assert.Equal(ContextDataProvider.login_staffid, ContextDataProvider.OPERATORID);

            Assert.True(ContextDataProvider.Login("sam", "pw2", false));
            Assert.True(ContextDataProvider.isSubjectOfficer);
            // The role flags are static and shared between logins, so logging in as a second user
            // must also clear the flag the first login set.
            Assert.False(ContextDataProvider.isSecretary);
            Assert.Equal(ContextDataProvider.login_staffid, ContextDataProvider.SUBJECTOFFICERID);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM StaffSubjects WHERE PaperCode = '101' AND StaffId = " + ContextDataProvider.login_staffid));
            // Setup holds a single row, so this scalar read is that venue's subject officer id.
            Assert.Equal(ContextDataProvider.login_staffid, Count("SELECT SubjectOfficerId FROM Setup"));
        }

        [Fact]
        public void RegisteringStaffKeepsTheSignedInHeadOfVenue()
        {
            ContextDataProvider.AddLogin("Ade Bola", "Head", "Venue", "0800", "ade@venue", 1, "ade", "pw0", true, "LP0");
            Assert.True(ContextDataProvider.Login("ade", "pw0", false));
            // Kept before registering another user, to show that AddLogin leaves the signed-in
            // head's session unchanged.
            int head = ContextDataProvider.login_staffid;

            Assert.True(ContextDataProvider.AddLogin("Ada Obi", "Clerk", "Exams", "0801", "ada@venue", 2, "ada", "pw1", true, "LP1"));

            Assert.True(ContextDataProvider.isHeadofvenue);
            Assert.False(ContextDataProvider.isSecretary);
            Assert.Equal(head, ContextDataProvider.VENUEHEADID);
        }

        [Fact]
        public void AddingPapersToAnExistingOfficerLeavesTheVenueSetup()
        {
            ContextDataProvider.AddLogin("Ade Bola", "Head", "Venue", "0800", "ade@venue", 1, "ade", "pw0", true, "LP0");
            ContextDataProvider.AddLogin("Sam Eze", "Officer", "Exams", "0802", "sam@venue", 3, "sam", "pw2", true, "LP2", new List<string> { "101" });
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO Paper(PaperCode, PaperName) VALUES('102', 'English')");
            Assert.True(ContextDataProvider.Login("ade", "pw0", false));

            // Sam is already registered, so this second AddLogin call only adds paper 102; any
            // dialog it shows is answered Yes.
            Dialogs.Answer(() => Assert.True(ContextDataProvider.AddLogin("Sam Eze", "Officer", "Exams", "0802", "sam@venue", 3, "sam", "pw2", true, "LP2", new List<string> { "102" })), DialogResult.Yes);

            Assert.Equal(1, Count("SELECT COUNT(*) FROM StaffSubjects WHERE PaperCode = '102'"));
            // Setup's head of venue must still be the signed-in head after the officer update.
            Assert.Equal(ContextDataProvider.login_staffid, Count("SELECT HeadofVenueId FROM Setup"));
        }

        [Fact]
        public void RegisterUserRefusesAnEmptyEmail()
        {
            using (frmUserSetupExpanded form = new frmUserSetupExpanded { headOfVenueRegistered = true })
            {
                form.Show();
                // Every required box except the e-mail gets text; the password and its
                // confirmation match, so only the empty e-mail can stop registration.
                foreach (string name in new[] { "txtFullName", "txtPhone", "txtUserName", "txtPassword", "txtConfirmPassword" })
                    Dialogs.Find<TextBox>(form, name).Text = "ada1";
                Button register = Dialogs.Find<Button>(form, "btnRegister");
                // Answer returns each dialog's msgbox_text, or the form title when that field is
                // absent, so the required-fields message must be among them and no profile may be
                // saved.
                Assert.Contains("Full Name, Phone No, E-mail, Role, Username and Password are required.", Dialogs.Answer(() => register.PerformClick()));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM StaffProfile"));

                Dialogs.Find<TextBox>(form, "txtEmail").Text = "ada@venue";
                // With the e-mail filled, the same click must save exactly one profile holding
                // that username and e-mail.
                Dialogs.Answer(() => register.PerformClick());
                Assert.Equal(1, Count("SELECT COUNT(*) FROM StaffProfile WHERE Username = 'ada1' AND EmailAddress = 'ada@venue'"));
            }
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPasswordAndReplacesIt()
        {
            ContextDataProvider.AddLogin("Ada Obi", "Clerk", "Exams", "0801", "ada@venue", 2, "ada", "pw1", true, "LP1");

            // The arguments are username, phone, old password and new password; a wrong old
            // password must return false, and any message it shows is dismissed.
            Dialogs.Answer(() => Assert.False(ContextDataProvider.ChangeLogin("ada", "0801", "wrong", "new")));
            Assert.True(ContextDataProvider.ChangeLogin("ada", "0801", "pw1", "new"));

            Assert.True(ContextDataProvider.Login("ada", "new", false));
            // The old password must now be refused, with the invalid-login message among the
            // dialog texts.
            List<string> shown = Dialogs.Answer(() => Assert.False(ContextDataProvider.Login("ada", "pw1", false)));
            Assert.Contains("Invalid Username or Password!", shown);
        }
    }
}
