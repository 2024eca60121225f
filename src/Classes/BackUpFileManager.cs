using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ImportManager;
using AlmeZa.Models;
#region [Services Reference]
using AlmeZa.localhost;
using System.ServiceModel;
using AlmeZa.localhost.examinersvc;
using System.ComponentModel;
using System.Xml.Serialization;
using AlmeZa.localhost.examsvc;
#endregion
namespace AlmeZa.Classes
{
    /// <summary>
    /// Holds no fields of its own; every method is static and all state passes through
    /// ContextDataProvider statics, the DataFolder and the databases. Files written by one method
    /// are read by another: BackupEntireDatabase pairs with RestoreWholeDatabase, ExportData with
    /// RestoreExportedData and ImportFinalListData, BackUpFromExaminerSubsystem with
    /// RestoreDataFromExaminerSubsystem, ExportExaminerMergeData with ImportMergeExaminerData and
    /// ExportFinanceData with ImportFinanceData. Table order, table names and column positions must
    /// therefore change on both sides of a pair together.
    /// </summary>
    public sealed class BackUpFileManager
    {
        /// <summary>
        /// Saves every table that SQLiteAccessor.ReadTablesToDataset returns as one file,
        /// MarkingVenueDatabase followed by ContextDataProvider.MARKINGYEAR with the .bak
        /// extension, in DataFolder. RestoreWholeDatabase looks for exactly this name, so one
        /// backup is kept per marking year and a new one replaces the old after the user agrees.
        /// Every failure, from reading the tables to opening the folder window, ends in the outer
        /// catch as an error box; nothing is returned or rethrown, so callers cannot tell success
        /// from failure.
        /// </summary>
        public static void BackupEntireDatabase()
        {
            int i;
            int count = 0;
            try
            {
                SQLiteAccessor da = new SQLiteAccessor();
                //Retrieve Data from Database
                DataSet ds = da.ReadTablesToDataset();
                ds.DataSetName = "MarkingVenueDatabase";
                // The count is of tables, not rows: a DataSet of 20 tables asks about exporting 20
                // Marking Venue Objects, however many rows those tables hold.
                count = ds.Tables.Count;
                DialogResult answer = MessageBox.Show("Do You Wish To Continue the Export of " +
                  count.ToString() + " Marking Venue Objects?", "Data Backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button1);
                // Answering No leaves the disk untouched, since nothing has been written yet.
                if (answer == DialogResult.No) return;
                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                // The location is checked before the DataFolder is created, so a program started
                // from a CD drive stops here with a warning and writes nothing.
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup...", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                try
                {
                    // Creation failures are caught here and shown, but the method does not return;
                    // with the folder still absent, WriteXml below throws and the outer catch
                    // shows that error as well.
                    if (!Directory.Exists(appPath))
                        Directory.CreateDirectory(appPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                //Initialize File Names
                string fileNameWithoutExt = "MarkingVenueDatabase" + ContextDataProvider.MARKINGYEAR;
                // The .xml and .bak paths share one base name; the XML is written first, the .bak
                // at backupfile must exist after CompressBackupFile for GetAttributes below, and
                // RestoreWholeDatabase reads back an .xml of this same base name after Decompress.
                string backupfile = Path.Combine(appPath, fileNameWithoutExt + ".bak");
                string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".xml");
                //Check If Backfile Exists
                if (File.Exists(backupfile))
                {
                    // A previous backup was left read-only by this method, so its attribute is
                    // reset to Normal first, because File.Delete throws
                    // UnauthorizedAccessException on a read-only file. Declining cancels the whole
                    // backup rather than choosing another name.
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Export Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                // Only the folder and extension are passed; the .bak at backupfile must exist once
                // this returns, because File.GetAttributes throws FileNotFoundException for an
                // absent file and the error box would then replace the success message.
                COMESClasses.CompressBackupFile(appPath, ".bak");
                //Set File Attribute To Read-Only
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                // Marking the backup read-only is what makes the overwrite branch above clear the
                // attributes before deleting on the next run.
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                MessageBox.Show("The Entire Database have been successfully backed up", "Database Backup...",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                // With shell execution the folder path opens in a file window so the user can see
                // the new backup; a failure to start it still reaches the catch, after the success
                // box has already been shown.
                System.Diagnostics.Process.Start(appPath, "explorer.exe");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Downloads a file from the online service into PEDOnlineData under the user's Documents
        /// folder and reports the outcome as a bool. False means no connection, or an exception
        /// during the service call or the write; true is returned once the service stream has been
        /// read to its end without an exception, even if it gave no bytes. A wait form reports
        /// progress while the call runs.
        /// </summary>
        public static bool DownloadMalpUpdate(string fileNameWithoutExt)
        {
            MessageBox.Show("You need an Internet Connection to upload Examiner Data for the current marking venue. Please ensure you are connected to the internet otherwise, the process will be terminated.", ":::Internet Connection Required:::", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The form is shown modelessly and this method keeps the UI thread busy, so every
            // label change is followed by explicit Refresh calls; without them the text would not
            // repaint until the method returned.
            frmWaitLabel waitForm = new frmWaitLabel();
            waitForm.Show();
            waitForm.lblMessage.Text += " Checking Internet Connection";
            waitForm.lblMessage.Refresh(); waitForm.Refresh();
            // The connection check comes before any folder or file work, so an offline run leaves
            // the disk unchanged and the caller gets false.
            if (!ContextDataProvider.IsConnectionAvailable())
            {
                waitForm.Close();
                MessageBox.Show("There is no connection to the online server at the moment\r\nThe Malpractice Download cannot be carried. Try again when you are connected \r\nThank You", "::No Connection Found::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            string appPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PEDOnlineData");
            // A null or empty name falls back to the current year, month, day and hour joined
            // without padding; month 3, day 7 and hour 9 add 379 after the year.
            if (string.IsNullOrEmpty(fileNameWithoutExt)) fileNameWithoutExt = string.Format("{0}{1}{2}{3}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour);
            //Create the folder if it does not exist
            if (!Directory.Exists(appPath))
                Directory.CreateDirectory(appPath);
            string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".bak");
            bool isFileDownloaded = false;
            // An older file of the same name is removed before the call, so if the service call
            // throws, no stale file is left to be taken for this download.
            if (File.Exists(xmlfile)) File.Delete(xmlfile);
            try {
                //Initialize Service Connection ===============================================================================================>>
                PEDServiceClient client = new PEDServiceClient();
                DownloadRequest downloadReq = new DownloadRequest();
                downloadReq.FileName = fileNameWithoutExt;
                long reqsize = 0;
                Stream dstream = null;
                // The requested name goes by reference and the content comes back as a stream in
                // the out parameter; that stream is read directly from the service, so the client
                // must stay open until the loop below ends.
                reqsize = client.DownloadMalpFile(ref downloadReq.FileName, out dstream);
                // Chunks of up to 6501 bytes are read; a 15000-byte stream that fills each read
                // arrives as 6501, 6501 and 1998 bytes, and a read of 0 then ends the loop.
                byte[] filebytes = new byte[6501];
                int bytesRead = dstream.Read(filebytes, 0, filebytes.Length);
                using (FileStream outfile = new FileStream(xmlfile, FileMode.Create, FileAccess.Write))
                {
                    waitForm.lblMessage.Text = "Download of malpractice data from Online Server in progress";
                    waitForm.lblMessage.Refresh(); waitForm.Refresh();
                    // Only bytesRead bytes are written each pass, so a short final chunk is not
                    // padded; isFileDownloaded becomes true after the first write, which tells an
                    // empty stream apart from one with content.
                    while (bytesRead > 0)
                    {
                        outfile.Write(filebytes, 0, bytesRead);
                        filebytes = new byte[6501];
                        bytesRead = dstream.Read(filebytes, 0, filebytes.Length);
                        isFileDownloaded = true;
                    }
                }
                // The client is closed after the using has flushed and closed the output file, so
                // the file is complete on disk even if Close throws into the catch below.
                client.Close();
                if (isFileDownloaded)
                {
                    // These steps run only when at least one chunk arrived.
                    Cursor.Current = Cursors.WaitCursor;
                    waitForm.lblMessage.Text = "Updating details from the downloaded file in progress";
                    waitForm.lblMessage.Refresh(); waitForm.Refresh();
                    waitForm.Close();
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception oe)
            {
                // Any failure from creating the client, the call, the read or the write lands
                // here; the form is closed and false returned, and a partly written file may
                // remain on disk.
                MessageBox.Show(oe.Message + "\r\n\r\nPlease retry later", "Connection Intercepted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                waitForm.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Builds the examiner export for the logged-in user as ExaminersData_&lt;username&gt;.emn
        /// in DataFolder and records its name and path in ContextDataProvider for the upload
        /// methods. Validation stops are reported in message boxes, while exceptions are not shown
        /// here but stored in ContextDataProvider.errorMessage, so a caller must read that field to
        /// learn that the export failed.
        /// </summary>
        public static void ExportData()
        {
            // Cleared at the start so a value read after the call belongs to this run; early
            // returns after a warning box leave it empty.
            ContextDataProvider.errorMessage = "";
            string fileNameWithoutExt = "";
            try
            {
                // The selection dialog is only shown before an upload has started; the export
                // continues once it closes, whichever button the user used.
                if (!ContextDataProvider.DataUploadStarted)
                {
                    frmWaitUpload frm = new frmWaitUpload();
                    frm.label1.Text = "File Backup Papers Selection";
                    frm.btnUpload.Text = "Start Backup";
                    frm.chkVerify.Text = "Confirm Backup";
                    frm.ShowDialog();
                }
                // Classes.Data.ExportData must return at least 17 tables; a shorter DataSet makes
                // the renaming below throw IndexOutOfRangeException, which ends in the catch with
                // its message in errorMessage.
                Classes.Data da = new Classes.Data();
                long examinerCount = 0;
                long teamCount = 0;
                //Retrieve Data from Database
                DataSet ds = da.ExportData();
                ds.DataSetName = "COMES";
                // Tables are named by position. The order returned by Classes.Data.ExportData must
                // match this list, and ImportFinalListData checks Tables[0]'s name to recognise
                // the file.
                ds.Tables[0].TableName = "vwFinalListForExport";
                examinerCount = ds.Tables[0].Rows.Count;
                ds.Tables[1].TableName = "vwFinalListTeamForExport";
                ds.Tables[2].TableName = "UploadedImages";
                ds.Tables[3].TableName = "TempExaminerQualificationListing";
                ds.Tables[4].TableName = "SourceUsed";
                ds.Tables[5].TableName = "ReportSource";
                ds.Tables[6].TableName = "Roles";
                ds.Tables[7].TableName = "StaffProfile";
                ds.Tables[8].TableName = "Setup";
                ds.Tables[9].TableName = "CurrentExam";
                ds.Tables[10].TableName = "vwStaffSubjectHistory";
                ds.Tables[11].TableName = "MalpracticeCode";
                ds.Tables[12].TableName = "Centre";
                ds.Tables[13].TableName = "CandidateMalpractice";
                ds.Tables[14].TableName = "BroadSheet";
                ds.Tables[15].TableName = "QualityControlSample";
                ds.Tables[16].TableName = "TempExaminerChanges";
                teamCount = ds.Tables[1].Rows.Count;
                // Both the examiner list in Tables[0] and the team list in Tables[1] must have
                // rows; an export with examiners but no team rows stops here before any file is
                // touched.
                if (examinerCount < 1 || teamCount < 1)
                {
                    MessageBox.Show("The Examiner Master for the Marking venue and Team repository must have data for the backup to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                //Initialize File Names
                fileNameWithoutExt = "ExaminersData_" + ContextDataProvider.staff_username.Replace(" ", "").ToUpper();
                // fileNameToUpload holds only the file name, while fileToUpload, set at the end,
                // holds the full path; the parameterless UploadToOnlineServer joins this name to
                // DataFolder.
                ContextDataProvider.fileNameToUpload = fileNameWithoutExt + ".emn";
                string backupfile = Path.Combine(appPath, fileNameWithoutExt + ".emn");
                string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".xml");
                //Check If Backfile Exists
                if (File.Exists(backupfile) && !ContextDataProvider.isOnlineConnectionStatrted)
                {
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(backupfile) && ContextDataProvider.isOnlineConnectionStatrted)
                {
                    File.SetAttributes(backupfile, FileAttributes.Normal);
                    File.Delete(backupfile);
                }

                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                // The export is packed with the .emn extension that RestoreExportedData and
                // RestoreMVDocuments search for.
                COMESClasses.CompressBackupFile(appPath, ".emn");
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                // The venue's backup record is updated only after the file exists and is
                // read-only; a failure before this point leaves the record unchanged.
                ContextDataProvider.UpdateBackupCreated(ContextDataProvider.MVCODE);
                // The success box and folder window are skipped only when an online upload is
                // running and the user is head of venue; every other combination shows them.
                if (!ContextDataProvider.isOnlineConnectionStatrted || !ContextDataProvider.isHeadofvenue)
                {
                    MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + appPath, "Backup...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(appPath, "explorer.exe");
                }
                // Set last, so fileToUpload keeps its previous path whenever the export stops
                // early or throws; callers that upload next should check errorMessage first.
                ContextDataProvider.fileToUpload = backupfile;
            }
            catch (Exception ex)
            {
                // No box is shown for exceptions; the message goes to the console and to
                // errorMessage for the caller.
                Console.WriteLine(ex.Message);
                ContextDataProvider.errorMessage = ex.Message;
            }
        }
        /// <summary>
        /// Exports the single biometric template table for the logged-in user as
        /// ExaminerBiometricData_&lt;username&gt;.emn, then passes the full path to
        /// UploadBiometricToOnlineServer. That upload does nothing unless an online connection has
        /// been started, so offline this is a local export only. As in ExportData, exceptions end
        /// up in ContextDataProvider.errorMessage rather than a box.
        /// </summary>
        public static void ExportBiometricData()
        {
            ContextDataProvider.errorMessage = "";
            string fileNameWithoutExt = "";
            try
            {
                Classes.Data da = new Classes.Data();
                long count = 0;
                //Retrieve Data from Database
                DataSet ds = da.ExportBiometricData();
                ds.DataSetName = "COMESBiometric";
                ds.Tables[0].TableName = "ExaminerBiometricTemplate";
                count = ds.Tables[0].Rows.Count;
                // An empty template table stops the export before the DataFolder is touched.
                if (count < 1)
                {
                    MessageBox.Show("The Examiner Biometric for the Marking venue must have data to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                //Initialize File Names
                fileNameWithoutExt = "ExaminerBiometricData_" + ContextDataProvider.staff_username.Replace(" ", "").ToUpper();
                ContextDataProvider.fileNameToUpload = fileNameWithoutExt + ".emn";
                string backupfile = Path.Combine(appPath, fileNameWithoutExt + ".emn");
                string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".xml");
                //Check If Backfile Exists
                if (File.Exists(backupfile) && !ContextDataProvider.isOnlineConnectionStatrted)
                {
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(backupfile) && ContextDataProvider.isOnlineConnectionStatrted)
                {
                    File.SetAttributes(backupfile, FileAttributes.Normal);
                    File.Delete(backupfile);
                }

                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                COMESClasses.CompressBackupFile(appPath, ".emn");
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                ContextDataProvider.UpdateBackupCreated(ContextDataProvider.MVCODE);
                if (!ContextDataProvider.isOnlineConnectionStatrted || !ContextDataProvider.isHeadofvenue)
                {
                    MessageBox.Show("Your List of Biometric data were successfully Exported and encrypted into " + appPath, "Backup...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(appPath, "explorer.exe");
                }
                ContextDataProvider.fileToUpload = backupfile;
                // The upload is attempted whenever the export reaches here; its own result box
                // reports a service reply, an exception message or a file-not-found message.
                UploadBiometricToOnlineServer(ContextDataProvider.fileToUpload);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ContextDataProvider.errorMessage = ex.Message;
            }
        }
        /// <summary>
        /// Exports the TempExaminerMaster and StaffProfile tables as
        /// ExaminerMergeData_&lt;username&gt;.emn for ImportMergeExaminerData, which rejects a file
        /// with more than two tables. Unlike the other user exports it always asks before
        /// overwriting, always shows the success box and folder, makes no upload and does not
        /// update the venue's backup record.
        /// </summary>
        public static void ExportExaminerMergeData()
        {
            ContextDataProvider.errorMessage = "";
            string fileNameWithoutExt = "";
            try
            {
                Classes.Data da = new Classes.Data();
                long count = 0;
                //Retrieve Data from Database
                DataSet ds = da.ExportExaminerMergerData();
                ds.DataSetName = "COMESExaminerMergeData";
                ds.Tables[0].TableName = "TempExaminerMaster";
                ds.Tables[1].TableName = "StaffProfile";
                // Only the examiner table must have rows; StaffProfile may be empty.
                count = ds.Tables[0].Rows.Count;
                if (count < 1)
                {
                    MessageBox.Show("The Examiner data file for the Selected Papers must have data for the backup to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                //Initialize File Names
                fileNameWithoutExt = "ExaminerMergeData_" + ContextDataProvider.staff_username.Replace(" ", "").ToUpper();
                ContextDataProvider.fileNameToUpload = fileNameWithoutExt + ".emn";
                string backupfile = Path.Combine(appPath, fileNameWithoutExt + ".emn");
                string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".xml");
                //Check If Backfile Exists
                if (File.Exists(backupfile))
                {
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(backupfile) && ContextDataProvider.isOnlineConnectionStatrted)
                {
                    File.SetAttributes(backupfile, FileAttributes.Normal);
                    File.Delete(backupfile);
                }

                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                COMESClasses.CompressBackupFile(appPath, ".emn");
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + appPath, "Backup...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                System.Diagnostics.Process.Start(appPath, "explorer.exe");
                ContextDataProvider.fileToUpload = backupfile;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ContextDataProvider.errorMessage = ex.Message;
            }
        }
        /// <summary>
        /// Exports seven finance tables as ExaminersFinanceData_&lt;username&gt;.emn. With
        /// uploadToOnline false the user sees the success box and folder; with true those are
        /// skipped and the file goes to UploadFinanceToOnlineServer, which still requires a started
        /// online connection. ImportFinanceData reads these tables by position, so the order set
        /// below is shared with it.
        /// </summary>
        public static void ExportFinanceData(bool uploadToOnline = false)
        {
            ContextDataProvider.errorMessage = "";
            string fileNameWithoutExt = "";
            try
            {
                Classes.Data da = new Classes.Data();
                long count = 0;
                //Retrieve Data from Database
                DataSet ds = da.ExportFinanceData();
                ds.DataSetName = "COMESFinance";
                ds.Tables[0].TableName = "FinanceTemplate";
                ds.Tables[1].TableName = "FinanceHistoryTemplate";
                ds.Tables[2].TableName = "StaffProfile";
                ds.Tables[3].TableName = "TempExaminer";
                ds.Tables[4].TableName = "Banks";
                ds.Tables[5].TableName = "MarkingStatus";
                ds.Tables[6].TableName = "PaymentSettings";
                // The check is on the history table, Tables[1], not the templates: an export with
                // templates but no history stops here, and ImportFinanceData applies the same rule
                // to Tables[1].
                count = ds.Tables[1].Rows.Count;
                if (count < 1)
                {
                    MessageBox.Show("The Finance History collection for the Selected Papers must have data for the backup to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                //Initialize File Names
                fileNameWithoutExt = "ExaminersFinanceData_" + ContextDataProvider.staff_username.Replace(" ", "").ToUpper();
                ContextDataProvider.fileNameToUpload = fileNameWithoutExt + ".emn";
                string backupfile = Path.Combine(appPath, fileNameWithoutExt + ".emn");
                string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".xml");
                //Check If Backfile Exists
                if (File.Exists(backupfile))
                {
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(backupfile) && ContextDataProvider.isOnlineConnectionStatrted)
                {
                    File.SetAttributes(backupfile, FileAttributes.Normal);
                    File.Delete(backupfile);
                }

                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                COMESClasses.CompressBackupFile(appPath, ".emn");
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                // uploadToOnline chooses between showing the result locally and uploading; a run
                // never does both.
                if (!uploadToOnline)
                {
                    MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + appPath, "Backup...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(appPath, "explorer.exe");
                }
                ContextDataProvider.fileToUpload = backupfile;
                if (uploadToOnline)
                {
                    UploadFinanceToOnlineServer(ContextDataProvider.fileToUpload);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ContextDataProvider.errorMessage = ex.Message;
            }
        }
        /// <summary>
        /// Exports nine malpractice tables into a .ped file named from the venue setup rather than
        /// the user, then passes it to UploadMalpDataToOnlineServer. Both candidate malpractice
        /// rows and a generated broadsheet are required before any file work. Only
        /// ContextDataProvider.fileToUpload is set here; fileNameToUpload keeps whatever an earlier
        /// export left.
        /// </summary>
        public static void ExportMalpracticeData()
        {
            ContextDataProvider.errorMessage = "";
            string fileNameWithoutExt = "";
            try
            {
                Classes.Data da = new Classes.Data();
                long count = 0;
                //Retrieve Data from Database
                DataSet ds = da.ExportDataMalpractice();
                ds.DataSetName = "COMESMalpData";
                ds.Tables[0].TableName = "StaffProfile";
                ds.Tables[1].TableName = "Setup";
                ds.Tables[2].TableName = "SourceUsed";
                ds.Tables[3].TableName = "ReportSource";
                ds.Tables[4].TableName = "MalpracticeCode";
                ds.Tables[5].TableName = "Centre";
                ds.Tables[6].TableName = "CandidateMalpractice";
                ds.Tables[7].TableName = "BroadSheet";
                ds.Tables[8].TableName = "QualityControlSample";
                // Tables[6] is CandidateMalpractice and Tables[7] is BroadSheet in the order named
                // above; each must have rows, and each has its own warning.
                count = ds.Tables[6].Rows.Count;
                if (count < 1)
                {
                    MessageBox.Show("The Candidate Malpractice for the Marking venue must have data for the export to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (ds.Tables[7].Rows.Count < 1)
                {
                    MessageBox.Show("You have not generated the Broadsheet for the marking Venue. \nEnsure that you have both Head of Venue and Malpractice Officer users profile before you generate the Broadsheet", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                //Initialize File Names
                Setup setup = Classes.Data.GetSetuplist();
                fileNameWithoutExt = string.Format("{0}_{1}_COMESMalpData", setup.MalpSourceId, setup.MvCode);
                string backupfile = Path.Combine(appPath, fileNameWithoutExt + ".ped");
                string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".xml");

                //Check If Backfile Exists
                if (File.Exists(backupfile) && !ContextDataProvider.isOnlineConnectionStatrted)
                {
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(backupfile) && ContextDataProvider.isOnlineConnectionStatrted)
                {
                    File.SetAttributes(backupfile, FileAttributes.Normal);
                    File.Delete(backupfile);
                }

                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                COMESClasses.CompressBackupFile(appPath, ".ped");
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                ContextDataProvider.UpdateBackupCreated(ContextDataProvider.MVCODE);
                // Unlike ExportData, the head-of-venue flag plays no part: the success box and
                // folder are shown on every offline run and skipped on every online one.
                if (!ContextDataProvider.isOnlineConnectionStatrted)
                {
                    MessageBox.Show("The Malpractice details were successfully Exported and encrypted into " + appPath, "Malpractice Data Export...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(appPath, "explorer.exe");
                }
                ContextDataProvider.fileToUpload = backupfile;
                // The Setup is passed on so the upload can rebuild the default .ped name if given
                // an empty path and can build the remote name from MalpSourceId.
                UploadMalpDataToOnlineServer(ContextDataProvider.fileToUpload, setup);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ContextDataProvider.errorMessage = ex.Message;
            }
        }
        /// <summary>
        /// Exports four quality control tables as ExaminersDataQC_&lt;username&gt;.emn and passes
        /// the path to UploadQCToOnlineServer. It needs rows in QualityControlSample, Tables[3];
        /// overwrite prompting, the backup record update and the result display follow the same
        /// rules as ExportData.
        /// </summary>
        public static void ExportQualityControlData()
        {
            ContextDataProvider.errorMessage = "";
            string fileNameWithoutExt = "";
            try
            {
                Classes.Data da = new Classes.Data();
                long count = 0;
                //Retrieve Data from Database
                DataSet ds = da.ExportQualityControlData();
                ds.DataSetName = "COMESQC";
                ds.Tables[0].TableName = "StaffProfile";
                ds.Tables[1].TableName = "Setup";
                ds.Tables[2].TableName = "vwStaffSubjectHistory";
                ds.Tables[3].TableName = "QualityControlSample";
                count = ds.Tables[3].Rows.Count;
                if (count < 1)
                {
                    MessageBox.Show("The Examiner Master for the Marking venue and Team repository must have data for the backup to continue", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                //Initialize File Names
                fileNameWithoutExt = "ExaminersDataQC_" + ContextDataProvider.staff_username.Replace(" ", "").ToUpper();
                ContextDataProvider.fileNameToUpload = fileNameWithoutExt + ".emn";
                string backupfile = Path.Combine(appPath, fileNameWithoutExt + ".emn");
                string xmlfile = Path.Combine(appPath, fileNameWithoutExt + ".xml");
                //Check If Backfile Exists
                if (File.Exists(backupfile) && !ContextDataProvider.isOnlineConnectionStatrted)
                {
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else if (File.Exists(backupfile) && ContextDataProvider.isOnlineConnectionStatrted)
                {
                    File.SetAttributes(backupfile, FileAttributes.Normal);
                    File.Delete(backupfile);
                }

                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                COMESClasses.CompressBackupFile(appPath, ".emn");
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                ContextDataProvider.UpdateBackupCreated(ContextDataProvider.MVCODE);
                if (!ContextDataProvider.isOnlineConnectionStatrted || !ContextDataProvider.isHeadofvenue)
                {
                    MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + appPath, "Backup...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    System.Diagnostics.Process.Start(appPath, "explorer.exe");
                }
                ContextDataProvider.fileToUpload = backupfile;
                UploadQCToOnlineServer(ContextDataProvider.fileToUpload);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                ContextDataProvider.errorMessage = ex.Message;
            }
        }
        /// <summary>
        /// Exports eleven tables from the examiner subsystem database, read through
        /// ContextDataProvider.ExportData with conStrExSubsystem and the name BackUpDataForCOMES,
        /// into ExaminerMasterData.emn. RestoreDataFromExaminerSubsystem looks for that fixed name
        /// and reads each table by the same position, so the order named below is shared with it.
        /// Exceptions are only written to the console, so the user sees nothing when one occurs.
        /// </summary>
        public static void BackUpFromExaminerSubsystem()
        {
            string saveName = "";
            try
            {
                #region [Initialize Data For COMES ]
                // Reference lists fill Tables[0] to Tables[8], followed by examiners in Tables[9]
                // and teams in Tables[10]; the restore reads each index with its own column
                // layout.
                DataSet ds = ContextDataProvider.ExportData(ContextDataProvider.conStrExSubsystem, "BackUpDataForCOMES");
                ds.DataSetName = "COMES";
                ds.Tables[0].TableName = "Title";
                ds.Tables[1].TableName = "Rank";
                ds.Tables[2].TableName = "State";
                ds.Tables[3].TableName = "Qualification";
                ds.Tables[4].TableName = "ExamType";
                ds.Tables[5].TableName = "Paper";
                ds.Tables[6].TableName = "MarkingVenue";
                ds.Tables[7].TableName = "Status";
                ds.Tables[8].TableName = "CurrentExam";
                ds.Tables[9].TableName = "ExaminerMaster";
                ds.Tables[10].TableName = "Team";
                long examinerCount = ds.Tables[9].Rows.Count;
                long teamCount = ds.Tables[10].Rows.Count;
                // Examiners and teams both need rows; the reference tables may be empty.
                if (examinerCount < 1 || teamCount < 1)
                {
                    MessageBox.Show("The Central Examiner Master and Team repository must have data to complete the Export process", "Data Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //Get Application Path
                string appPath = COMESClasses.GetApplicationFolder();
                if (COMESClasses.isCDDrive(appPath))
                {
                    MessageBox.Show("You Cannot Use CDRom Drive.\nExport to your system and copy to the CD ROM", "Export...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                appPath = Path.Combine(appPath, "DataFolder");
                //Create the folder if it does not exist
                if (!Directory.Exists(appPath))
                {
                    Directory.CreateDirectory(appPath);
                }
                //Initialize File Names
                saveName = "ExaminerMasterData";
                string backupfile = Path.Combine(appPath, saveName + ".emn");
                string xmlfile = Path.Combine(appPath, saveName + ".xml");
                //Check If Backfile Exists
                if (File.Exists(backupfile))
                {
                    if (MessageBox.Show("File already exists.\r\nDo you want to overwrite the existing file?", "::File Exists::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        File.SetAttributes(backupfile, FileAttributes.Normal);
                        File.Delete(backupfile);
                    }
                    else
                    {
                        MessageBox.Show("Backup Cancelled By the User...", "::Cancelled::", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                //Write to XML File
                ds.WriteXml(xmlfile, XmlWriteMode.WriteSchema);
                COMESClasses.CompressBackupFile(appPath, ".emn");
                FileAttributes fileAttribute = File.GetAttributes(backupfile);
                File.SetAttributes(backupfile, FileAttributes.ReadOnly);
                #endregion
                MessageBox.Show("Your List of Objects were successfully Exported and encrypted into " + appPath, "Export...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                System.Diagnostics.Process.Start(appPath, "explorer.exe");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
        /// <summary>
        /// Imports the final list file named in ContextDataProvider.fileToImport into
        /// TempExaminerMaster and Team. The file is decompressed, read and validated; the user may
        /// first clear both tables entirely, in which case every examiner and a team from the file
        /// are added as they stand. Otherwise each examiner is matched against existing temp and
        /// master rows and either updated, added under a new or master ID, or skipped, with a save
        /// after each examiner.
        /// </summary>
        public static void ImportFinalListData()
        {
            string dPath = Path.GetDirectoryName(ContextDataProvider.fileToImport);
            string dFile = Path.GetFileName(ContextDataProvider.fileToImport);
            string fileNameWithoutExt = Path.GetFileNameWithoutExtension(ContextDataProvider.fileToImport);
            bool toTruncate = false;
            bool importSignature = false;
            List<TempExaminerMaster> lstExaminer = new List<TempExaminerMaster>();
            List<Team> lstTeam = new List<Team>();
            List<UploadedImage> lstUploaded = new List<UploadedImage>();
            // A file that does not exist stops the import before any prompt.
            if (!File.Exists(ContextDataProvider.fileToImport))
            {
                MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DirectoryInfo dinfo = new DirectoryInfo(dPath);
            // The file name itself serves as the search pattern, so this lists the chosen file in
            // its own folder only.
            FileInfo[] Files = dinfo.GetFiles(dFile, SearchOption.TopDirectoryOnly);
            if (Files.Length == 0)
            {
                MessageBox.Show("No Match File(" + dFile + ") is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Do you Still Want to Continue the Restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            DataSet ds = new DataSet();
            DirectoryInfo dir = new DirectoryInfo(dPath);
            // Decompress is expected to leave an .xml of the same base name next to the file; the
            // next loop reads only that name, so any other output name would leave the DataSet
            // empty and fail the table count check.
            foreach (FileInfo fi in dir.GetFiles(dFile, SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(fi);
            }
            foreach (FileInfo fi in dir.GetFiles(fileNameWithoutExt + ".xml", SearchOption.TopDirectoryOnly))
            {
                // The XML is deleted right after reading, leaving only the packed file in the
                // folder.
                ds.ReadXml(fi.FullName);
                fi.Delete();
            }
            String xStr = "User Action(s) Performed:";
            // Tables[0] to Tables[2] are read below, so fewer than three tables is rejected as an
            // invalid file.
            if (ds.Tables.Count < 3)
            {
                MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The name check is on the first table only; the box offers Yes and No, but either
            // answer ends the import.
            if (!ds.Tables[0].TableName.Contains("vwFinalListForE"))
            {
                MessageBox.Show("The selected file is not a Final List File.?\n\nPlease select a final list file before you proceed.", "::Final List Import File Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                return;
            }
            using (var db = new COMESEntities())
            {
                // Change tracking and validation are switched off to speed up the many Add calls.
                // Entities changed through updateImportedExaminer are then detected once, before
                // the save.
                db.Configuration.AutoDetectChangesEnabled = false; //Enables Disables Observed Dictionary
                db.Configuration.ValidateOnSaveEnabled = false; //Enables Disables Validations At Runtime
                db.Configuration.ProxyCreationEnabled = false; //Make it a non Proxy, Preventing serialization errors

                // Two Yes answers are needed to clear data. The SQL has no WHERE clause, so all
                // TempExaminerMaster and Team rows are removed for every venue, and toTruncate
                // then sends each examiner down the plain add path.
                if (MessageBox.Show("Do you want to remove any available data imported by the system for you?\n\nTo click the Yes button, ensure that you have not imported any final list for any subject before.", "::Please Be sure First::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    if (MessageBox.Show("This will remove all available Final List data for any record?\n\nConfirm that you want to proceed.", "::Please Be sure First::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        SQLiteAccessor.ExecuteQuery("Delete from TempExaminerMaster;");
                        SQLiteAccessor.ExecuteQuery("Delete from Team;");
                        toTruncate = true;
                    }

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Columns are read by position in the exported view's order, 0 to 25; column 7
                    // is skipped and DOB gets the time of import, so the export's column order
                    // must stay as it is.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        //Read Examiner rows
                        TempExaminerMaster exam = new TempExaminerMaster();
                        exam.ExaminerID = Convert.ToInt32(row[0]);
                        exam.Uniquecode = row[1].ToString();
                        exam.Surname = row[2].ToString();
                        exam.FirstName = row[3].ToString();
                        exam.OtherName = row[4].ToString();
                        exam.TitleId = Convert.ToInt32(row[5] == null ? 0 : row[5]);
                        exam.RankCode = Convert.ToInt32(row[6]);
                        exam.DOB = DateTime.Now;
                        exam.ContactState = Convert.ToInt32(row[8] == null ? 0 : row[8]);
                        exam.ContactAddress = row[9].ToString();
                        exam.Telephone = row[10].ToString();
                        exam.QualCode = Convert.ToInt32(row[11] == null ? 0 : row[11]);
                        exam.JoinExamType = Convert.ToInt32(row[12] == null ? 0 : row[12]);
                        exam.JoinYear = Convert.ToInt32(row[13] == null ? 0 : row[13]);
                        exam.NoOfMarking = Convert.ToInt32(row[14] == null ? 0 : row[14]);
                        exam.MVCode = Convert.ToInt32(row[15] == null ? 0 : row[15]);
                        exam.PaperCode = row[16].ToString();
                        exam.FirstPromoExamType = Convert.ToInt32(row[17] == null ? 0 : row[17]);
                        exam.FirstPromoYear = Convert.ToInt32(row[18] == null ? 0 : row[18]);
                        exam.AllocateSW = Convert.ToBoolean(row[19] == null ? 0 : row[19]);
                        exam.MarkedPrevious = Convert.ToBoolean(row[20] == null ? 0 : row[20]);
                        exam.EmailAddress = row[21].ToString();
                        exam.ContactTown = row[22].ToString();
                        exam.StatusId = Convert.ToInt32(row[23]);
                        exam.acMVCode = Convert.ToInt32(row[24]);
                        exam.CourseID = Convert.ToInt32(row[25] == null ? 0 : row[25]);
                        lstExaminer.Add(exam);
                    }
                }
                if (ds.Tables[1].Rows.Count > 0)
                {
                    //Team Data
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        // Team columns 0 to 10 are read by position; the file's TeamId and
                        // ExaminerId are kept, and ExaminerId is the link used below to pair each
                        // team with its examiner.
                        Team tem = new Team
                        {
                            TeamId = Convert.ToInt32(row[0]),
                            MVCode = Convert.ToInt32(row[1]),
                            PaperCode = row[2].ToString(),
                            ExaminerId = Convert.ToInt32(row[3]),
                            ExaminerCode = row[4].ToString(),
                            Team1 = row[5].ToString(),
                            RankCode = Convert.ToInt32(row[6]),
                            Group = Convert.ToInt32(row[7]),
                            NoOfScripts = Convert.ToInt32(row[8]),
                            isReallocated = Convert.ToBoolean(row[9]),
                            ReallocatedToExaminerId = Convert.ToInt32(row[10])
                        };
                        lstTeam.Add(tem);
                    }
                }
                importSignature = false;
                if (ds.Tables[2].Rows.Count > 0)
                {
                    importSignature = true;
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        //Read uploaded images
                        UploadedImage st = new UploadedImage
                        {
                            ExaminerID = Convert.ToInt32(row[1]),
                            QualCode = Convert.ToInt32(row[2]),
                            UploadedImage1 = (byte[])row[3]
                        };
                        lstUploaded.Add(st);
                    }
                }
                //Check If Exists Before Adding
                List<ExaminerMaster> existingExaminerMaster = db.ExaminerMasters.ToList();
                List<TempExaminerMaster> existingTempExaminerMaster = db.TempExaminerMasters.Where(c => c.acMVCode == ContextDataProvider.MVCODE).ToList();
                // New IDs continue from the highest temp examiner ID for this venue, or from the
                // master table if this venue has none. For example, a highest ID of 4520 gives
                // 4521. With both lists empty they start at 1.
                long maxExaminerId = ((existingTempExaminerMaster.Count() > 0 ? existingTempExaminerMaster.Max(c => c.ExaminerID) : existingExaminerMaster.Select(c => c.ExaminerID).DefaultIfEmpty().Max()) + 1);
                // SaveChanges runs once per examiner inside this loop, so an exception partway
                // through leaves the earlier examiners saved and the rest not imported.
                foreach (TempExaminerMaster examiner in lstExaminer)
                {
                    // After clearing, every examiner is added with the ID from the file, together
                    // with only the first team row whose ExaminerId matches; further team rows for
                    // the same examiner are not added.
                    if (toTruncate)
                    {
                        db.TempExaminerMasters.Add(examiner);
                        Team team = lstTeam.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                        if (team != null)
                            db.Teams.Add(team);
                    }
                    else
                    {
                        ExaminerMaster masterById = existingExaminerMaster.Where(c => c.ExaminerID == examiner.ExaminerID).FirstOrDefault();
                        ExaminerMaster masterByPhone = existingExaminerMaster.Where(c => c.Telephone == examiner.Telephone).FirstOrDefault();
                        // This one queries the database, while venueTempById uses the list loaded
                        // for the current venue only. tempById can find a row from another venue
                        // that venueTempById misses.
                        TempExaminerMaster tempById = db.TempExaminerMasters.Where(c => c.ExaminerID == examiner.ExaminerID).FirstOrDefault();
                        TempExaminerMaster venueTempById = existingTempExaminerMaster.Where(c => c.ExaminerID == examiner.ExaminerID).FirstOrDefault();
                        // The branches are tried in order: an existing temp row with the same ID
                        // is updated in place; failing that, a master row with the same ID means
                        // the examiner is added under the next free ID; failing that, a master row
                        // with the same telephone supplies the ID and status. An examiner that
                        // matches none of them is not imported.
                        if (tempById != null)
                        {
                            // The tracked row takes the file's values but keeps its own
                            // ExaminerID; the team goes to ClsTeams.AddUpdateTeam rather than
                            // being added to db, unlike the cleared path.
                            updateImportedExaminer(examiner, tempById);
                            Team tem = lstTeam.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                            if (tem != null)
                            {
                                tem.ExaminerId = examiner.ExaminerID;
                                ClsTeams.AddUpdateTeam(tem);
                            }
                        }
                        else if (tempById == null && masterById != null)
                        {
                            // The examiner is added under the next free ID; the file's team is
                            // found by the ID it had in the file, which masterById carries.
                            examiner.ExaminerID = maxExaminerId++;
                            db.TempExaminerMasters.Add(examiner);
                            Team tem = lstTeam.Where(c => c.ExaminerId == masterById.ExaminerID).FirstOrDefault();
                            if (tem != null)
                            {
                                tem.ExaminerId = examiner.ExaminerID;
                                ClsTeams.AddUpdateTeam(tem);
                            }
                        }
                        else if (venueTempById == null && tempById != null && masterByPhone != null)
                        {
                            examiner.ExaminerID = masterByPhone.ExaminerID;
                            examiner.StatusId = masterByPhone.StatusId;
                            updateImportedExaminer(examiner, tempById);
                            Team tem = lstTeam.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                            if (tem != null)
                            {
                                tem.ExaminerId = examiner.ExaminerID;
                                ClsTeams.AddUpdateTeam(tem);
                            }
                        }
                        else if (venueTempById == null && tempById == null && masterByPhone != null)
                        {
                            // The team is looked up before the ID is replaced, because team rows
                            // in the file still carry the examiner's ID from the file; looking it
                            // up afterwards would search by the master's ID instead.
                            Team tem = lstTeam.Where(c => c.ExaminerId == examiner.ExaminerID).FirstOrDefault();
                            examiner.ExaminerID = masterByPhone.ExaminerID;
                            examiner.StatusId = masterByPhone.StatusId;
                            db.TempExaminerMasters.Add(examiner);
                            if (tem != null)
                            {
                                tem.ExaminerId = examiner.ExaminerID;
                                ClsTeams.AddUpdateTeam(tem);
                            }
                        }
                    }
                    db.ChangeTracker.DetectChanges();
                    db.SaveChanges();
                }

                // The flags are restored just before the context is disposed and affect only this
                // context.
                db.Configuration.AutoDetectChangesEnabled = true; //Enables Disables Observed Dictionary
                db.Configuration.ValidateOnSaveEnabled = true; //Enables Disables Validations At Runtime
                db.Configuration.ProxyCreationEnabled = true; //Make it a non Proxy, Preventing serialization errors
            }
            // xStr is never extended in this method, so the closing box shows only its heading.
            MessageBox.Show(xStr + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Copies the file's values onto the tracked row. ExaminerID, RankCode, DOB, NoOfMarking,
        /// FirstPromoExamType, FirstPromoYear, AllocateSW and MarkedPrevious keep their stored
        /// values, and acMVCode is set from the file's MVCode, not its acMVCode. With change
        /// detection off, the caller must run DetectChanges before saving for these edits to be
        /// written.
        /// </summary>
        private static void updateImportedExaminer(TempExaminerMaster examiner, TempExaminerMaster update)
        {
            update.Uniquecode = examiner.Uniquecode;
            update.Surname = examiner.Surname;
            update.FirstName = examiner.FirstName;
            update.OtherName = examiner.OtherName;
            update.TitleId = examiner.TitleId;
            update.ContactState = examiner.ContactState;
            update.ContactAddress = examiner.ContactAddress;
            update.Telephone = examiner.Telephone;
            update.QualCode = examiner.QualCode;
            update.JoinExamType = examiner.JoinExamType;
            update.JoinYear = examiner.JoinYear;
            update.MVCode = examiner.MVCode;
            update.acMVCode = examiner.MVCode;
            update.PaperCode = examiner.PaperCode;
            update.EmailAddress = examiner.EmailAddress;
            update.ContactTown = examiner.ContactTown;
            update.CourseID = examiner.CourseID;
            update.StatusId = examiner.StatusId;
        }
        /// <summary>
        /// Copies twelve payment fields from the imported template onto the stored one; of the
        /// fields the finance import sets, ID, ExaminerID and MarkingStatusID keep their stored
        /// values. The caller runs DetectChanges afterwards because automatic detection is off.
        /// </summary>
        private static void updateImportedPayTemplate(finPaymentTemplate examiner, finPaymentTemplate update)
        {
            update.PaperCode = examiner.PaperCode;
            update.NoOfScripts = examiner.NoOfScripts;
            update.MarkingAmount = examiner.MarkingAmount;
            update.CalculatedTax = examiner.CalculatedTax;
            update.Vetted = examiner.Vetted;
            update.Reported = examiner.Reported;
            update.MVCode = examiner.MVCode;
            update.BankID = examiner.BankID;
            update.BankBranchID = examiner.BankBranchID;
            update.AccountNo = examiner.AccountNo;
            update.AccountName = examiner.AccountName;
            update.LumpSum = examiner.LumpSum;
        }
        /// <summary>
        /// Copies five fields onto the stored history row; ID, ExaminerCode and ExaminerID are left
        /// as stored, and AccountNo is copied but already equal, since ExaminerCode and AccountNo
        /// are the keys the import used to find the row.
        /// </summary>
        private static void updateImportedPayHistory(finPaymentTemplateHistory examiner, finPaymentTemplateHistory update)
        {
            update.NoOfScripts = examiner.NoOfScripts;
            update.DateCaptured = examiner.DateCaptured;
            update.MVCode = examiner.MVCode;
            update.isReallocated = examiner.isReallocated;
            update.AccountNo = examiner.AccountNo;
        }
        /// <summary>
        /// Merges examiners from an ExportExaminerMergeData file named in
        /// ContextDataProvider.fileToImport. Each row becomes a tempExaminer and is passed to
        /// ClsExaminerMaster.AddUpdateFinanceExaminer, which does the add or update; this method
        /// decodes, validates and reports. The file is decompressed and its XML read and deleted as
        /// in ImportFinalListData.
        /// </summary>
        public static void ImportMergeExaminerData()
        {
            string dPath = Path.GetDirectoryName(ContextDataProvider.fileToImport);
            string dFile = Path.GetFileName(ContextDataProvider.fileToImport);
            string fileNameWithoutExt = Path.GetFileNameWithoutExtension(ContextDataProvider.fileToImport);
            if (!File.Exists(ContextDataProvider.fileToImport))
            {
                MessageBox.Show("File to Import does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DirectoryInfo dinfo = new DirectoryInfo(dPath);
            FileInfo[] Files = dinfo.GetFiles(dFile, SearchOption.TopDirectoryOnly);
            if (Files.Length == 0)
            {
                MessageBox.Show("No Match File(" + dFile + ") is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Do you Want to Continue the Merge process?", "Merge from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            DataSet ds = new DataSet();
            DirectoryInfo dir = new DirectoryInfo(dPath);
            foreach (FileInfo fi in dir.GetFiles(dFile, SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(fi);
            }
            foreach (FileInfo fi in dir.GetFiles(fileNameWithoutExt + ".xml", SearchOption.TopDirectoryOnly))
            {
                ds.ReadXml(fi.FullName);
                fi.Delete();
            }
            String xStr = "User Action(s) Performed:";
            // A merge export holds two tables, TempExaminerMaster and StaffProfile; a DataSet with
            // more than two is taken for another kind of file and rejected.
            if (ds.Tables.Count > 2)
            {
                MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No Examiner History exist", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Contains is used, so the name TempExaminerMaster passes; the Yes/No answer is
            // ignored and the merge stops either way.
            if (!ds.Tables[0].TableName.Contains("TempExaminer"))
            {
                MessageBox.Show("The selected file is not a valid exported file for a merge operation?\n\nPlease select a valid file before you proceed.", "::Merge Examiner file validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                return;
            }
            using (var db = new COMESEntities())
            {
                List<Models.finTempExaminerMerger> finTeamHistory = new List<Models.finTempExaminerMerger>();
                db.Configuration.AutoDetectChangesEnabled = false; //Enables Disables Observed Dictionary
                db.Configuration.ValidateOnSaveEnabled = false; //Enables Disables Validations At Runtime
                db.Configuration.ProxyCreationEnabled = false; //Make it a non Proxy, Preventing serialization errors
                //Examiner MERGE
                if (ds.Tables[0].Rows.Count > 0)
                {
                    List<tempExaminer> tempMaster = new List<tempExaminer>();
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Each row is converted inside its own try: a row with a null or malformed
                        // value is written to the console and left out, and the remaining rows
                        // still merge.
                        try
                        {
                            // Columns 0 to 31 are read by position; column 8 is skipped and DOB
                            // set to the import time. Unlike the final list, column 0 is the
                            // examiner code and the ID follows at column 1.
                            tempExaminer xMaster = new tempExaminer
                            {
                                ExaminerCode = row[0].ToString(),
                                ExaminerID = Convert.ToInt32(row[1]),
                                Uniquecode = row[2].ToString(),
                                Surname = row[3].ToString(),
                                FirstName = row[4].ToString(),
                                OtherName = row[5].ToString(),
                                TitleId = Convert.ToInt32(row[6]),
                                RankCode = Convert.ToInt32(row[7]),
                                DOB = DateTime.Now,
                                ContactState = Convert.ToInt32(row[9]),
                                ContactAddress = row[10].ToString(),
                                Telephone = row[11].ToString(),
                                QualCode = Convert.ToInt32(row[12]),
                                JoinExamType = Convert.ToInt32(row[13]),
                                JoinYear = Convert.ToInt32(row[14]),
                                NoOfMarking = Convert.ToInt32(row[15]),
                                MVCode = Convert.ToInt32(row[16]),
                                PaperCode = row[17].ToString(),
                                FirstPromoExamType = Convert.ToInt32(row[18]),
                                FirstPromoYear = Convert.ToInt32(row[19]),
                                AllocateSW = Convert.ToBoolean(row[20]),
                                MarkedPrevious = Convert.ToBoolean(row[21]),
                                EmailAddress = row[22].ToString(),
                                ContactTown = row[23].ToString(),
                                StatusId = Convert.ToInt32(row[24]),
                                iTeam = row[25].ToString(),
                                Group = Convert.ToInt32(row[26]),
                                CourseID = Convert.ToInt32(row[27]),
                                isReallocated = Convert.ToBoolean(row[28]),
                                NoOfScripts = Convert.ToInt32(row[29]),
                                ReallocatedToExaminerId = Convert.ToInt32(row[30]),
                                HasExtraAllocation = Convert.ToBoolean(row[31])
                            };
                            tempMaster.Add(xMaster);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }
                    }

                    ClsExaminerMaster examiner = new ClsExaminerMaster();
                    foreach (var x in tempMaster)
                    {
                        // The returned examiner's ID can differ from the file's when the examiner
                        // was matched to an existing record; such pairs are recorded.
                        var merged = examiner.AddUpdateFinanceExaminer(x);
                        if (merged.ExaminerID != x.ExaminerID)
                            finTeamHistory.Add(new Models.finTempExaminerMerger
                            {
                                ExaminerID = x.ExaminerID,
                                ExaminerCode = x.ExaminerCode,
                                NewExaminerID = merged.ExaminerID
                            });
                    }
                }
                // The success text is set whether or not any row merged, for example when every
                // row failed conversion.
                xStr = "The merge operation completed successfully";
                db.Configuration.AutoDetectChangesEnabled = true; //Enables Disables Observed Dictionary
                db.Configuration.ValidateOnSaveEnabled = true; //Enables Disables Validations At Runtime
                db.Configuration.ProxyCreationEnabled = true; //Make it a non Proxy, Preventing serialization errors
            }
            MessageBox.Show(xStr + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Imports a finance export named in ContextDataProvider.fileToImport. Examiners in
        /// Tables[3] are merged first, collecting old-to-new ID pairs; payment templates in
        /// Tables[0] and histories in Tables[1] are then built with the remapped IDs, updated where
        /// a matching row exists and otherwise added in bulk. Decompression, reading and deletion
        /// of the XML follow ImportFinalListData.
        /// </summary>
        public static void ImportFinanceData()
        {
            string dPath = Path.GetDirectoryName(ContextDataProvider.fileToImport);
            string dFile = Path.GetFileName(ContextDataProvider.fileToImport);
            string fileNameWithoutExt = Path.GetFileNameWithoutExtension(ContextDataProvider.fileToImport);
            bool toTruncate = false;
            bool importSignature = false;
            List<finPaymentTemplate> finPaymentTemplateIProvisional = new List<finPaymentTemplate>();
            List<finPaymentTemplateHistory> finPaymentTemplateHistoryList = new List<finPaymentTemplateHistory>();
            if (!File.Exists(ContextDataProvider.fileToImport))
            {
                MessageBox.Show("File to Import does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DirectoryInfo dinfo = new DirectoryInfo(dPath);
            FileInfo[] Files = dinfo.GetFiles(dFile, SearchOption.TopDirectoryOnly);
            if (Files.Length == 0)
            {
                MessageBox.Show("No Match File(" + dFile + ") is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Do you Want to Continue the Merge process?", "Merge from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            DataSet ds = new DataSet();
            DirectoryInfo dir = new DirectoryInfo(dPath);
            foreach (FileInfo fi in dir.GetFiles(dFile, SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(fi);
            }
            foreach (FileInfo fi in dir.GetFiles(fileNameWithoutExt + ".xml", SearchOption.TopDirectoryOnly))
            {
                ds.ReadXml(fi.FullName);
                fi.Delete();
            }
            String xStr = "User Action(s) Performed:";
            // A finance export has 7 tables, and Tables[3] is read below as examiner rows.
            if (ds.Tables.Count < 4 || ds.Tables.Count > 7)
            {
                MessageBox.Show("The Backup Folder Selected is Invalid. Invalid fnance exported data", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Templates may be empty, but without history rows the import stops, matching the rule
            // ExportFinanceData applies before writing.
            if (ds.Tables[1].Rows.Count == 0)
            {
                MessageBox.Show("No Examiner Payment History exist", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only the first table's name is checked, by substring, so FinanceTemplate passes;
            // either answer to the box ends the import.
            if (!ds.Tables[0].TableName.Contains("FinanceTemp"))
            {
                MessageBox.Show("The selected file is not a Finance Payment History collection File.?\n\nPlease select a valid file before you proceed.", "::Finance User Jobs Import File Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                return;
            }
            using (var db = new COMESEntities())
            {
                List<Models.finTempExaminerMerger> finTeamHistory = new List<Models.finTempExaminerMerger>();
                db.Configuration.AutoDetectChangesEnabled = false; //Enables Disables Observed Dictionary
                db.Configuration.ValidateOnSaveEnabled = false; //Enables Disables Validations At Runtime
                db.Configuration.ProxyCreationEnabled = false; //Make it a non Proxy, Preventing serialization errors
                //Examiner MERGE
                if (ds.Tables[3].Rows.Count > 0)
                {
                    List<tempExaminer> tempMaster = new List<tempExaminer>();
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        // Same 32-column layout as the merge file: column 0 holds the examiner
                        // code, column 1 the ID, and column 8 is skipped.
                        tempExaminer xMaster = new tempExaminer
                        {
                            ExaminerCode = row[0].ToString(),
                            ExaminerID = Convert.ToInt32(row[1]),
                            Uniquecode = row[2].ToString(),
                            Surname = row[3].ToString(),
                            FirstName = row[4].ToString(),
                            OtherName = row[5].ToString(),
                            TitleId = Convert.ToInt32(row[6]),
                            RankCode = Convert.ToInt32(row[7]),
                            DOB = DateTime.Now,
                            ContactState = Convert.ToInt32(row[9]),
                            ContactAddress = row[10].ToString(),
                            Telephone = row[11].ToString(),
                            QualCode = Convert.ToInt32(row[12]),
                            JoinExamType = Convert.ToInt32(row[13]),
                            JoinYear = Convert.ToInt32(row[14]),
                            NoOfMarking = Convert.ToInt32(row[15]),
                            MVCode = Convert.ToInt32(row[16]),
                            PaperCode = row[17].ToString(),
                            FirstPromoExamType = Convert.ToInt32(row[18]),
                            FirstPromoYear = Convert.ToInt32(row[19]),
                            AllocateSW = Convert.ToBoolean(row[20]),
                            MarkedPrevious = Convert.ToBoolean(row[21]),
                            EmailAddress = row[22].ToString(),
                            ContactTown = row[23].ToString(),
                            StatusId = Convert.ToInt32(row[24]),
                            iTeam = row[25].ToString(),
                            Group = Convert.ToInt32(row[26]),
                            CourseID = Convert.ToInt32(row[27]),
                            isReallocated = Convert.ToBoolean(row[28]),
                            NoOfScripts = Convert.ToInt32(row[29]),
                            ReallocatedToExaminerId = Convert.ToInt32(row[30]),
                            HasExtraAllocation = Convert.ToBoolean(row[31])
                        };
                        tempMaster.Add(xMaster);
                    }
                    ClsExaminerMaster examiner = new ClsExaminerMaster();
                    foreach (var x in tempMaster)
                    {
                        var merged = examiner.AddUpdateFinanceExaminer(x);
                        // Recorded pairs let the payment rows below follow an examiner whose ID
                        // changed in the merge.
                        if (merged.ExaminerID != x.ExaminerID)
                            finTeamHistory.Add(new Models.finTempExaminerMerger
                            {
                                ExaminerID = x.ExaminerID,
                                ExaminerCode = x.ExaminerCode,
                                NewExaminerID = merged.ExaminerID
                            });
                    }
                }
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //Payment Templates
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        //Check if the examiner was merged. If so, use the new ExaminerID
                        long examinerId = Convert.ToInt32(row[1]);
                        // The lookup uses the ID from the file: if examiner 310 was merged into
                        // 902, a template row for 310 is stored with ExaminerID 902, and a row for
                        // an unmerged examiner keeps its own ID.
                        Models.finTempExaminerMerger finTemp = finTeamHistory.Where(c => c.ExaminerID == examinerId).FirstOrDefault();
                        // Columns 0 to 14 are read by position, including the file's ID, which the
                        // new rows keep when added below.
                        finPaymentTemplate tem = new finPaymentTemplate
                        {
                            ID = Convert.ToInt32(row[0]),
                            ExaminerID = (finTemp != null ? finTemp.NewExaminerID : Convert.ToInt32(row[1])),
                            PaperCode = row[2].ToString(),
                            NoOfScripts = Convert.ToInt32(row[3]),
                            MarkingAmount = Convert.ToDecimal(row[4]),
                            CalculatedTax = Convert.ToDecimal(row[5]),
                            Vetted = Convert.ToBoolean(row[6]),
                            Reported = Convert.ToBoolean(row[7]),
                            MVCode = Convert.ToInt32(row[8]),
                            BankID = Convert.ToInt32(row[9]),
                            BankBranchID = Convert.ToInt32(row[10]),
                            AccountNo = row[11].ToString(),
                            AccountName = row[12].ToString(),
                            MarkingStatusID = Convert.ToInt32(row[13]),
                            LumpSum = Convert.ToInt32(row[14])
                        };
                        finPaymentTemplateIProvisional.Add(tem);
                    }
                }
                if (ds.Tables[1].Rows.Count > 0)
                {
                    //Payment Template Histories
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        //Check if the examiner was merged. If so, use the new ExaminerID
                        long examinerId = Convert.ToInt32(row[2]);
                        Models.finTempExaminerMerger finTemp = finTeamHistory.Where(c => c.ExaminerID == examinerId).FirstOrDefault();
                        finPaymentTemplateHistory tem = new finPaymentTemplateHistory
                        {
                            ID = Convert.ToInt32(row[0]),
                            ExaminerCode = row[1].ToString(),
                            ExaminerID = (finTemp != null ? finTemp.NewExaminerID : Convert.ToInt32(row[2])),
                            NoOfScripts = Convert.ToInt32(row[3]),
                            DateCaptured = Convert.ToDateTime(row[4]),
                            MVCode = Convert.ToInt32(row[5]),
                            isReallocated = Convert.ToBoolean(row[6]),
                            AccountNo = row[7].ToString()
                        };
                        finPaymentTemplateHistoryList.Add(tem);
                    }
                }
                //Get Available Records
                List<finPaymentTemplate> existingTemplates = db.finPaymentTemplates.Where(c => c.MVCode == ContextDataProvider.MVCODE).ToList();
                List<finPaymentTemplateHistory> existingHistory = db.finPaymentTemplateHistories.Where(c => c.MVCode == ContextDataProvider.MVCODE).ToList();
                //Add Temp Payment Templates
                List<finPaymentTemplate> finPaymentNew = new List<finPaymentTemplate>();
                foreach (var examiner in finPaymentTemplateIProvisional)
                {
                    // An existing template is found by AccountNo alone, across every venue in the
                    // table, and only the first match is updated; two imported rows with the same
                    // account number both update that one row.
                    var existing = db.finPaymentTemplates.Where(c => c.AccountNo == examiner.AccountNo).FirstOrDefault();
                    if (existing != null)
                    {
                        updateImportedPayTemplate(examiner, existing);
                        // Change detection is off, so the update is detected here for the save.
                        db.ChangeTracker.DetectChanges();
                    }
                    else finPaymentNew.Add(examiner);
                    // The new rows are saved together after the loop.
                    db.SaveChanges();
                }
                // New templates are added in one AddRange and one save, keeping the IDs read from
                // the file.
                if (finPaymentNew.Count > 0)
                {
                    db.finPaymentTemplates.AddRange(finPaymentNew);
                    db.SaveChanges();
                }
                //Add Temp Payment History
                List<finPaymentTemplateHistory> finPaymentHistoryNew = new List<finPaymentTemplateHistory>();
                foreach (var examiner in finPaymentTemplateHistoryList)
                {
                    // History rows match on the pair of ExaminerCode and AccountNo, again across
                    // all venues, with the first match updated.
                    var existing = db.finPaymentTemplateHistories.Where(c => c.ExaminerCode == examiner.ExaminerCode && c.AccountNo == examiner.AccountNo).FirstOrDefault();
                    if (existing != null)
                    {
                        updateImportedPayHistory(examiner, existing);
                        db.ChangeTracker.DetectChanges();
                    }
                    else finPaymentHistoryNew.Add(examiner);
                    db.SaveChanges();
                }
                if (finPaymentHistoryNew.Count > 0)
                {
                    db.finPaymentTemplateHistories.AddRange(finPaymentHistoryNew);
                    db.SaveChanges();
                }
                xStr = "The Payment Templates and Histories have been successfully imported";
                db.Configuration.AutoDetectChangesEnabled = true; //Enables Disables Observed Dictionary
                db.Configuration.ValidateOnSaveEnabled = true; //Enables Disables Validations At Runtime
                db.Configuration.ProxyCreationEnabled = true; //Make it a non Proxy, Preventing serialization errors
            }
            MessageBox.Show(xStr + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #region [Upload Data To WebDB]
        /// <summary>
        /// Uploads the file named in ContextDataProvider.fileNameToUpload from DataFolder through
        /// DataServiceClient.UploadFile, under the same name remotely. Nothing happens unless
        /// isOnlineConnectionStatrted is set, and the upload also requires isHeadofvenue. The
        /// service reply goes to ContextDataProvider.displayMessage and a failure of the call to
        /// errorMessage; no box is shown, so the caller displays the result.
        /// </summary>
        public static void UploadToOnlineServer()
        {
            string fileNameWithoutExt = "";
            string backupfile = "";
            string appPath = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStatrted)
            {
                //Initialize File Names
                fileNameWithoutExt = ContextDataProvider.fileNameToUpload;
                backupfile = Path.Combine(appPath, fileNameWithoutExt);
                string tdate = string.Format("{0}{1}{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // userToUpload must hold at least one entry whenever an online connection is
                // started, since index 0 is read here before the file check.
                string pRefID = string.Format("{0}{1}{2}", ContextDataProvider.MVCODE, DateTime.Now.Year, ContextDataProvider.userToUpload[0].StaffId);
                // Both conditions share one else: a user who is not head of venue gets the
                // file-not-found message even when the file exists.
                if (File.Exists(backupfile) && ContextDataProvider.isHeadofvenue == true)
                {
                    //Initialize Service==================================================================================>>
                    DataServiceClient context = new DataServiceClient();
                    FileUploadMessage fileUpload = new FileUploadMessage();
                    AlmeZa.localhost.examinersvc.FileMetaData fileInfo = new AlmeZa.localhost.examinersvc.FileMetaData();
                    FileUploadReturnMessage fileUpdateRetMsg = new FileUploadReturnMessage();
                    // The stream is opened for reading only and stays open through UploadFile; the
                    // using closes it after the service call returns or fails.
                    using (var stream = new FileStream(backupfile, FileMode.Open, FileAccess.Read))
                    {
                        fileInfo.remoteFilename = ContextDataProvider.fileNameToUpload;
                        fileInfo.localFilename = fileNameWithoutExt;
                        fileInfo.MVCode = ContextDataProvider.MVCODE;
                        // uploadUserID wins when it is positive; zero or less falls back to the
                        // StaffId of the first user in userToUpload, so 0 with a first user of
                        // StaffId 7 sends 7.
                        fileInfo.UserId = Convert.ToInt32(ContextDataProvider.uploadUserID <= 0 ? ContextDataProvider.userToUpload[0].StaffId : ContextDataProvider.uploadUserID);
                        fileUpload.Metadata = fileInfo;
                        fileUpload.FileByteStream = stream;
                        try
                        {
                            // The service receives the metadata and the open file stream as
                            // separate arguments.
                            fileUpdateRetMsg.ResponseMessage = context.UploadFile(fileInfo, stream);
                        }
                        catch (Exception ex)
                        {
                            // The failure goes to errorMessage, which the caller shows as an error.
                            ContextDataProvider.errorMessage = ex.Message;
                        }
                        ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        // The client is closed inside the using, before the file stream is
                        // released.
                        context.Close();
                    }
                }
                else
                {
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
            }
        }
        /// <summary>
        /// Uploads an export through DataServiceClient.UploadFile under a remote name built from
        /// the first upload user and the venue. Does nothing unless an online connection has been
        /// started. The service reply, or the exception message on failure, goes to
        /// ContextDataProvider.displayMessage; no box is shown here.
        /// </summary>
        public static void UploadToOnlineServer(string fileToUpload)
        {
            string backupfile = "";
            string appPath = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStatrted)
            {
                //Initialize File Names
                fileToUpload = string.IsNullOrEmpty(fileToUpload) ? "ExaminersData.emn" : Path.GetFileName(fileToUpload);
                backupfile = string.IsNullOrEmpty(fileToUpload) ? Path.Combine(appPath, fileToUpload) : ContextDataProvider.fileToUpload;
                string tdate = string.Format("{0}{1}{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Remote name: the part of the first upload user's email before @ in upper case,
                // an underscore, then MVCODE, the year and StaffId run together, plus .emn; a part
                // ab, MVCODE 12 and StaffId 7 give AB_12, the year and 7. EmailAddress must not be
                // null; without an @ the whole address is used.
                string pRefID = string.Format("{0}_{1}{2}{3}", ContextDataProvider.userToUpload[0].EmailAddress.Split('@')[0].ToUpper(), ContextDataProvider.MVCODE, DateTime.Now.Year, ContextDataProvider.userToUpload[0].StaffId);
                if (File.Exists(backupfile))
                {
                    //Initialize Service==================================================================================>>
                    DataServiceClient context = new DataServiceClient();
                    FileUploadMessage fileUpload = new FileUploadMessage();
                    AlmeZa.localhost.examinersvc.FileMetaData fileInfo = new AlmeZa.localhost.examinersvc.FileMetaData();
                    FileUploadReturnMessage fileUpdateRetMsg = new FileUploadReturnMessage();
                    using (var stream = new FileStream(backupfile, FileMode.Open, FileAccess.Read))
                    {
                        fileInfo.remoteFilename = pRefID + ".emn";
                        fileInfo.localFilename = fileToUpload;
                        fileInfo.MVCode = ContextDataProvider.MVCODE;
                        // Same user choice as the parameterless overload: a positive uploadUserID,
                        // else the first upload user's StaffId.
                        fileInfo.UserId = Convert.ToInt32(ContextDataProvider.uploadUserID <= 0 ? ContextDataProvider.userToUpload[0].StaffId : ContextDataProvider.uploadUserID);
                        fileUpload.Metadata = fileInfo;
                        fileUpload.FileByteStream = stream;
                        try
                        {
                            fileUpdateRetMsg.ResponseMessage = context.UploadFile(fileInfo, stream);
                        }
                        catch (Exception ex)
                        {
                            // On failure the exception text becomes the response, so
                            // displayMessage shows it in place of a service reply.
                            fileUpdateRetMsg.ResponseMessage = ex.Message;
                            ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        }
                        ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        context.Close();
                    }
                }
                else
                {
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
            }
        }
        /// <summary>
        /// Sends a biometric export through UploadBiometricFile, using the path it is given as it
        /// stands. Nothing happens unless an online connection has been started; otherwise the
        /// result, whether a service reply, an exception message or a not-found message, is shown
        /// in a box and left in displayMessage.
        /// </summary>
        public static void UploadBiometricToOnlineServer(string fileToUpload)
        {
            string backupfile = "";
            string appPath = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStatrted)
            {
                //Initialize File Names
                fileToUpload = string.IsNullOrEmpty(fileToUpload) ? "ExaminerBiometricData.emn" : fileToUpload;
                backupfile = fileToUpload;
                string tdate = string.Format("{0}{1}{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Remote name: Biometric, then MVCODE, the year and login_staffid run together;
                // MVCODE 12 and staff 7 give Biometric12, the year and 7, plus .emn.
                string pRefID = string.Format("Biometric{0}{1}{2}", ContextDataProvider.MVCODE, DateTime.Now.Year, ContextDataProvider.login_staffid);
                if (File.Exists(backupfile))
                {
                    //Initialize Service==================================================================================>>
                    DataServiceClient context = new DataServiceClient();
                    FileUploadMessage fileUpload = new FileUploadMessage();
                    AlmeZa.localhost.examinersvc.FileMetaData fileInfo = new AlmeZa.localhost.examinersvc.FileMetaData();
                    FileUploadReturnMessage fileUpdateRetMsg = new FileUploadReturnMessage();
                    using (var stream = new FileStream(backupfile, FileMode.Open, FileAccess.Read))
                    {
                        fileInfo.remoteFilename = pRefID + ".emn";
                        fileInfo.localFilename = System.IO.Path.GetFileName(fileToUpload);
                        fileInfo.MVCode = ContextDataProvider.MVCODE;
                        // The logged-in staff ID is sent, not uploadUserID or a userToUpload
                        // entry.
                        fileInfo.UserId = ContextDataProvider.login_staffid;
                        fileUpload.Metadata = fileInfo;
                        fileUpload.FileByteStream = stream;
                        try
                        {
                            fileUpdateRetMsg.ResponseMessage = context.UploadBiometricFile(fileInfo, stream);
                        }
                        catch (Exception ex)
                        {
                            fileUpdateRetMsg.ResponseMessage = ex.Message;
                            ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        }
                        ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        context.Close();
                    }
                }
                else
                {
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
                // The OK/Cancel result is not read; the box only reports.
                MessageBox.Show(ContextDataProvider.displayMessage, "Result Msg:Biometric Upload", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same flow as UploadBiometricToOnlineServer for finance exports, through
        /// UploadFinanceFile, with Finance as the remote name prefix and ExaminerFinanceData.emn as
        /// the fallback name. ExportFinanceData calls it only when asked to upload.
        /// </summary>
        public static void UploadFinanceToOnlineServer(string fileToUpload)
        {
            string backupfile = "";
            string appPath = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStatrted)
            {
                //Initialize File Names
                fileToUpload = string.IsNullOrEmpty(fileToUpload) ? "ExaminerFinanceData.emn" : fileToUpload;
                backupfile = fileToUpload;
                string tdate = string.Format("{0}{1}{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // MVCODE 12 and staff 7 give Finance12, the year and 7, plus .emn.
                string pRefID = string.Format("Finance{0}{1}{2}", ContextDataProvider.MVCODE, DateTime.Now.Year, ContextDataProvider.login_staffid);
                if (File.Exists(backupfile))
                {
                    //Initialize Service==================================================================================>>
                    DataServiceClient context = new DataServiceClient();
                    FileUploadMessage fileUpload = new FileUploadMessage();
                    AlmeZa.localhost.examinersvc.FileMetaData fileInfo = new AlmeZa.localhost.examinersvc.FileMetaData();
                    FileUploadReturnMessage fileUpdateRetMsg = new FileUploadReturnMessage();
                    using (var stream = new FileStream(backupfile, FileMode.Open, FileAccess.Read))
                    {
                        fileInfo.remoteFilename = pRefID + ".emn";
                        fileInfo.localFilename = System.IO.Path.GetFileName(fileToUpload);
                        fileInfo.MVCode = ContextDataProvider.MVCODE;
                        fileInfo.UserId = ContextDataProvider.login_staffid;
                        fileUpload.Metadata = fileInfo;
                        fileUpload.FileByteStream = stream;
                        try
                        {
                            fileUpdateRetMsg.ResponseMessage = context.UploadFinanceFile(fileInfo, stream);
                        }
                        catch (Exception ex)
                        {
                            fileUpdateRetMsg.ResponseMessage = ex.Message;
                            ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        }
                        ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        context.Close();
                    }
                }
                else
                {
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
                MessageBox.Show(ContextDataProvider.displayMessage, "Result Msg:Finance Upload", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same flow for quality control exports, through UploadQCSFile, with ExaminersDataQC.emn
        /// as the fallback name. The remote name has no prefix: MVCODE, the year and login_staffid
        /// run together, with .emn.
        /// </summary>
        public static void UploadQCToOnlineServer(string fileToUpload)
        {
            string backupfile = "";
            string appPath = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStatrted)
            {
                //Initialize File Names
                fileToUpload = string.IsNullOrEmpty(fileToUpload) ? "ExaminersDataQC.emn" : fileToUpload;
                backupfile = fileToUpload;
                string tdate = string.Format("{0}{1}{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                string pRefID = string.Format("{0}{1}{2}", ContextDataProvider.MVCODE, DateTime.Now.Year, ContextDataProvider.login_staffid);
                if (File.Exists(backupfile))
                {
                    //Initialize Service==================================================================================>>
                    DataServiceClient context = new DataServiceClient();
                    FileUploadMessage fileUpload = new FileUploadMessage();
                    AlmeZa.localhost.examinersvc.FileMetaData fileInfo = new AlmeZa.localhost.examinersvc.FileMetaData();
                    FileUploadReturnMessage fileUpdateRetMsg = new FileUploadReturnMessage();
                    using (var stream = new FileStream(backupfile, FileMode.Open, FileAccess.Read))
                    {
                        fileInfo.remoteFilename = pRefID + ".emn";
                        fileInfo.localFilename = System.IO.Path.GetFileName(fileToUpload);
                        fileInfo.MVCode = ContextDataProvider.MVCODE;
                        fileInfo.UserId = ContextDataProvider.login_staffid;
                        fileUpload.Metadata = fileInfo;
                        fileUpload.FileByteStream = stream;
                        try
                        {
                            fileUpdateRetMsg.ResponseMessage = context.UploadQCSFile(fileInfo, stream);
                        }
                        catch (Exception ex)
                        {
                            fileUpdateRetMsg.ResponseMessage = ex.Message;
                            ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        }
                        ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        context.Close();
                    }
                }
                else
                {
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
                MessageBox.Show(ContextDataProvider.displayMessage, "Result Msg:QCSample Upload", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Uploads a malpractice export through UploadMalpFile with a .ped remote name, under the
        /// same rules as the biometric upload: only with an online connection started, with the
        /// result shown in a box and kept in displayMessage. setData is read for the remote name on
        /// every such run, so it must not be null then.
        /// </summary>
        public static void UploadMalpDataToOnlineServer(string fileToUpload, Setup setData)
        {
            string backupfile = "";
            string appPath = Path.Combine(COMESClasses.GetApplicationFolder(), "DataFolder");
            if (ContextDataProvider.isOnlineConnectionStatrted)
            {
                //Initialize File Names
                fileToUpload = string.IsNullOrEmpty(fileToUpload) ? setData.MalpSourceId + "_" + setData.MvCode + "_COMESMalpData.ped" : fileToUpload;
                backupfile = fileToUpload;
                string tdate = string.Format("{0}{1}{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                // Remote name: MalpSourceId, an underscore, ContextDataProvider.MVCODE rather than
                // setData.MvCode, an underscore, then the year and login_staffid together; source
                // 4, venue 12 and staff 7 give 4_12_, the year and 7, plus .ped.
                string pRefID = string.Format("{0}_{1}_{2}{3}", setData.MalpSourceId, ContextDataProvider.MVCODE, DateTime.Now.Year, ContextDataProvider.login_staffid);
                if (File.Exists(backupfile))
                {
                    //Initialize Service==================================================================================>>
                    DataServiceClient context = new DataServiceClient();
                    FileUploadMessage fileUpload = new FileUploadMessage();
                    AlmeZa.localhost.examinersvc.FileMetaData fileInfo = new AlmeZa.localhost.examinersvc.FileMetaData();
                    FileUploadReturnMessage fileUpdateRetMsg = new FileUploadReturnMessage();
                    using (var stream = new FileStream(backupfile, FileMode.Open, FileAccess.Read))
                    {
                        fileInfo.remoteFilename = pRefID + ".ped";
                        fileInfo.localFilename = System.IO.Path.GetFileName(fileToUpload);
                        fileInfo.MVCode = ContextDataProvider.MVCODE;
                        fileInfo.UserId = ContextDataProvider.login_staffid;
                        fileUpload.Metadata = fileInfo;
                        fileUpload.FileByteStream = stream;
                        try
                        {
                            fileUpdateRetMsg.ResponseMessage = context.UploadMalpFile(fileInfo, stream);
                        }
                        catch (Exception ex)
                        {
                            fileUpdateRetMsg.ResponseMessage = ex.Message;
                            ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        }
                        ContextDataProvider.displayMessage = fileUpdateRetMsg.ResponseMessage;
                        context.Close();
                    }
                }
                else
                {
                    ContextDataProvider.displayMessage = "The file to upload was not found in your computer.\nEnsure that you have data in the current marking venue";
                }
                MessageBox.Show(ContextDataProvider.displayMessage, "Result Msg:Malpractice Data Upload", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Restores the ExaminersData_<USER>.emn that ExportData wrote to DataFolder by clearing the
        /// tables the file holds and inserting every table from the file.
        /// </summary>
        public static void RestoreExportedData()
        {
            string dPath = Path.Combine(COMESClasses.GetApplicationFolder(),"DataFolder");
            // Without a DataFolder there is no file to look for, so the restore stops before any
            // prompt.
            if (!System.IO.Directory.Exists(dPath))
            {
                System.Windows.Forms.MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            DirectoryInfo dinfo = new DirectoryInfo(dPath);
            // The same name ExportData writes for the logged-in user.
            string fileNameWithoutExt = "ExaminersData_" + ContextDataProvider.staff_username.Replace(" ", "").ToUpper();
            FileInfo[] Files = dinfo.GetFiles(fileNameWithoutExt + ".emn", SearchOption.TopDirectoryOnly);
            if (Files.Length == 0)
            {
                MessageBox.Show("No Match File(" + fileNameWithoutExt + ".emn) is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Do you Still Want to Continue the Restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            DataSet ds = new DataSet();
            DirectoryInfo dir = new DirectoryInfo(dPath);
            foreach (FileInfo fi in dir.GetFiles(fileNameWithoutExt + ".emn", SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(fi);
            }
            foreach (FileInfo fi in dir.GetFiles(fileNameWithoutExt + ".xml", SearchOption.TopDirectoryOnly))
            {
                ds.ReadXml(fi.FullName);
                fi.Delete();
            }
            String xStr = "User Action(s) Performed:";
            // The checks match ImportFinalListData: at least three tables, and rows in the first.
            if (ds.Tables.Count < 3)
            {
                MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The file is checked to be a final list before any data is reset.
            if (!ds.Tables[0].TableName.Contains("vwFinalListForE"))
            {
                MessageBox.Show("The selected file is not a Final List File.?\n\nPlease select a final list file before you proceed.", "::Final List Import File Validation::", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                return;
            }
            // Declining this reset cancels the restore; InitializeForRestore runs before any table
            // is emptied or filled.
            if (MessageBox.Show("This process will delete all existing Examiner Final List Data and restore the backed up data.\nDo you want to continue the operation?", "Delete Previous Data...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                ContextDataProvider.InitializeForRestore();

            }
            else
            {
                MessageBox.Show("You have to initiaze the Data in order to resolve any data inconsistency.\nThe restore process could not continue.", "Restore Cancelled...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Only the tables the file holds are emptied before the insert; the reference tables
            // it does not carry stay as they are.
            SQLiteAccessor.TruncateTables(ds.Tables.Cast<DataTable>().Select(t => t.TableName).ToList());
            // Inserts every table of the DataSet after the truncation; a failure here is not
            // caught in this method and propagates to the caller after the tables were emptied.
            SQLiteAccessor.InsertDatasetToDatabase(ds);
            MessageBox.Show("Restore is Successfully Completed", "::Database Restore...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Two boxes follow; the second shows only the xStr heading.
            MessageBox.Show(xStr + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region [ Backup And Restore ]
        /// <summary>
        /// Restores the MarkingVenueDatabase&lt;MARKINGYEAR&gt;.bak written by
        /// BackupEntireDatabase. It refuses a CD location, needs the DataFolder and the file, two
        /// confirmations and at least 16 tables, then empties the database through
        /// SQLiteAccessor.TruncateTables and inserts the whole DataSet. Only the truncate and
        /// insert are inside the try; decompression and reading errors propagate to the caller.
        /// </summary>
        public static void RestoreWholeDatabase()
        {
            //Get Application Path
            String appPath = COMESClasses.GetApplicationFolder();
            if (COMESClasses.isCDDrive(appPath))
            {
                MessageBox.Show("You Cannot Use CDRom Drive For Backup...", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            appPath = Path.Combine(appPath, "DataFolder");
            if (!System.IO.Directory.Exists(appPath))
            {
                MessageBox.Show("Restore Process Was Cancelled because the Restore location was not found", "Restore",
                     MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            String fileNameWithoutExt = "MarkingVenueDatabase" + ContextDataProvider.MARKINGYEAR;
            DirectoryInfo dinfo = new DirectoryInfo(appPath);
            FileInfo[] Files = dinfo.GetFiles(fileNameWithoutExt + ".bak", SearchOption.TopDirectoryOnly);
            if (Files.Length == 0)
            {
                MessageBox.Show("No Match File(" + fileNameWithoutExt + ".bak) is Found For Restore", "Database Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult answer = MessageBox.Show("\r\nThis process will restore the database to the state at which the backup was performed\r\nDo you Still Want to Continue the Restore process?", "Database Restore...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (answer == DialogResult.No) return;
            DataSet ds = new DataSet();
            DirectoryInfo dir = new DirectoryInfo(appPath);
            foreach (FileInfo fi in dir.GetFiles(fileNameWithoutExt + ".bak", SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(fi);
            }
            foreach (FileInfo fi in dir.GetFiles(fileNameWithoutExt + ".xml", SearchOption.TopDirectoryOnly))
            {
                ds.ReadXml(fi.FullName);
                fi.Delete();
            }
            // A DataSet with fewer than 16 tables is refused here, whatever ReadTablesToDataset
            // returned when the backup was made.
            if (ds.Tables.Count < 16)
            {
                MessageBox.Show("The Restore Folder Selected is Invalid...", "Database Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult dialog = MessageBox.Show("The Restore operation will delete all records in the current store?\r\nDo you want to Restore?", "Initialize Database...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dialog != DialogResult.Yes)
            {
                MessageBox.Show("The restore process was aborted by the user", "::Database Restore...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                SQLiteAccessor sqlDb = new SQLiteAccessor();
                // Truncation and insert are separate steps. An insert failure after truncation is
                // shown to the user and leaves the emptied tables empty.
                sqlDb.TruncateTables();
                SQLiteAccessor.InsertDatasetToDatabase(ds);
                MessageBox.Show("Restore is Successfully Completed", "::Database Restore...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads reference lists, examiners and teams from ExaminerMasterData.emn, written by
        /// BackUpFromExaminerSubsystem, into the local database with bulk copies. Returns true only
        /// when every step finishes; each early stop returns false. The user must agree to
        /// ContextDataProvider.InitializeForNewMarking before anything is copied. Each table is
        /// read by position with casts, so the file must carry the typed schema the export writes.
        /// </summary>
        public static bool RestoreDataFromExaminerSubsystem()
        {
            bool restored = false;
            String dPath = Path.Combine(COMESClasses.GetApplicationFolder(),"DataFolder");
            if (!Directory.Exists(dPath))
            {
                MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return restored;
            }
            DirectoryInfo dinfo = new DirectoryInfo(dPath);
            FileInfo[] Files = dinfo.GetFiles("ExaminerMasterData.emn", SearchOption.TopDirectoryOnly);
            if (Files.Length == 0)
            {
                MessageBox.Show("No Match File(*.emn) is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return restored;
            }
            if (MessageBox.Show("Do you still want to continue the restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return restored;
            DataSet ds = new DataSet();
            DirectoryInfo dir = new DirectoryInfo(dPath);
            foreach (FileInfo fi in dir.GetFiles("ExaminerMasterData.emn", SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(fi);
            }
            foreach (FileInfo fi in dir.GetFiles("ExaminerMasterData.xml", SearchOption.TopDirectoryOnly))
            {
                ds.ReadXml(fi.FullName);
                fi.Delete();
            }
            String xStr = "User Action(s) Performed:";
            // Fewer than three tables is rejected here, and the first table must have rows.
            if (ds.Tables.Count < 3)
            {
                MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return restored;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return restored;
            }
            if (MessageBox.Show("Do you want to initialize all previous data?", "Delete Previous Data...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // InitializeForNewMarking runs before any copy; if a copy later throws, the
                // exception leaves this method after the reset has already happened.
                ContextDataProvider.InitializeForNewMarking();
            }
            else
            {
                MessageBox.Show("You have to initiaze the Data for data consistency.\nThe restore process could not continue.", "Restore Cancelled...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return restored;
            }
            // All bulk copies share one DataContext over the connection from
            // SQLiteAccessor.OpenConnection, disposed at the end of the using.
            using (DataContext dataContext = new DataContext(SQLiteAccessor.OpenConnection()))
            {
                //Import Title Code
                if (ds.Tables[0].Rows.Count > 0)
                {
                    List<Title> titles = new List<Title>();
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // Column 0 is not read; the ID comes from column 1 and must be an Int32 in
                        // the schema, since (int) on a boxed value of another type throws
                        // InvalidCastException.
                        Title tit = new Title { TitleID = (int)row[1], ExaminerTitle = row[2].ToString() };
                        titles.Add(tit);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<Title>(titles, "Title", dataContext);
                    titles = new List<Title>();
                    xStr += "\r\n1. Title listing restored";
                }
                //Import Rank Code
                if (ds.Tables[1].Rows.Count > 0)
                {
                    List<Rank> ranks = new List<Rank>();
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        // Only code and name come from the file; Level and MaxPaper are set to 0.
                        Rank aitem = new Rank { RankCode = (int)row[1], RankName = row[2].ToString(), Level = 0, MaxPaper = 0 };
                        ranks.Add(aitem);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<Rank>(ranks, "Rank", dataContext);
                    ranks = new List<Rank>();
                    xStr += "\r\n2. Ranks listing restored";
                }
                //Import State Code (Restores States of Origin listing)
                if (ds.Tables[2].Rows.Count > 0)
                {
                    List<State> states = new List<State>();
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        // GeoPolZone and SOLSATECZoneCode are set to 0 rather than read.
                        State st = new State { Statecode = (int)row[1], StateName = row[2].ToString(), GeoPolZone = 0, SOLSATECZoneCode = 0 };
                        states.Add(st);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<State>(states, "State", dataContext);
                    states = new List<State>();
                    xStr += "\r\n3. States of origin listing restored";
                }
                //Import Qualifications Code
                if (ds.Tables[3].Rows.Count > 0)
                {
                    List<Qualification> quals = new List<Qualification>();
                    foreach (DataRow row in ds.Tables[3].Rows)
                    {
                        Qualification q = new Qualification { QualCode = (int)row[1], QualName = row[2].ToString() };
                        quals.Add(q);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<Qualification>(quals, "Qualification", dataContext);
                    quals = new List<Qualification>();
                    xStr += "\r\n4. Qualifications listing restored";
                }
                //Import ExamType Code
                if (ds.Tables[4].Rows.Count > 0)
                {
                    List<ExamType> examtypes = new List<ExamType>();
                    foreach (DataRow row in ds.Tables[4].Rows)
                    {
                        ExamType aitem = new ExamType { ExamTypeId = (int)row[1], ExamTypeName = row[2].ToString() };
                        examtypes.Add(aitem);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<ExamType>(examtypes, "ExamType", dataContext);
                    examtypes = new List<ExamType>();
                    xStr += "\r\n5. Exam Types listing restored";
                }
                //Import Paper Code
                if (ds.Tables[5].Rows.Count > 0)
                {
                    List<Paper> papers = new List<Paper>();
                    foreach (DataRow row in ds.Tables[5].Rows)
                    {
                        // Columns 1 to 3 and 6 are read; MarkFee, TLNopaper and AENopaper start at
                        // 0 and IsPopular at true.
                        Paper aitem = new Paper
                        {
                            PaperCode = row[1].ToString(),
                            PaperName = row[2].ToString(),
                            LongCode = row[3].ToString(),
                            MarkFee = 0,
                            IsPopular = true,
                            SubjectCode = row[6].ToString(),
                            TLNopaper = 0,
                            AENopaper = 0
                        };
                        papers.Add(aitem);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<Paper>(papers, "Paper", dataContext);
                    papers = new List<Paper>();
                    xStr += "\r\n6. Papers listing restored";
                }
                //Import MarkingVenue Code
                if (ds.Tables[6].Rows.Count > 0)
                {
                    List<MarkingVenue> mvens = new List<MarkingVenue>();
                    foreach (DataRow row in ds.Tables[6].Rows)
                    {
                        // Column 3 is skipped and MTownCode set to 0; SN comes from column 4.
                        MarkingVenue mVenue = new MarkingVenue
                        {
                            MVCode = (int)row[1],
                            MVName = row[2].ToString(),
                            MTownCode = 0,
                            SN = (int)row[4]
                        };
                        mvens.Add(mVenue);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<MarkingVenue>(mvens, "MarkingVenue", dataContext);
                    mvens = new List<MarkingVenue>();
                    xStr += "\r\n7. Marking Venues listing restored";
                }
                //Import Status Code
                if (ds.Tables[7].Rows.Count > 0)
                {
                    List<Status> status = new List<Status>();
                    foreach (DataRow row in ds.Tables[7].Rows)
                    {
                        Status st = new Status { StatusId = (int)row[1], StatusName = row[2].ToString() };
                        status.Add(st);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<Status>(status, "Status", dataContext);
                    status = new List<Status>();
                    xStr += "\r\n8. Status listing restored";
                }
                //Import Current Exam Code
                if (ds.Tables[8].Rows.Count > 0)
                {
                    List<CurrentExam> curExam = new List<CurrentExam>();
                    foreach (DataRow row in ds.Tables[8].Rows)
                    {
                        // ExamId, ExamTypeId and Year come from columns 1 to 3, each cast to int.
                        CurrentExam cExItem = new CurrentExam
                        {
                            ExamId = (int)row[1],
                            ExamTypeId = (int)row[2],
                            Year = (int)row[3]
                        };
                        curExam.Add(cExItem);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<CurrentExam>(curExam, "CurrentExam", dataContext);
                    curExam = new List<CurrentExam>();
                    xStr += "\r\n9. Current Exam listing restored";
                }
                //Import Examiner Master Code
                if (ds.Tables[9].Rows.Count > 0)
                {
                    List<ExaminerMaster> exMasters = new List<ExaminerMaster>();
                    foreach (DataRow row in ds.Tables[9].Rows)
                    {
                        // Unlike the reference tables, examiner columns start at 0 with the ID;
                        // DOB is cast from column 7 and must be a DateTime, and AllocateSW and
                        // MarkedPrevious must be bools.
                        ExaminerMaster xMaster = new ExaminerMaster
                        {//ExaminerID,Uniquecode,Surname,FirstName,OtherName,TitleId,RankCode,DOB,StateCode,ContactAddress,Telephone,QualCode,JoinExamType,JoinYear,NoOfMarking,MVCode,PaperCode,FirstPromoExamType,FirstPromoYear,AllocateSW,MarkedPrevious,EmailAddress,ContactTown,StatusId
                            ExaminerID = (int)row[0],
                            Uniquecode = row[1].ToString(),
                            Surname = row[2].ToString(),
                            FirstName = row[3].ToString(),
                            OtherName = row[4].ToString(),
                            TitleId = (int)row[5],
                            RankCode = (int)row[6],
                            DOB = (DateTime)row[7],
                            ContactState = (int)row[8],
                            ContactAddress = row[9].ToString(),
                            Telephone = row[10].ToString(),
                            QualCode = (int)row[11],
                            JoinExamType = (int)row[12],
                            JoinYear = (int)row[13],
                            NoOfMarking = (int)row[14],
                            MVCode = (int)row[15],
                            PaperCode = row[16].ToString(),
                            FirstPromoExamType = (int)row[17],
                            FirstPromoYear = (int)row[18],
                            AllocateSW = (bool)row[19],
                            MarkedPrevious = (bool)row[20],
                            EmailAddress = row[21].ToString(),
                            ContactTown = row[22].ToString(),
                            StatusId = (int)row[23]
                        };
                        exMasters.Add(xMaster);
                    }
                    ImportManager.DataTableHelper.BulkCopyToDatabase<ExaminerMaster>(exMasters, "ExaminerMaster", dataContext);
                    exMasters = new List<ExaminerMaster>();
                    xStr += "\r\n10. Examiner Master listing restored";
                }
                //Import Examiner Teams Code
                if (ds.Tables[10].Rows.Count > 0)
                {
                    List<Team> teams = new List<Team>();
                    foreach (DataRow row in ds.Tables[10].Rows)
                    {
                        // ExaminerId uses as int?, so a DBNull or non-int value becomes null
                        // instead of throwing; the other columns are cast and throw on a mismatch.
                        Team team = new Team
                        {
                            TeamId = (int)row[0],
                            MVCode = (int)row[1],
                            PaperCode = row[2].ToString(),
                            ExaminerId = row[3] as int?,
                            ExaminerCode = row[4].ToString(),
                            Team1 = row[5].ToString(),
                            RankCode = (int)row[6],
                            Group = (int)row[7]
                        };
                        teams.Add(team);
                    }
                    // Teams are copied into tempTeam, not Team; the RestoreProvisionalList
                    // overloads later copy tempTeams rows for a paper into Team.
                    ImportManager.DataTableHelper.BulkCopyToDatabase<Team>(teams, "tempTeam", dataContext);
                    teams = new List<Team>();
                    xStr += "\r\n11. Teams listing restored";
                }
            }
            // The box lists only the steps whose tables had rows, numbered as each one ran.
            MessageBox.Show(xStr + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
            restored = true;
            return restored;
        }
        /// <summary>
        /// Restores document upload data from every .emn file in a folder the user picks. Each file
        /// is decompressed and the resulting XML read into one DataSet, whose first three tables
        /// are taken as upload groups, document types and documents. The user must agree to
        /// ContextDataProvider.InitializeDocumentDB, and the rows are then added through
        /// COMESEntities with one save per table.
        /// </summary>
        public static void RestoreMVDocuments()
        {
            FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
            String dPath = "";
            if (folderBrowser.ShowDialog() == DialogResult.OK)
                dPath = folderBrowser.SelectedPath.ToString();
            else
            {
                MessageBox.Show("No folder selected");
                return;
            }
            // Unlike the exports, the CD drive warning does not end the restore; it continues with
            // the next check.
            if (COMESClasses.isCDDrive(dPath))
            {
                MessageBox.Show("You Cannot Use CDRom Drive For Backup\nBackUp to your system and copy to the CD ROM", "Export/Backup...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (!Directory.Exists(dPath))
            {
                MessageBox.Show("Previous Data does not exist\r\nRestore Process could not continue...", "Restore Stopped", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DirectoryInfo dinfo_ = new DirectoryInfo(dPath);
            // Files_ is kept because the read loop below derives the .xml names from it.
            FileInfo[] Files_ = dinfo_.GetFiles("*.emn", SearchOption.TopDirectoryOnly);
            if (Files_.Length == 0)
            {
                MessageBox.Show("No Match File(*.emn) is Found For Restore", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Do you Still Want to Continue the Restore process?", "Restore from backup...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;
            DataSet ds = new DataSet();
            DirectoryInfo dir = new DirectoryInfo(dPath);
            foreach (FileInfo fi in dir.GetFiles("*.emn", SearchOption.TopDirectoryOnly))
            {
                clsCompression.Decompress(fi);
            }
            // Only the .xml files decompressed from the .emn files are read into the DataSet and
            // then deleted; other .xml files in the folder stay.
            foreach (FileInfo fi in Files_.Select(e => new FileInfo(Path.ChangeExtension(e.FullName, ".xml"))))
            {
                ds.ReadXml(fi.FullName);
                fi.Delete();
            }
            String xStr = "User Action(s) Performed:";
            if (ds.Tables.Count < 3)
            {
                MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The documents table, Tables[2], must have rows; groups and types may be empty.
            if (ds.Tables[2].Rows.Count == 0)
            {
                MessageBox.Show("No Item is Found In the Backup", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (COMESEntities db = new COMESEntities())
            {
                // The context is created before this question, but nothing is written through it
                // until the reset has run.
                if (MessageBox.Show("Do you want to initialize Document Upload Details?", "Delete Previous Data...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    ContextDataProvider.InitializeDocumentDB();
                }
                else
                {
                    MessageBox.Show("You have to initiaze the Data for data consistency.\nThe restore process could not continue.", "Restore Cancelled...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                //Import Upload Group Code
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        //Restore DocGroup Table
                        UploadGroup docGroup = new UploadGroup { UploadGroupID = (int)row[0], UploadGroups = row[1].ToString() };
                        db.UploadGroups.Add(docGroup);
                    }
                    // Groups are saved before types, so the rows that types name by UploadGroupID
                    // are stored first.
                    db.SaveChanges();
                }
                //Import Upload Document Type Code
                if (ds.Tables[1].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[1].Rows)
                    {
                        //Restore DocType Table
                        UploadDocumentType docType = new UploadDocumentType
                        {
                            UploadDocTypeID = (int)row[0],
                            UploadDocumentTypes = row[1].ToString(),
                            UploadGroupID = (int)row[2]
                        };
                        db.UploadDocumentTypes.Add(docType);
                    }
                    db.SaveChanges();
                    xStr += "\r\n1. Teams listing restored";
                }
                //Import Upload images Code
                if (ds.Tables[2].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[2].Rows)
                    {
                        //Restore Images Table
                        AvailableDocument docImg = new AvailableDocument
                        {
                            FileName = row[1].ToString(),
                            FileType = row[2].ToString(),
                            FileContent = (byte[])row[3]
                        };
                        db.AvailableDocuments.Add(docImg);
                    }
                    db.SaveChanges();
                    xStr += "\r\n2. UploadedImages listing restored";
                }
            }
            MessageBox.Show(xStr + "\r\n", "-::Action Completed::-", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
        #region [SQLiteAccessor Methods]
        /// <summary>
        /// Rebuilds the provisional list for one paper at the current venue: deletes its Team and
        /// TempExaminerMaster rows through ContextDataProvider.RestoreProvisionalList, calls
        /// SQLiteAccessor.TransferMasterToTempMaster with the logged-in staff ID, then copies the
        /// matching tempTeams rows into Team through COMESEntities. Errors are shown in a box and
        /// not returned, so the caller cannot tell whether the list was rebuilt.
        /// </summary>
        public static void RestoreProvisionalList(string PaperCode)
        {
            // One parameter array serves both DELETE statements, each using @PaperCode and
            // @MvCode.
            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[]{ 
                new System.Data.SQLite.SQLiteParameter("@PaperCode", PaperCode),
            new System.Data.SQLite.SQLiteParameter("@MvCode", ContextDataProvider.MVCODE)                        
            };
            string commTeam = "DELETE FROM Team where PaperCode =@PaperCode and MVCode = @MvCode";
            string commEx = "DELETE FROM TempExaminerMaster Where PaperCode = @PaperCode and MVCode = @MvCode";
            try {
                using (var db = new COMESEntities())
                {
                    List<Team> lisTeams = new List<Team>();
                    // Team rows go first, then the examiners; the transfer runs only after both
                    // deletes, so it works on a cleared paper.
                    ContextDataProvider.RestoreProvisionalList(commTeam, parameters);
                    ContextDataProvider.RestoreProvisionalList(commEx, parameters);
                    SQLiteAccessor.TransferMasterToTempMaster(ContextDataProvider.MVCODE, PaperCode, ContextDataProvider.login_staffid);
                    List<tempTeam> tempTeams = (from c in db.tempTeams where c.PaperCode == PaperCode && c.MVCode == ContextDataProvider.MVCODE select c).ToList();
                    // Every tempTeams row for the paper and venue becomes a new Team with the same
                    // TeamId and examiner link; all are saved in one SaveChanges.
                    foreach (tempTeam t in tempTeams)
                        {
                        Team team = new Team
                        {
                            TeamId = t.TeamId, MVCode = (int)t.MVCode,
                            PaperCode = t.PaperCode, ExaminerId = t.ExaminerId,
                            ExaminerCode = t.ExaminerCode, Team1 = t.Team,
                            RankCode = t.RankCode, Group = t.Group,
                            NoOfScripts = t.NoOfScripts, isReallocated = t.isReallocated,
                            ReallocatedToExaminerId = t.ReallocatedToExaminerId,
                            HasExtraAllocation = t.HasExtraAllocation
                        };
                        db.Teams.Add(team);
                    }
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds one team within a paper at the current venue. Only that team's Team rows are
        /// deleted; temp examiners of the paper are then deleted only if no remaining Team row of
        /// the paper names them. The transfer and the tempTeams copy are limited to the same team.
        /// </summary>
        public static void RestoreProvisionalList(string PaperCode, string myteam)
        {
            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[]{ 
                new System.Data.SQLite.SQLiteParameter("@PaperCode", PaperCode),
                new System.Data.SQLite.SQLiteParameter("@MvCode", ContextDataProvider.MVCODE),
                new System.Data.SQLite.SQLiteParameter("@Team", myteam) };
            string commTeam = "DELETE FROM Team where PaperCode =@PaperCode and MVCode = @MvCode and Team = @Team";
            // With teams A and B on a paper, restoring A deletes A's Team rows first; examiners
            // still listed in B then survive the NOT IN test, while those only in A are deleted.
            // The order of the two deletes is what makes this work.
            string commEx = "DELETE FROM TempExaminerMaster Where PaperCode = @PaperCode and MVCode = @MvCode " +
                "AND ExaminerID NOT IN (Select ExaminerId FROM Team where PaperCode = @PaperCode and MVCode = @MvCode);";
            try
            {
                using (var db = new COMESEntities())
                {
                    List<Team> lisTeams = new List<Team>();
                    ContextDataProvider.RestoreProvisionalList(commTeam, parameters);
                    ContextDataProvider.RestoreProvisionalList(commEx, parameters);
                    SQLiteAccessor.TransferMasterToTempMaster(ContextDataProvider.MVCODE, PaperCode, myteam, ContextDataProvider.login_staffid);
                    List<tempTeam> tempTeams = (from c in db.tempTeams where c.PaperCode == PaperCode && c.MVCode == ContextDataProvider.MVCODE && c.Team == myteam select c).ToList();
                    foreach (tempTeam t in tempTeams)
                    {
                        Team team = new Team
                        {
                            TeamId = t.TeamId,
                            MVCode = (int)t.MVCode,
                            PaperCode = t.PaperCode,
                            ExaminerId = t.ExaminerId,
                            ExaminerCode = t.ExaminerCode,
                            Team1 = t.Team,
                            RankCode = t.RankCode,
                            Group = t.Group,
                            NoOfScripts = t.NoOfScripts,
                            isReallocated = t.isReallocated,
                            ReallocatedToExaminerId = t.ReallocatedToExaminerId,
                            HasExtraAllocation = t.HasExtraAllocation
                        };
                        db.Teams.Add(team);
                    }
                    db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Rebuilds one paper's provisional list for a chosen venue and reports the outcome: true
        /// when the deletes, RestoreMasterToTempMaster and the copy from tempTeams all complete,
        /// false after an exception, which is also shown in a box. useActiveMvCode doubles as the
        /// result variable.
        /// </summary>
        public static bool RestoreProvisionalList(string PaperCode, int MvCode, bool useActiveMvCode)
        {
            // With useActiveMvCode true the passed MvCode is replaced by
            // ContextDataProvider.MVCODE; a call with 5 and true works on the active venue, a call
            // with 5 and false on venue 5.
            MvCode = useActiveMvCode == true ? ContextDataProvider.MVCODE : MvCode;
            System.Data.SQLite.SQLiteParameter[] parameters = new System.Data.SQLite.SQLiteParameter[]{ 
                new System.Data.SQLite.SQLiteParameter("@PaperCode", PaperCode),
                new System.Data.SQLite.SQLiteParameter("@MvCode", MvCode) };
            string commTeam = "DELETE FROM Team where PaperCode =@PaperCode and MVCode = @MvCode";
            string commEx = "DELETE FROM TempExaminerMaster Where PaperCode = @PaperCode and MVCode = @MvCode;";
            try
            {
                using (var db = new COMESEntities())
                {
                    List<Team> lisTeams = new List<Team>();
                    ContextDataProvider.RestoreProvisionalList(commTeam, parameters);
                    ContextDataProvider.RestoreProvisionalList(commEx, parameters);
                    // This overload calls RestoreMasterToTempMaster, not
                    // TransferMasterToTempMaster, and the query below uses the chosen venue.
                    SQLiteAccessor.RestoreMasterToTempMaster(MvCode, PaperCode, ContextDataProvider.login_staffid);
                    List<tempTeam> tempTeams = (from c in db.tempTeams where c.PaperCode == PaperCode && c.MVCode == MvCode select c).ToList();
                    foreach (tempTeam t in tempTeams)
                    {
                        Team team = new Team
                        {
                            TeamId = t.TeamId,
                            MVCode = (int)t.MVCode,
                            PaperCode = t.PaperCode,
                            ExaminerId = t.ExaminerId,
                            ExaminerCode = t.ExaminerCode,
                            Team1 = t.Team,
                            RankCode = t.RankCode,
                            Group = t.Group,
                            NoOfScripts = t.NoOfScripts,
                            isReallocated = t.isReallocated,
                            ReallocatedToExaminerId = t.ReallocatedToExaminerId,
                            HasExtraAllocation = t.HasExtraAllocation
                        };
                        db.Teams.Add(team);
                    }
                    db.SaveChanges();
                    useActiveMvCode = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                useActiveMvCode = false;
            }
            return useActiveMvCode;
        }
        #endregion
    }
}
