/*
 * Drives the examiner screens through their named controls, as a user would, against a database
 * seeded for each test. The constructor fixes the venue code at 5 and empties the two in-memory
 * repositories on ContextDataProvider. It then seeds statuses, a rank, a paper, three examiners,
 * temp copies of examiners 1 and 3, and one team slot for examiner 1. Dialogs.Find locates a
 * control by name. Dialogs.Answer runs an action, answers the dialogs it raises, and returns their
 * texts, which the tests compare with the expected messages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Models;
using Xunit;

namespace AlmeZa.Tests
{
    public class ExaminerTests : DatabaseTest
    {
        public ExaminerTests()
        {
            // Static state on ContextDataProvider outlives each test instance, so the venue code
            // and both repositories are reset before seeding.
            ContextDataProvider.MVCODE = 5;
            ContextDataProvider.examinerReporsitory.Clear();
            ContextDataProvider.examinerTeamReporsitory.Clear();
            // Examiner 2 is blacklisted and absent from TempExaminerMaster, while examiners 1 and
            // 3 are copied there. Examiner 1 alone has a town and the single Team slot, whose code
            // starts empty.
            SQLiteAccessor.ExecuteNonQuery(
                "INSERT INTO Status (StatusId, StatusName) VALUES (1, 'Active'), (2, 'Blacklisted'), (3, 'Gate Crasher');" +
                "INSERT INTO Rank (RankCode, RankName, MaxPaper) VALUES (2, 'Assistant Examiner', 300);" +
                "INSERT INTO Paper (PaperCode, PaperName) VALUES ('112101', 'Mathematics 1');" +
                "INSERT INTO ExaminerMaster (ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode, FirstPromoExamType, FirstPromoYear, StatusId, acMVCode, ContactTown) VALUES " +
                "(1, 'U1', 'Adeyemi', 'Bola', 'Kemi', 0, 2, 0, '2 Lake Road', '0803111', 0, 1, 2010, 3, 5, '112101', 0, 0, 1, 5, 'Ikeja')," +
                "(2, 'U2', 'Adamu', 'Sani', 'Musa', 0, 2, 0, '9 Hill Road', '0803222', 0, 1, 2012, 2, 5, '112101', 0, 0, 2, 5, NULL)," +
                "(3, 'U3', 'Okafor', 'Ngozi', 'Chi', 0, 2, 0, '4 Park Road', '0803333', 0, 1, 2014, 1, 5, '112101', 0, 0, 1, 5, NULL);" +
                "INSERT INTO TempExaminerMaster SELECT ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, acMVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, CourseID FROM ExaminerMaster WHERE ExaminerID IN (1, 3);" +
                "INSERT INTO Team (TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group]) VALUES (1, 5, '112101', 1, '', 'A', 2, 1);" +
                "INSERT INTO tempTeam SELECT * FROM Team;");
        }

        /// <summary>
        /// Types a name, picks the status whose text matches exactly, clicks Search and returns the
        /// grid's surnames in row order. '(select)' is the entry meaning no status.
        /// </summary>
        private static List<string> Search(Form form, string name, string status)
        {
            Dialogs.Find<TextBox>(form, "txtName").Text = name;
            ComboBox cbo = Dialogs.Find<ComboBox>(form, "cboStatus");
            cbo.SelectedIndex = cbo.FindStringExact(status);
            Dialogs.Find<Button>(form, "btnSearch").PerformClick();
            return Dialogs.Find<DataGridView>(form, "dgData").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Surname"].Value.ToString()).ToList();
        }

        [Fact]
        public void LookupListsExaminersByNameAndByStatus()
        {
            using (frmExaminerListing form = new frmExaminerListing())
            {
                form.Show();
                // 'Ad' matches examiners 1 and 2 across all statuses, in that order. Adding
                // Blacklisted leaves only examiner 2.
                Assert.Equal(new[] { "Adeyemi", "Adamu" }, Search(form, "Ad", "(select)"));
                Assert.Equal(new[] { "Adamu" }, Search(form, "Ad", "Blacklisted"));
                // An empty name with Active returns examiners 1 and 3, and sorting removes any
                // dependence on grid order.
                Assert.Equal(new[] { "Adeyemi", "Okafor" }, Search(form, "", "Active").OrderBy(s => s));
                Assert.Equal("Active", Dialogs.Find<DataGridView>(form, "dgData").Rows[0].Cells["StatusName"].Value);
                // With neither a name nor a status chosen, the search is refused with a single
                // message.
                List<string> texts = Dialogs.Answer(() => Search(form, "", "(select)"));
                Assert.Equal(new[] { "Please enter a Name or select a Status" }, texts);
            }
        }

        [Fact]
        public void EditedDetailsAndPhotoAreStoredAndReadBack()
        {
            // An 8x8 PNG written to the test folder is the photo file the details form is given to
            // store.
            string photo = Path.Combine(Folder, "photo.png");
            using (Bitmap bmp = new Bitmap(8, 8))
                bmp.Save(photo, ImageFormat.Png);
            frmExaminerDetails submitted = null;
            string reopenedPhone = null;
            using (frmExaminerListing form = new frmExaminerListing())
            {
                form.Show();
                Search(form, "Adeyemi", "(select)");
                List<string> texts = new List<string>();
                using (Timer timer = new Timer { Interval = 30 })
                {
                    // Edits the opened form once it has loaded, then reads the phone the examiner
                    // opened again shows; closes any message box.
                    timer.Tick += (s, e) =>
                    {
                        // Only visible modal forms are handled. They are copied to a list first,
                        // so closing one inside the loop does not change the collection being
                        // walked.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                        {
                            frmExaminerDetails details = f as frmExaminerDetails;
                            // Any modal that is not the details form is a message box. Its caption
                            // is recorded and it is closed with OK, so the later empty check means
                            // none appeared.
                            if (details == null)
                            {
                                texts.Add(f.Text);
                                f.DialogResult = DialogResult.OK;
                            }
                            else if (submitted == null && Dialogs.Find<TextBox>(details, "txtSurname").Text == "Adeyemi")
                            {
                                submitted = details;
                                Dialogs.Find<TextBox>(details, "txtPhone").Text = "0805444";
                                Dialogs.Find<TextBox>(details, "txtExaminerCodePrefix").Text = "07";
                                details.picFileName = photo;
                                Dialogs.Find<CheckBox>(details, "chkAgree").Checked = true;
                                Dialogs.Find<Button>(details, "btnSubmit").PerformClick();
                            }
                            else if (submitted != null && details != submitted)
                            {
                                reopenedPhone = Dialogs.Find<TextBox>(details, "txtPhone").Text;
                                details.Close();
                            }
                        }
                    };
                    timer.Start();
                    // Open is clicked twice. The first shows the form the timer edits and submits.
                    // The second reopens the same examiner for the timer to read and close.
                    Dialogs.Find<Button>(form, "btnOpen").PerformClick();
                    Dialogs.Find<Button>(form, "btnOpen").PerformClick();
                }
                Assert.Empty(texts);
            }
            // The lookup stores the submitted edit at once and shows it when the examiner is opened
            // again; the town shown in the form is kept.
            Assert.Equal("0805444", reopenedPhone);
            // The edit is written straight to the database rather than left in the in-memory
            // repository.
            Assert.Empty(ContextDataProvider.examinerReporsitory);
            Assert.Equal(1, Count("SELECT COUNT(*) FROM TempExaminerMaster WHERE ExaminerID = 1 AND Telephone = '0805444' AND ContactTown = 'Ikeja'"));
            // The team code joins the paper code's first four characters, a slash and the typed
            // prefix: 112101 and 07 give 1121/07.
            Assert.Equal("1121/07", SQLiteAccessor.ExecuteDataTable("SELECT ExaminerCode FROM Team WHERE ExaminerId = 1").Rows[0][0]);
            // A non-empty PhotoImage in the biometric view for examiner 1 shows the PNG bytes were
            // stored under the examiner's unique code.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM vwBiometricExaminerData WHERE ExaminerID = 1 AND UniqueCode = 'U1' AND length(PhotoImage) > 0"));
        }

        /// <summary>
        /// Each row gives the phone typed into the search, the expected message (null for none),
        /// the surname the form should then show, and optional SQL run first. Examiner 2's number
        /// 0803222 and the bare prefix 0803 draw the blacklist refusal, and 0803333 fills in
        /// examiner 3. A NULL QualCode yields a cast error. Moving the examiner to another paper
        /// yields the move question.
        /// </summary>
        [Theory]
        [InlineData("0803222", "The Examiner is blacklisted. You cannot gate crash or add a blacklisted examiner", "")]
        [InlineData("0803333", null, "Okafor")]
        [InlineData("0803", "The Examiner is blacklisted. You cannot gate crash or add a blacklisted examiner", "")]
        [InlineData("0803333", "Error: Specified cast is not valid.", "", "UPDATE ExaminerMaster SET QualCode = NULL")]
        [InlineData("0803333", "The Examiner is an/a Physics 1 Examiner and should not mark the selected paper (Mathematics 1).\n\nDo you want to move the Examiner to Mathematics 1.\n\nEnsure that Examiners' Records is notified of this movement.", "",
            "INSERT INTO Paper (PaperCode, PaperName) VALUES ('113101', 'Physics 1'); UPDATE ExaminerMaster SET PaperCode = '113101'")]
        public void GateCrasherPhoneLookupRefusesBlacklistedExaminers(string phone, string message, string surname, string update = null)
        {
            if (update != null)
                SQLiteAccessor.ExecuteNonQuery(update);
            using (frmExaminerDetails form = new frmExaminerDetails())
            {
                form.PaperCode = "112101";
                // ID 0 with acting rank 0 sets the form up for a new gate crasher on paper 112101.
                // Showing it opens the phone search dialog that the fill callback answers.
                form.currentExaminer = new vwTempExaminerMaster { ExaminerID = 0, PaperCode = "112101" };
                form.currentExaminerTeam = new tempTeamFinal { ActingRankcode = 0 };
                form.currentExaminerList = new List<vwTempExaminerMaster>();
                List<string> texts = Dialogs.Answer(() => form.ShowDialog(), DialogResult.OK, f =>
                {
                    if (f is frmExaminerSearch)
                        ((frmExaminerSearch)f).tbValue.Text = phone;
                });
                // With a null message the check passes only if no null text was returned.
                // Otherwise the expected text must be among those shown.
                Assert.Equal(message != null, texts.Contains(message));
                Assert.Equal(surname, Dialogs.Find<TextBox>(form, "txtSurname").Text);
            }
            // The search leaves no reader holding the database, so it can be written at once.
            Assert.Equal(3, SQLiteAccessor.ExecuteNonQuery("UPDATE ExaminerMaster SET ContactTown = 'Ikeja'"));
        }

        /// <summary>Opens examiner 1's slot of paper 112101 as Examiner Teams does.</summary>
        private static frmExaminerDetails OpenSlot()
        {
            // The team list must be loaded into the shared repository first. The slot is its
            // single entry, the one seeded Team row.
            ContextDataProvider.examinerTeamReporsitory = ContextDataProvider.GetTeamsListByPaperMvCode("112101", 5);
            frmExaminerDetails form = new frmExaminerDetails { PaperCode = "112101" };
            form.currentExaminerTeam = ContextDataProvider.examinerTeamReporsitory.Single();
            form.currentExaminer = ContextDataProvider.LoadExaminer(1, "112101", false);
            form.currentExaminerList = new List<vwTempExaminerMaster> { form.currentExaminer };
            // Show, not ShowDialog, so the caller keeps control and drives the form directly.
            form.Show();
            return form;
        }

        [Fact]
        public void DetailsShowTheSlotsVenueFollowTheSelectionAndSurviveCancel()
        {
            byte[] png;
            using (Bitmap bmp = new Bitmap(8, 8))
            using (MemoryStream ms = new MemoryStream())
            {
                // The PNG is built in memory so its bytes can be written into the template table
                // as a hex blob literal.
                bmp.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            // A slot with no acting rank; examiner 1 has a photo, examiner 3 none.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO MarkingVenue (MVCode, MVName) VALUES (4, 'Agege'), (5, 'Ikeja'); UPDATE Team SET RankCode = NULL;" +
                "INSERT INTO ExaminerBiometricTemplates (UniqueCode, ExaminerID, FrontImg) VALUES ('U1', 1, X'" + BitConverter.ToString(png).Replace("-", "") + "')");
            using (frmExaminerDetails form = OpenSlot())
            {
                // With the slot's rank cleared, the venue box still shows venue 5, the examiner's
                // own acMVCode.
                Assert.Equal("Ikeja", Dialogs.Find<ComboBox>(form, "cboMarkingVenue").Text);
                PictureBox photo = Dialogs.Find<PictureBox>(form, "picPhoto");
                Assert.Equal(8, photo.Image.Width);

                Dialogs.Find<TextBox>(form, "txtSearch").Text = "Okafor";
                Button search = Dialogs.Find<Button>(form, "btnSearch");
                search.PerformClick();
                // Search keeps its button disabled until results are in, and DoEvents lets that
                // pending work finish before the grid is read.
                while (!search.Enabled)
                    Application.DoEvents();
                DataGridView grid = Dialogs.Find<DataGridView>(form, "dgData");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // OnCellClick is protected, so it is invoked by reflection to raise CellClick for
                // row 0, column 1. Any message box it shows is captured.
                List<string> texts = Dialogs.Answer(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) }));
                Assert.Equal("Okafor", Dialogs.Find<TextBox>(form, "txtSurname").Text);
                // Examiner 3 has no front image, so the picture box no longer holds the 8-pixel
                // photo.
                Assert.NotEqual(8, photo.Image.Width);

                // New with Re-Allocated, then Cancel, brings the slot's examiner back into the grid.
                Dialogs.Find<CheckBox>(form, "chkReAllocated").Checked = true;
                Button btnNew = Dialogs.Find<Button>(form, "btnNew");
                texts.AddRange(Dialogs.Answer(() => { btnNew.PerformClick(); btnNew.PerformClick(); }));
                Assert.Empty(texts);
                // Row 0 holds examiner 1 again, the slot's own examiner, rather than the examiner
                // picked from the search.
                Assert.Equal("Adeyemi", grid.Rows[0].Cells["Surname"].Value);
            }
        }

        /// <summary>Opens examiner 1's slot, clicks Edit or New (a gate crasher of an unknown phone),
        /// makes the change, certifies and submits it.</summary>
        private static List<string> Submit(string button, Action<frmExaminerDetails> change)
        {
            using (frmExaminerDetails form = OpenSlot())
            {
                Dialogs.Find<TextBox>(form, "txtExaminerCodePrefix").Text = "07";
                // The button's dialogs are answered together. The phone search receives 0809999,
                // which matches no seeded examiner. A question starting 'Are you sure' gets Yes,
                // and any other box gets OK.
                List<string> texts = Dialogs.Answer(() => { Dialogs.Find<Button>(form, button).PerformClick(); change(form); }, DialogResult.OK,
                    f => ((frmExaminerSearch)f).tbValue.Text = "0809999", t => t.StartsWith("Are you sure") ? DialogResult.Yes : DialogResult.OK);
                Dialogs.Find<CheckBox>(form, "chkAgree").Checked = true;
                // Messages raised by Submit are appended, so the caller sees every text in the
                // order shown.
                texts.AddRange(Dialogs.Answer(() => Dialogs.Find<Button>(form, "btnSubmit").PerformClick()));
                return texts;
            }
        }

        [Fact]
        public void SavingChecksEveryFieldAndStoresTheFirstExaminerOfAVenue()
        {
            // An existing examiner with no rank chosen still has the phone checked.
            Assert.Equal(new[] { "Please enter a valid Phone Number of the Examiner" }, Submit("btnEdit", f =>
            {
                Dialogs.Find<ComboBox>(f, "cboRank").SelectedIndex = 0;
                Dialogs.Find<TextBox>(f, "txtPhone").Text = "";
            }));
            // A new gate crasher of an ordinary rank needs a team.
            List<string> texts = Submit("btnNew", f =>
            {
                Dialogs.Find<TextBox>(f, "txtSurname").Text = "Bako";
                Dialogs.Find<TextBox>(f, "txtFirstName").Text = "Idris";
                Dialogs.Find<TextBox>(f, "txtAddress").Text = "7 Market Road";
                Dialogs.Find<TextBox>(f, "txtPhone").Text = "0809999";
                Dialogs.Find<ComboBox>(f, "cboRank").SelectedIndex = 1;
                Dialogs.Find<ComboBox>(f, "cboTeam").SelectedIndex = 0;
            });
            // Only the last text is checked, since the New flow shows other boxes first. The
            // refusal leaves the repository empty.
            Assert.Equal("Please select the Team of the Examiner", texts.Last());
            Assert.Empty(ContextDataProvider.examinerReporsitory);

            // The venue's first examiner is stored.
            SQLiteAccessor.ExecuteNonQuery("UPDATE TempExaminerMaster SET acMVCode = 4");
            // With acMVCode moved to 4, an edit that changes nothing is accepted with no message.
            Assert.Empty(Submit("btnEdit", f => { }));
            // The repository entry keeps examiner 1's seeded phone, since the edit changed
            // nothing.
            Assert.Equal("0803111", ContextDataProvider.examinerReporsitory.Single().Telephone);
        }

        [Fact]
        public void QualityControlSampleIsStoredAndAnEmptyOneRefused()
        {
            using (frmQualityControl form = new frmQualityControl())
            {
                form.Show();
                // The row saved below is checked against paper 112101, the only seeded paper,
                // which sits at index 1 of the box.
                Dialogs.Find<ComboBox>(form, "cboPaperCode").SelectedIndex = 1;
                TextBox candNo = Dialogs.Find<TextBox>(form, "txtCandNo"), score = Dialogs.Find<TextBox>(form, "txtScore");
                Button save = Dialogs.Find<Button>(form, "btnSave");

                candNo.Text = "4150101001";
                score.Text = "45";
                save.PerformClick();
                // The sample is stored under venue 5 from the constructor, and the grid then lists
                // it.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM QualityControlSample WHERE CandNo = '4150101001' AND PaperCode = '112101' AND MVCode = 5 AND Score = '45'"));
                Assert.Equal(1, Dialogs.Find<DataGridView>(form, "dgData").Rows.Count);

                candNo.Text = "4150101002";
                // A new candidate number with the previous score still in the box is refused for
                // the score. An empty number is refused next, and the count stays at one.
                Assert.Equal(new[] { "Please enter the Score" }, Dialogs.Answer(() => save.PerformClick()));
                candNo.Text = "";
                score.Text = "50";
                Assert.Equal(new[] { "Please enter the Candidate Number" }, Dialogs.Answer(() => save.PerformClick()));
                Assert.Equal(1, Count("SELECT COUNT(*) FROM QualityControlSample"));
            }
        }
    }
}
