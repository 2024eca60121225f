/*
 * Drives the marking-venue data upload dialog. On load it fills a checked list with distinct paper
 * names, and a confirm checkbox gates the action button, whose caption picks the path. With an
 * "Upload" caption and an online session, the checked papers are validated and a connection is
 * looked for, online first, then local. ProcessUploadFile then checks the login and venue setup,
 * runs an export chosen by the finance and merge flags, reads the exported .emn file into staff
 * profiles and, after the user confirms the venue code, sends them to the server. Any other
 * caption exports the checked papers as a backup. Steps report through shared ContextDataProvider
 * state, chiefly errorMessage and displayMessage, which the steps check and clear.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using AlmeZa.Classes;
using AlmeZa.Models;

namespace AlmeZa
{
    public class frmWaitUpload : System.Windows.Forms.Form
    {
        Label label4;
        PictureBox pictureBox1;
        Label lblMarkingInfo;
        Button btnClose;
        /// <summary>
        /// Gates btnUpload through chkVerify_CheckedChanged, and ReturnDefaultButton unticks it, so
        /// the user must tick it again before each further run.
        /// </summary>
        internal CheckBox chkVerify;
        internal OpenFileDialog oFile;
        CheckedListBox clbVenuePapers;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnUpload;
        /// <summary>
        /// Ticked in the load handler, which fires chkSelectAll_CheckedChanged and so checks every
        /// paper by default.
        /// </summary>
        internal CheckBox chkSelectAll;
        PictureBox pictureBox5;
        COMESDataContext db = new COMESDataContext();
        /// <summary>
        /// Cache of the paper listing: LoadPapers fetches it only while it is empty, so later loads
        /// reuse the first result.
        /// </summary>
        List<vwPaperListing> lstPaperListing = new List<vwPaperListing>();
        /// <summary>
        /// Filled from the setup data in ProcessUploadFile before GetFileToUpload uses it in its
        /// summary, so it stays empty if GetFileToUpload runs first.
        /// </summary>
        String mvName = "";
        String hovName = "";
        /// <summary>
        /// These three public flags must be set by the caller before the form is used.
        /// isFinanceBackupEnabled and isMergeBackupEnabled pick the export in CheckFileToUpload,
        /// and isUploadOperation together with the finance flag selects the finance upload in
        /// ProcessUploadFile.
        /// </summary>
        public bool isFinanceBackupEnabled = false;
        public bool isMergeBackupEnabled = false;
        public bool isUploadOperation = false;

        public frmWaitUpload()
        {
            this.InitializeComponent();
            // The notice is shown only when the online-session flag is already set.
            if (ContextDataProvider.isOnlineConnectionStatrted)
                MessageBox.Show("You need an Internet Connection to upload Examiner Data for the current marking venue. Please ensure you are connected to the internet otherwise, the process will be terminated.", ":::Internet Connection Required:::",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
       
        /// <summary>
        /// Runs exactly one export: finance data when the finance flag is set, otherwise merge data
        /// when the merge flag is set, otherwise the venue examiner data. Failures surface through
        /// ContextDataProvider.errorMessage, which callers inspect afterwards.
        /// </summary>
        private void CheckFileToUpload()
        {            
            if (!isFinanceBackupEnabled)
            {
                if (!isMergeBackupEnabled)
                {
                    ChangeDisplayButton("Extracting Examiner Data...", "Marking Venue Examiner data extraction in progress. Please wait...");
                    BackUpFileManager.ExportData();
                }
                else
                {
                    ChangeDisplayButton("Extracting Examiner Subjects Data...", "Examiner user data extraction for merge operation in progress. Please wait...");
                    BackUpFileManager.ExportExaminerMergeData();
                }
            }
            else
            {
                ChangeDisplayButton("Extracting Finance User Jobs Data...", "Data extraction in progress. Please wait...");
                // The finance export is called with false here but with true on the finance upload
                // path in ProcessUploadFile.
                BackUpFileManager.ExportFinanceData(false);
            }            
        }
       
        /// <summary>
        /// Restores the idle state after any upload attempt: the Close caption comes back, the
        /// label shows whatever displayMessage holds, only Close is enabled, and the confirm box is
        /// cleared.
        /// </summary>
        private void ReturnDefaultButton()
        {
            ChangeDisplayButton("Close", ContextDataProvider.displayMessage);
            this.btnClose.Enabled = true; this.btnUpload.Enabled = false;
            this.chkVerify.Checked = false;
        }
                
        /// <summary>
        /// Returns a summary for the confirm prompt, or an empty string when the user cancels, the
        /// file is missing, the data is rejected, the user is not head of venue, or an exception is
        /// caught. It reuses ContextDataProvider.fileToUpload when already set and opens the file
        /// dialog only when it is empty.
        /// </summary>
        private string GetFileToUpload()
        {
            string outputResult = "";
            try
            {
                // Cleared first so profiles from an earlier run never mix with this file's rows.
                ContextDataProvider.userToUpload = new List<StaffProfile>();
                lblMarkingInfo.Text = "";
                if (string.IsNullOrEmpty(ContextDataProvider.fileToUpload))
                {
                    oFile.InitialDirectory = @"C:\";
                    oFile.Filter = "Marking Venue Data (*.emn)|*.emn";
                    if (oFile.ShowDialog(this) == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        ContextDataProvider.fileToUpload = oFile.FileName;
                        ContextDataProvider.fileNameToUpload = System.IO.Path.GetFileName(oFile.FileName);
                    }
                    else
                    {
                        MessageBox.Show("File selection was cancelled by user");
                        return outputResult;
                    }
                }
                // Both an existing file and head-of-venue rights are required; otherwise nothing
                // is read and the empty result is returned.
                if (System.IO.File.Exists(ContextDataProvider.fileToUpload) && ContextDataProvider.isHeadofvenue)
                {
                    lblMarkingInfo.Text = "Reading the Marking Venue Data file. Please wait...";
                    lblMarkingInfo.Refresh();                    
                    ContextDataProvider.folderToImport = System.IO.Path.GetDirectoryName(ContextDataProvider.fileToUpload);
                    System.IO.DirectoryInfo importFolderInfo = new System.IO.DirectoryInfo(ContextDataProvider.folderToImport);
                    // The file name is used as a search pattern in its own folder, so a zero count
                    // means the file is no longer there.
                    if (importFolderInfo.GetFiles(ContextDataProvider.fileNameToUpload, System.IO.SearchOption.TopDirectoryOnly).Length == 0)
                    {
                        lblMarkingInfo.Text = "No file match found";
                        lblMarkingInfo.Refresh();
                        MessageBox.Show("No Marking Venue file(*.emn) match found for restore process", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Cursor.Current = Cursors.Default;
                        return outputResult;
                    }
                    DataSet dataSet = new DataSet();
                    System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(System.IO.Path.GetDirectoryName(ContextDataProvider.fileToUpload));
                    foreach (System.IO.FileInfo file in dirInfo.GetFiles(ContextDataProvider.fileNameToUpload, System.IO.SearchOption.TopDirectoryOnly))
                    {
                        // Decompression runs before the XML search below, which looks for a file
                        // with the same base name and an .xml extension in that folder.
                        AlmeZa.clsCompression.Decompress(file);
                    }
                    foreach (System.IO.FileInfo file in dirInfo.GetFiles(System.IO.Path.GetFileNameWithoutExtension(ContextDataProvider.fileToUpload) + ".xml", System.IO.SearchOption.TopDirectoryOnly))
                    {
                        dataSet.ReadXml(file.FullName);
                        // Each XML file is deleted as soon as it has been read into the DataSet.
                        file.Delete();
                    }
                    // The data is accepted only with at least ten tables and at least one row in
                    // table 9; staff profiles come only from table 7.
                    if (dataSet.Tables.Count < 10)
                    {
                        MessageBox.Show("The Backup Folder Selected is Invalid...", "Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (dataSet.Tables[9].Rows.Count == 0)
                            MessageBox.Show("No required records found in the selected path","Data Restore...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else {
                            if (dataSet.Tables[7].Rows.Count > 0)
                            {
                                foreach (DataRow row in dataSet.Tables[7].Rows)
                                {
                                    StaffProfile st = new StaffProfile();
                                    // Columns are read by position: 0 to 6 and 10 to 12 fill the
                                    // profile, and columns 7 to 9 are skipped.
                                    st.StaffId = Convert.ToInt64(row[0]); st.FullName = row[1].ToString();
                                    st.Designation = row[2].ToString(); st.Office = row[3].ToString();
                                    st.Phone = row[4].ToString(); st.EmailAddress = row[5].ToString();
                                    st.Username = row[6].ToString();
                                    st.Password = System.Text.Encoding.ASCII.GetBytes("welcome");
                                    st.shouldLogin = true; st.rememberPassword = false;
                                    st.RoleID = Convert.ToInt64(row[10]); st.MvCode = Convert.ToInt64(row[11]);
                                    st.LPNo = row[12].ToString();
                                    ContextDataProvider.userToUpload.Add(st);
                                }
                            }

                            if (ContextDataProvider.userToUpload[0].FullName != null)
                            {
                                // The summary carries mvName and the first profile's MvCode, e.g.
                                // venue "North" with code 5 gives "Uploading data for Marking
                                // Venue: North \nMVCode 5".
                                outputResult = string.Format("Uploading data for Marking Venue: {0} \nMVCode {1}", mvName, ContextDataProvider.userToUpload[0].MvCode);
                                ChangeDisplayButton("Please wait...", outputResult);                                
                            }
                        }
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
            }
            return outputResult;
        }
        /// <summary>
        /// Order matters: credentials, then venue setup, then either the finance upload or export,
        /// read, confirm and upload. Every exit passes through ReturnDefaultButton, and each error
        /// stored in errorMessage is shown once and then cleared so it cannot stop a later step.
        /// </summary>
        private void ProcessUploadFile()
        {                        
            ChangeDisplayButton("Please wait...", "Checking user login credentials. Please wait... ");
            StaffProfile stf = ContextDataProvider.Login(ContextDataProvider.staff_username);            
            // Cleared here so the message shown near the end reflects only this run's calls.
            ContextDataProvider.displayMessage = "";
            DataTable dt = ContextDataProvider.GetSetupData();
            if (!String.IsNullOrEmpty(ContextDataProvider.errorMessage))
            {
                MessageBox.Show(ContextDataProvider.errorMessage, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ContextDataProvider.errorMessage = "";
                ReturnDefaultButton();
                return;
            }

            // Every row overwrites the code and names, so the last setup row wins. With no rows,
            // MVCODE keeps whatever value it already had.
            foreach (DataRow row in dt.Rows) {
                ContextDataProvider.MVCODE = Convert.ToInt32(row[0]);
                mvName = row[1].ToString();
                hovName = row[2].ToString();
            }
            // A zero venue code stops the run before any export or upload.
            if (ContextDataProvider.MVCODE == 0)
            {
                MessageBox.Show("Appropriate Marking Venue Database cannot be resolved.\nContact the Administrator", "::MV Code Request::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ReturnDefaultButton();
                return;
            }

            ContextDataProvider.errorMessage = "";
            // The finance upload needs both flags. A finance flag without isUploadOperation falls
            // through to the export path below.
            if (isFinanceBackupEnabled && isUploadOperation)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;                
                ChangeDisplayButton("Uploading Examiner Finance Data...","Payment Schedule of Examiners for the current marking venue is being pushed to the Server for storage. Please wait... ");
                BackUpFileManager.ExportFinanceData(true);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            else {
                CheckFileToUpload();
                if (!String.IsNullOrEmpty(ContextDataProvider.errorMessage))
                {
                    MessageBox.Show(ContextDataProvider.errorMessage, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ContextDataProvider.errorMessage = "";
                    ReturnDefaultButton();
                    return;
                }

                string strmsg = GetFileToUpload();
                // An empty summary from GetFileToUpload also leads to the head-of-venue message in
                // the else branch.
                if (strmsg != "" && ContextDataProvider.isHeadofvenue)
                {
                    String inputValue = "";
                    // The examiner search form serves as a prompt here, prefilled with the venue
                    // code read from the file.
                    frmExaminerSearch frm = new frmExaminerSearch();
                    frm.label1.Text = string.Format("{0} \nClick OK to proceed.\nConfirm the MVCode (optional)", strmsg);
                    frm.Text = "Confirm Marking Venue Code";
                    frm.tbValue.Text = ContextDataProvider.userToUpload[0].MvCode.ToString();
                    if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // A blank entry, or one that is no Int32, keeps the MvCode read from the
                        // file. Otherwise the entry is normalised by the round trip, e.g. "0042"
                        // becomes "42".
                        inputValue = int.TryParse(frm.ResultValue, out int mvCode) ? mvCode.ToString() : ContextDataProvider.userToUpload[0].MvCode.ToString();
                        // e.g. staff "J. Doe" with code 42 shows "Uploading a data from Staff: J.
                        // Doe for MVCode 42".
                        strmsg = string.Format("Uploading a data from Staff: {0} for MVCode {1}", ContextDataProvider.userToUpload[0].FullName, inputValue);
                        ChangeDisplayButton("Please wait...", strmsg);
                        if (MessageBox.Show("Do you want to continue with the upload?", "::Confirm Upload::", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // inputValue always holds an integer string here, because the TryParse
                            // above either normalised it or fell back to the file's code.
                            ContextDataProvider.userToUpload[0].MvCode = Convert.ToInt32(inputValue);
                            ChangeDisplayButton("Uploading Examiner Data...","Final List of Examiners for the current marking venue is being uploaded. Please wait... ");                                
                            BackUpFileManager.UploadToOnlineServer();
                            if (!String.IsNullOrEmpty(ContextDataProvider.errorMessage))
                            {
                                MessageBox.Show(ContextDataProvider.errorMessage, "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                ContextDataProvider.errorMessage = "";
                            }
                        }
                        // Shown after the confirm dialog whether the user answered Yes or No, and
                        // only if a call since the start of this run set a message.
                        if (!String.IsNullOrEmpty(ContextDataProvider.displayMessage))
                            System.Windows.Forms.MessageBox.Show(ContextDataProvider.displayMessage, "::-Message-::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Only a Head of Venue Access can upload data to the Online Data Store", "::Error::", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            ReturnDefaultButton();
        }        
        
        /// <summary>
        /// The Refresh calls repaint at once, because the exports and uploads run on the UI thread
        /// and would otherwise block the repaint until they finish.
        /// </summary>
        private void ChangeDisplayButton(String close, String label)
        {
            this.btnClose.Text = close; this.btnClose.Refresh();
            this.lblMarkingInfo.Text = label; this.lblMarkingInfo.Refresh();
        }
        
        private void LoadPapers()
        {
            // The cached listing is reused when it is non-empty; the list box itself is rebuilt on
            // every call.
            if (!(lstPaperListing.Count > 0)) lstPaperListing = ContextDataProvider.GetAllPapers();
            var lastPaper = "";
            clbVenuePapers.Items.Clear();
            foreach (var item in lstPaperListing)
            {
                lastPaper = item.PaperName;
                // Several listing rows can share a paper name, so only the first occurrence is
                // added, and the insertion order is kept.
                if (!clbVenuePapers.Items.Contains(lastPaper)) {
                    clbVenuePapers.Items.Add(lastPaper);
                }
            }
        }

        /// <summary>
        /// Returns false without calling the validator when nothing is checked.
        /// </summary>
        private Boolean ProcessPaperForUpload()
        {
            List<string> items = new List<string>();
            Boolean isPapersVerified = false;
            if (clbVenuePapers.CheckedItems.Count > 0)
            {
                for (int i = 0; i < clbVenuePapers.Items.Count; i++)
                {
                    if (clbVenuePapers.GetItemChecked(i))
                    {
                        // The first six characters of each checked name are sent for validation,
                        // so every name must be at least six characters long or Substring throws.
                        string item = clbVenuePapers.Items[i].ToString().Substring(0, 6);
                        items.Add(item);
                    }
                }
                isPapersVerified = ContextDataProvider.ValidateUploadPapers(items);
            }
            return isPapersVerified;
        }

        private void frmWaitUpload_Load(object sender, EventArgs e)
        {
            this.LoadPapers();
            this.chkSelectAll.Checked = true;
            // Other users get an export caption without the word "Upload", which routes
            // btnUpload_Click into its backup branch.
            if (!ContextDataProvider.isHeadofvenue)
            {
                this.btnUpload.Text = isFinanceBackupEnabled ? "Export Finance Data" : "Export Final List Data";
                this.btnUpload.Refresh();
            }
        }
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// The path is chosen by the button caption: "Upload to Server" from the designer leads to
        /// the upload, and the export captions set at load lead to the backup.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            if (btnUpload.Text.Contains("Upload"))
            {
                ContextDataProvider.DataUploadStarted = true;
                // Both buttons stay disabled during the upload until ReturnDefaultButton
                // re-enables Close, or until it turns out no online session was started.
                btnClose.Enabled = false; btnUpload.Enabled = false;
                // Without an online session both buttons are simply re-enabled and nothing else
                // happens.
                if (ContextDataProvider.isOnlineConnectionStatrted)
                {
                    if (!ProcessPaperForUpload())
                    {
                        MessageBox.Show("Please tick the Subjects/Papers you want to upload", "::No Paper Selected::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnClose.Enabled = true; btnUpload.Enabled = true;
                        return;
                    }
                    // The paper list is hidden once the selection has been validated and the
                    // upload proceeds.
                    clbVenuePapers.Visible = false;
                    // The online connection is tried first and the local one second. When neither
                    // is available the user is pointed to the website and the form closes.
                    Boolean IsAvailable = ContextDataProvider.IsConnectionAvailable();
                    if (IsAvailable) ProcessUploadFile();
                    else
                    {
                        IsAvailable = ContextDataProvider.IsLocalConnectionAvailable();
                        if (IsAvailable) ProcessUploadFile();
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(string.Format("There is no connection to the internet at the moment\nPlease back up your data and use any nearby Internet Cafe via the {0} Website\nThank You", ContextDataProvider.MarkingWebsite), "::No Connection Found::", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                        }
                    }
                }
                else
                {
                    btnClose.Enabled = true; btnUpload.Enabled = true;
                }
            }
            else
            {
                //Carry out backup operations                
                ContextDataProvider.DataUploadStarted = false;                
                // The export runs whatever the validation result; only whether the form closes
                // depends on it.
                if (clbVenuePapers.CheckedItems.Count > 0)
                {
                    Boolean isPapersVerified = this.ProcessPaperForUpload();                    
                    ContextDataProvider.DataUploadStarted = true;
                    CheckFileToUpload();
                    // This branch is reached only when the caption lacks "Upload", so the outcome
                    // rests on isPapersVerified.
                    if (!btnUpload.Text.Contains("Upload") & isPapersVerified)
                    {
                        this.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Validation of Selected subjects for backup failed.");
                        btnClose.Text = "Close";
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Please select the Paper Codes to Backup.", "::Papers Selection::", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                }
                
            }
        }
        private void chkVerify_CheckedChanged(object sender, EventArgs e)
        {
            // The upload button is usable only while the confirm box is ticked; the designer
            // starts it disabled.
            this.btnUpload.Enabled = (chkVerify.Checked == true);
        }
        /// <summary>
        /// Sets every item's check state explicitly, so unticking Select All also clears papers
        /// that the user ticked one by one.
        /// </summary>
        private void SelectAllPapers(bool checkAll) {
            for (int i = 0; i < clbVenuePapers.Items.Count; i++)
            {
                if (checkAll)
                {
                    clbVenuePapers.SetItemCheckState(i, CheckState.Checked);
                }
                else
                {
                    clbVenuePapers.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
        }
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            this.SelectAllPapers(chkSelectAll.Checked);
        }
        
        #region "Windows Form Designer generated code"
        /// <summary>
        /// Disposes the designer component container only on an explicit dispose, and then lets the
        /// base form release its own resources.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            this.lblMarkingInfo = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            btnUpload = new Button();
            chkVerify = new CheckBox();
            oFile = new OpenFileDialog();
            clbVenuePapers = new CheckedListBox();
            chkSelectAll = new CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            //
            //label4
            //
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(486, 41);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(278, 45);
            this.label4.TabIndex = 14;
            this.label4.Text = "You can only upload data if you have registered your user details on the online p" +
    "latform";
            //
            //label1
            //
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.Teal;
            label1.Location = new System.Drawing.Point(486, 22);
            label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(192, 18);
            label1.TabIndex = 13;
            label1.Text = "Marking Venue Data Upload";
            //
            //lblMarkingInfo
            //
            this.lblMarkingInfo.Font = new System.Drawing.Font("Tahoma", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblMarkingInfo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblMarkingInfo.Location = new System.Drawing.Point(432, 86);
            this.lblMarkingInfo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblMarkingInfo.Name = "lblMarkingInfo";
            this.lblMarkingInfo.Size = new System.Drawing.Size(332, 99);
            this.lblMarkingInfo.TabIndex = 41;
            this.lblMarkingInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //btnClose
            //
            btnClose.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnClose.ForeColor = System.Drawing.Color.DarkRed;
            btnClose.Location = new System.Drawing.Point(435, 384);
            btnClose.Margin = new System.Windows.Forms.Padding(2);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(424, 33);
            btnClose.TabIndex = 42;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new System.EventHandler(btnClose_Click);
            //
            //btnUpload
            //
            btnUpload.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            btnUpload.Enabled = false;
            btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnUpload.ForeColor = System.Drawing.Color.DarkSlateGray;
            btnUpload.Location = new System.Drawing.Point(435, 343);
            btnUpload.Margin = new System.Windows.Forms.Padding(2);
            btnUpload.Name = "btnUpload";
            btnUpload.Size = new System.Drawing.Size(424, 34);
            btnUpload.TabIndex = 43;
            btnUpload.Text = "Upload to Server";
            btnUpload.UseVisualStyleBackColor = false;
            btnUpload.Click += new System.EventHandler(btnUpload_Click);
            //
            //chkVerify
            //
            chkVerify.AutoSize = true;
            chkVerify.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkVerify.Location = new System.Drawing.Point(435, 319);
            chkVerify.Name = "chkVerify";
            chkVerify.Size = new System.Drawing.Size(156, 19);
            chkVerify.TabIndex = 44;
            chkVerify.Text = "Confirm data upload";
            chkVerify.UseVisualStyleBackColor = true;
            chkVerify.CheckedChanged += new System.EventHandler(chkVerify_CheckedChanged);
            //
            //clbVenuePapers
            //
            clbVenuePapers.FormattingEnabled = true;
            clbVenuePapers.Location = new System.Drawing.Point(435, 74);
            clbVenuePapers.Margin = new System.Windows.Forms.Padding(2);
            clbVenuePapers.Name = "clbVenuePapers";
            clbVenuePapers.Size = new System.Drawing.Size(420, 214);
            clbVenuePapers.TabIndex = 45;
            //
            //chkSelectAll
            //
            chkSelectAll.AutoSize = true;
            chkSelectAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkSelectAll.Location = new System.Drawing.Point(769, 293);
            chkSelectAll.Name = "chkSelectAll";
            chkSelectAll.Size = new System.Drawing.Size(86, 19);
            chkSelectAll.TabIndex = 46;
            chkSelectAll.Text = "Select All";
            chkSelectAll.UseVisualStyleBackColor = true;
            chkSelectAll.CheckedChanged += new System.EventHandler(chkSelectAll_CheckedChanged);
            //
            //pictureBox1
            //
            this.pictureBox1.BackgroundImage = global::AlmeZa.Properties.Resources.export;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(435, 21);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(47, 50);
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            //
            //pictureBox5
            //
            this.pictureBox5.BackgroundImage = global::AlmeZa.Properties.Resources.comessimage;
            this.pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox5.Location = new System.Drawing.Point(-14, 47);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(443, 330);
            this.pictureBox5.TabIndex = 49;
            this.pictureBox5.TabStop = false;
            //
            //frmWaitUpload
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(870, 438);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(chkSelectAll);
            this.Controls.Add(clbVenuePapers);
            this.Controls.Add(chkVerify);
            this.Controls.Add(btnUpload);
            this.Controls.Add(btnClose);
            this.Controls.Add(this.lblMarkingInfo);
            this.Controls.Add(label4);
            this.Controls.Add(label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmWaitUpload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmWaitUpload_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
