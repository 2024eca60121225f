/*
 * Runs the program's online features against a local server process started by OnlineServer.
 * OnlineServer launches the server executable under mono, waits for it to report that it is
 * listening, and points the test host's config file at its port. OnlineTests gets that fixture
 * through IClassFixture, so one server serves every test in the class. The tests sign in and
 * upload finance or malpractice files, upload the final examiner list through the wait dialog,
 * check refusals, and download malpractice files. Uploaded files are compared byte for byte with
 * what the server wrote under Root. Internet checks go to the server's second port through a
 * replaced default web proxy, which each test restores in a finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AlmeZa.Classes;
using Xunit;

namespace AlmeZa.Tests
{
    /// <summary>
    /// Starts the online server stand-in (stubs/Server) as a mono child process on a free loopback
    /// port and points the program's client endpoints at it.
    /// </summary>
    public class OnlineServer : IDisposable
    {
        /// <summary>
        /// Shared folder for the server: received uploads land under received, and files offered
        /// for download sit in ped.
        /// </summary>
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "almeza-online");
        /// <summary>
        /// Two ports: one for the service the program calls and one that answers the program's
        /// internet check.
        /// </summary>
        public readonly int Port = FreePort(), CheckPort = FreePort();
        readonly Process server;

        public OnlineServer()
        {
            // Any leftover tree from an earlier run is removed so old received files cannot
            // satisfy an assertion.
            if (Directory.Exists(Root)) Directory.Delete(Root, true);
            Directory.CreateDirectory(Path.Combine(Root, "ped"));
            string exe = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "AlmeZa.Server.exe");
            // Arguments: the service URL on Port, the received and ped folders, and a check URL on
            // CheckPort bound to every host name.
            server = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" http://127.0.0.1:{1}/ \"{2}\" \"{3}\" http://*:{4}/", exe, Port, Path.Combine(Root, "received"), Path.Combine(Root, "ped"), CheckPort))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Blocks until the server's first output line, so no test runs before it is listening.
            Assert.StartsWith("Listening", server.StandardOutput.ReadLine());
            string config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            // Every loopback endpoint URL in the config file is rewritten to use Port.
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config), @"http://127\.0\.0\.1:\d+/", "http://127.0.0.1:" + Port + "/"));
            System.Configuration.ConfigurationManager.RefreshSection("system.serviceModel/client");
            // Mono's RefreshSection does nothing: dropping its cached configuration makes the next
            // read load the file again.
            object configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            FieldInfo cached = configSystem.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance);
            if (cached != null) cached.SetValue(configSystem, null);
        }

        /// <summary>
        /// Binds port 0 so the OS picks a free loopback port, reads the port number, then releases
        /// it for the server.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Closes the server's standard input and waits up to five seconds for it to exit before
        /// killing it.
        /// </summary>
        public void Dispose()
        {
            server.StandardInput.Close();
            if (!server.WaitForExit(5000)) server.Kill();
        }
    }

    public class OnlineTests : DatabaseTest, IClassFixture<OnlineServer>
    {
        /// <summary>
        /// Folder where the program writes the files it uploads and exports.
        /// </summary>
        static readonly string DataFolder = Path.Combine(Folder, "DataFolder");

        readonly OnlineServer server;

        public OnlineTests(OnlineServer server)
        {
            // xUnit passes in the one fixture shared by the class.
            this.server = server;
            // Mono's WCF client completes its calls through the current SynchronizationContext: a
            // WinForms one on the blocked calling thread can deadlock the call until its timeout.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            // Venue 305, staff 17 and the username whose upper-case form appears in the expected
            // file names.
            ContextDataProvider.MVCODE = 305;
            ContextDataProvider.EXAMTYPEID = 1;
            ContextDataProvider.login_staffid = 17;
            ContextDataProvider.staff_username = "AdaOkafor";
        }

        /// <summary>
        /// Fills the sign-in form, picks the upload and clicks the button; returns the texts shown.
        /// </summary>
        static System.Collections.Generic.List<string> SignInAndUpload(string email, string password, int upload)
        {
            // Sign-in form: fills email and password, picks an upload by index, clicks Upload and
            // returns the messages shown.
            using (frmUploadData form = new frmUploadData())
            {
                form.Show();
                form.Controls["txtEmail"].Text = email;
                form.Controls["txtPassword"].Text = password;
                form.cboUpload.SelectedIndex = upload;
                bool online = false;
                System.Collections.Generic.List<string> texts = Dialogs.Answer(() =>
                {
                    ((Button)form.Controls["btnUpload"]).PerformClick();
                    // The online flag is read inside the click, before closing the form clears it,
                    // as the assertion after Close checks.
                    online = ContextDataProvider.isOnlineConnectionStatrted;
                });
                form.Close();
                Assert.False(ContextDataProvider.isOnlineConnectionStatrted);
                // The flag is added as an extra text so callers can assert on it together with the
                // messages.
                texts.Add("online:" + online);
                return texts;
            }
        }

        [Theory]
        [InlineData(1, "INSERT INTO finPaymentTemplateHistory (ExaminerCode, ExaminerID, NoOfScripts, DateCaptured, MVCode, isReallocated, AccountNo) VALUES ('E001', 1, 120, '2026-07-01', 305, 0, '0123456789')",
            "ExaminersFinanceData_ADAOKAFOR.emn", "Finance305{0}17.emn")]
        [InlineData(2, "INSERT INTO Setup VALUES (305, 1, 1, 2026, 17, 0, 0, 0, 18, 0, 0, '12'); " +
            "INSERT INTO CandidateMalpractice (CentreNumber, PaperCode, CandidateMalpracticeCode, CandidateTotalSat, SourceCode) VALUES ('C001', 'P101', 'M1', 40, '12'); " +
            "INSERT INTO BroadSheet (CentreNumber, PaperCode, MalpracticeCode, RuleCode, Candidates, HOVID, MalpUserID, MVCode) VALUES ('C001', 'P101', 'M1', 'R1', '3', 17, 18, 305)",
            "12_305_COMESMalpData.ped", "12_305_{0}17.ped")]
        public void SignedInUploadArrivesByteForByte(int upload, string rows, string localName, string remoteName)
        {
            // Seeds the rows the chosen upload exports: a finance history row for upload 1, or a
            // Setup, malpractice and broadsheet row for upload 2.
            SQLiteAccessor.ExecuteNonQuery(rows);
            string local = Path.Combine(DataFolder, localName);
            // Any earlier local file is removed so the upload must write it anew.
            if (File.Exists(local)) { File.SetAttributes(local, FileAttributes.Normal); File.Delete(local); }
            // The remote name takes the current year in place of {0}.
            remoteName = string.Format(remoteName, DateTime.Now.Year);

            // The sign-in succeeds with spaces around the email and a case unlike the stored one.
            var texts = SignInAndUpload(" HOV@venue.example ", "welcome", upload);

            Assert.Contains("online:True", texts);
            Assert.Contains(texts, t => t.Contains(remoteName + " (" + localName + ") was received"));
            // The server stores the file under received, in a folder named for venue 305.
            Assert.Equal(File.ReadAllBytes(local), File.ReadAllBytes(Path.Combine(OnlineServer.Root, "received", "305", remoteName)));
        }

        /// <summary>
        /// As after the sign-in: a head of venue (staff 17) with one examiner placed on a paper
        /// opens the upload dialog, confirms and clicks Upload; the MV code question gets mvCode.
        /// </summary>
        System.Collections.Generic.List<string> UploadFinalList(string mvCode)
        {
            // A head of venue (staff 17), the current exam, one paper, one team slot and one
            // examiner on it.
            SQLiteAccessor.ExecuteNonQuery("INSERT INTO MarkingVenue(MVCode, MVName) VALUES(305, 'Eastgate'); INSERT INTO Setup VALUES(305, 0, 1, 2026, 17, 1, 0, 0, 0, 0, 0, '12'); " +
                "INSERT INTO StaffProfile(StaffId, FullName, EmailAddress, Username, Password, RoleID, MvCode) VALUES(17, 'Ada Okafor', 'hov@venue.example', 'AdaOkafor', X'00', 1, 305); INSERT INTO CurrentExam VALUES(1, 1, 2026); " +
                "INSERT INTO Paper(PaperCode, PaperName) VALUES('101101', 'English'); INSERT INTO Team VALUES(1, 305, '101101', 1, 'E1', 'T1', 2, 1, 40, 0, 0, 0); " +
                "INSERT INTO TempExaminerMaster(ExaminerID, Uniquecode, Surname, FirstName, TitleId, RankCode, Telephone, MVCode, acMVCode, PaperCode, StatusId, CourseID) VALUES(1, 'U1', 'Eze', 'Obi', 1, 2, '0801', 305, 305, '101101', 1, 0)");
            // Sets the state a sign-in would leave behind, so the wait dialog can upload at once.
            ContextDataProvider.isOnlineConnectionStatrted = ContextDataProvider.isHeadofvenue = true;
            ContextDataProvider.errorMessage = "";
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // bypassOnLocal is true, so loopback service calls go direct while other requests,
            // such as the internet check, go to CheckPort.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.CheckPort, true);
            frmWaitUpload form = null;
            try
            {
                // The MV code dialog gets mvCode, the "Confirm Marking Venue Code" question is
                // answered OK and any other question Yes.
                return Dialogs.Answer(() =>
                {
                    // The form is created inside the Answer so the dialogs it opens are answered
                    // too.
                    form = new frmWaitUpload { isUploadOperation = true };
                    form.Show();
                    Dialogs.Find<CheckBox>(form, "chkVerify").Checked = true;
                    form.btnUpload.PerformClick();
                }, fill: f => ((frmExaminerSearch)f).tbValue.Text = mvCode, answerTo: t => t == "Confirm Marking Venue Code" ? DialogResult.OK : DialogResult.Yes);
            }
            finally
            {
                // Restores the proxy and the online flag even when the upload throws.
                WebRequest.DefaultWebProxy = proxy;
                ContextDataProvider.isOnlineConnectionStatrted = false;
                form?.Dispose();
            }
        }

        [Fact]
        public void FinalListUploadTakesTheFilesCodeForAnEntryThatIsNoNumber()
        {
            // Any earlier copy on the server is removed so a stale file cannot pass the test.
            string received = Path.Combine(OnlineServer.Root, "received", "305", "ExaminersData_ADAOKAFOR.emn");
            if (File.Exists(received)) File.Delete(received);

            // "3O5" has a letter O, so it is no number; the messages show the code taken from the
            // file instead.
            var texts = UploadFinalList("3O5");

            Assert.Contains(texts, t => t.Contains("ExaminersData_ADAOKAFOR.emn) was received") && t.EndsWith("marking venue 305."));
            Assert.True(File.Exists(received));
        }

        [Fact]
        public void FinalListUploadRefusedByTheServerShowsItsError()
        {
            string venue = Path.Combine(OnlineServer.Root, "received", "305");
            if (Directory.Exists(venue)) Directory.Delete(venue, true);
            // A file where the server keeps the venue's folder makes it fail the upload.
            File.WriteAllText(venue, "");
            try
            {
                var texts = UploadFinalList("");
                // The server's error text names the path it could not use, and it is shown to the
                // user.
                Assert.Contains(texts, t => t.Contains(venue));
            }
            finally
            {
                File.Delete(venue);
            }
        }

        [Fact]
        public void UploadBeforeTheSignInLeavesTheDialogClosable()
        {
            // Not signed in, but a head of venue, so the upload button is usable.
            ContextDataProvider.isOnlineConnectionStatrted = false;
            ContextDataProvider.isHeadofvenue = true;
            using (frmWaitUpload form = new frmWaitUpload())
            {
                form.Show();
                Dialogs.Find<CheckBox>(form, "chkVerify").Checked = true;
                Dialogs.Answer(form.btnUpload.PerformClick);
                // After the refused upload, Close is enabled again.
                Assert.True(Dialogs.Find<Button>(form, "btnClose").Enabled);
            }
        }

        [Fact]
        public void SignInIsRefusedForEmptyFieldsWrongPasswordAndAnotherVenue()
        {
            // A refused sign-in shows exactly one message and leaves the client offline; the
            // helper returns that message.
            Func<string, string, string> refused = (email, password) =>
            {
                var texts = SignInAndUpload(email, password, 1);
                Assert.Equal(new[] { "online:False" }, texts.Skip(1));
                return texts[0];
            };
            Assert.StartsWith("Please enter", refused("hov@venue.example", ""));
            Assert.Contains("did not accept", refused("hov@venue.example", "wrong"));
            Assert.Contains("not validated under the marking venue", refused("hov2@venue.example", "welcome"));
            // A different exam type makes a valid sign-in fail against the current upload
            // parameters.
            ContextDataProvider.EXAMTYPEID = 2;
            Assert.Contains("current upload parameters", refused("hov@venue.example", "welcome"));
        }

        [Fact]
        public void MalpracticeDownloadArrivesAndAFailedOneLeavesNoOldFile()
        {
            // Downloads land in PEDOnlineData under the user's Personal folder.
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PEDOnlineData");
            // 20000 bytes in a repeating pattern, enough to check the whole file arrives intact.
            byte[] data = Enumerable.Range(0, 20000).Select(i => (byte)(i * 7)).ToArray();
            // Put in the server's ped folder so it can be downloaded by name.
            File.WriteAllBytes(Path.Combine(OnlineServer.Root, "ped", "PEDMalpTest.bak"), data);
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // The program checks the internet before downloading: the server stand-in answers it.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.CheckPort, true);
            try
            {
                bool ok = false;
                Dialogs.Answer(() => ok = BackUpFileManager.DownloadMalpUpdate("PEDMalpTest"));
                Assert.True(ok);
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(folder, "PEDMalpTest.bak")));

                // An old local file under the name of a download the server lacks; the failed
                // download must remove it.
                File.WriteAllText(Path.Combine(folder, "PEDMalpMissing.bak"), "old");
                var texts = Dialogs.Answer(() => ok = BackUpFileManager.DownloadMalpUpdate("PEDMalpMissing"));
                Assert.False(ok);
                Assert.Contains(texts, t => t.Contains("no malpractice file named PEDMalpMissing"));
                Assert.False(File.Exists(Path.Combine(folder, "PEDMalpMissing.bak")));
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                // The downloaded file is removed so it cannot affect the next run.
                File.Delete(Path.Combine(folder, "PEDMalpTest.bak"));
            }
        }
    }
}
