/*
 * Handlers for the main MDI window's menus, toolbar buttons, ribbon buttons and ribbon panels,
 * plus its timer, resize and closing events. Most handlers first close the active MDI child
 * through CloseActiveForms and then open one new form, either as a maximized MDI child or as a
 * modal dialog. Ribbon and toolbar handlers mostly forward to the matching menu handler, so each
 * screen is set up in one place. Paper-specific handlers take a six-character paper code from the
 * clicked item's text and also store it in the static ContextDataProvider, which other handlers
 * and the timer read for shared flags. Many report entries reuse frmReports and pick a report with
 * a reportController number, and several data tasks reuse frmExportData, changing only its
 * captions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Forms;

namespace AlmeZa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Closes only the MDI child that currently has focus, so at most one screen is open when
        /// the caller adds its own; with no child open it does nothing.
        /// </summary>
        void CloseActiveForms()
        {
            if (ActiveMdiChild != null) ActiveMdiChild.Close();
        }

        /// <summary>
        /// Opens the absent-teams screen for the paper named by the clicked item and records that
        /// paper as the session's current paper.
        /// </summary>
        public void absentChildClick(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmExaminerAbsentTeams newTeams = new frmExaminerAbsentTeams();
            // The sender's ToString output depends on its type: a ToolStripItem returns its Text,
            // while a WinForms Control returns its type name, then ", Text: " and its Text. The
            // "System." check separates the two cases.
            String cleanText = sender.ToString();
            int pos = cleanText.LastIndexOf(':');

            if (cleanText.StartsWith("System."))
            {
                // Control case, e.g. "System.Windows.Forms.Button, Text: ABC123 Accounting": the
                // text after the last colon, trimmed, is "ABC123 Accounting", so the code is
                // "ABC123" and the title is the whole trimmed caption. If the caption has its own
                // colon, only the part after that colon is used. A caption shorter than six
                // characters makes Substring throw ArgumentOutOfRangeException.
                newTeams.PaperCode = cleanText.Substring(pos + 1).Trim().Substring(0, 6);
                newTeams.PaperTitle = cleanText.Substring(pos + 1).Trim();

                // The same six-character code goes into shared static state, replacing whatever
                // paper code was stored before.
                ContextDataProvider.sessionPaperCode = cleanText.Substring(pos + 1).Trim().Substring(0, 6);
            }
            else
            {
                // Menu-item case: ToString is the caption itself, so "ABC123 Accounting" gives the
                // code "ABC123" and the full caption as the title. Captions shorter than six
                // characters throw here too.
                newTeams.PaperCode = sender.ToString().Substring(0, 6);
                newTeams.PaperTitle = sender.ToString();

                ContextDataProvider.sessionPaperCode = sender.ToString().Substring(0, 6);
            }

            newTeams.MdiParent = this;
            newTeams.WindowState = FormWindowState.Maximized;
            newTeams.Show();
        }

        /// <summary>
        /// Opens frmReports for the clicked paper. The report kind is chosen from the code text,
        /// and the session paper code is left unchanged.
        /// </summary>
        public void reportChildClick(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmReports newReport = new frmReports();
            String cleanText = sender.ToString();
            int pos = cleanText.LastIndexOf(':');
            if (cleanText.StartsWith("System."))
                newReport.PaperCode = cleanText.Substring(pos + 1).Trim().Substring(0, 6);
            else
                newReport.PaperCode = sender.ToString().Substring(0, 6);

            // The check is made on the six-character code, so only a caption that starts with
            // "show" in any casing selects 2. For example, "Show all" gives "Show a", which
            // contains "show", so the controller is 2. "ABC123 ..." gives 1.
            if (newReport.PaperCode.ToLower().Contains("show"))
                newReport.reportController = 2;
            else
                newReport.reportController = 1;

            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        /// <summary>
        /// Same code extraction as reportChildClick, but it maps to report numbers 3 and 4 instead
        /// of 1 and 2.
        /// </summary>
        public void finalListChildClick(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmReports newReport = new frmReports();
            String cleanText = sender.ToString();
            int pos = cleanText.LastIndexOf(':');
            if (cleanText.StartsWith("System."))
                newReport.PaperCode = cleanText.Substring(pos + 1).Trim().Substring(0, 6);
            else
                newReport.PaperCode = sender.ToString().Substring(0, 6);

            // Captions that start with "show" select 4, and all other captions select 3.
            if (newReport.PaperCode.ToLower().Contains("show"))
                newReport.reportController = 4;
            else
                newReport.reportController = 3;

            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        /// <summary>
        /// Opens the examiner payments screen for the clicked paper, but only after the
        /// payment-template check passes.
        /// </summary>
        public void examinerPaymentsChildClick(object sender, EventArgs e)
        {
            CloseActiveForms();

            // Nothing is opened unless ClsExaminerPayment reports that the template exists. The
            // active child has already been closed by this point, so a failed check leaves the MDI
            // area empty.
            if (!ClsExaminerPayment.checkPaymentTemplate())
            {
                // The dialog offers OK and Cancel, but the result is not read. The handler returns
                // whichever button is pressed.
                MessageBox.Show(
                    "Dear Account staff, you have not initialized the payment template.\nPlease preload the payment template to continue.\n\n",
                    "Preload Payment Template", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                return;
            }

            String cleanText = sender.ToString();
            int pos = cleanText.LastIndexOf(':');

            frmFinExaminerPayments newPayments = new frmFinExaminerPayments();
            // Same two sender formats and six-character rule as in absentChildClick. Here the
            // values go to the payment form's lowercase paperCode and paperTitle members.
            if (cleanText.StartsWith("System."))
            {
                newPayments.paperCode = cleanText.Substring(pos + 1).Trim().Substring(0, 6);
                newPayments.paperTitle = cleanText.Substring(pos + 1).Trim();

                ContextDataProvider.sessionPaperCode = cleanText.Substring(pos + 1).Trim().Substring(0, 6);
            }
            else
            {
                newPayments.paperCode = sender.ToString().Substring(0, 6);
                newPayments.paperTitle = sender.ToString();

                ContextDataProvider.sessionPaperCode = sender.ToString().Substring(0, 6);
            }

            newPayments.MdiParent = this;
            newPayments.WindowState = FormWindowState.Maximized;
            newPayments.Show();

        }

        /// <summary>
        /// Opens as a modal dialog with no MDI parent, and the current child is not closed first.
        /// </summary>
        private void venueSubjectsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmVenueSubjectsSetup venueSetup = new frmVenueSubjectsSetup();
            venueSetup.ShowDialog();
        }

        /// <summary>
        /// Reuses the generic export form for database initialization; only the warning text,
        /// heading and button caption set here differ. The active child is not closed before it
        /// opens.
        /// </summary>
        private void initializeDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExportData newExport = new frmExportData();
            newExport.MdiParent = this;
            newExport.StartPosition = FormStartPosition.CenterScreen;
            newExport.Label1.Text = "This process when completed shall reset all the preloaded data by the User. NOTE that the user shall reload all Marking Venue Data if the process is performed.";
            newExport.label2.Text = "Initialize Database";
            newExport.btnExport.Text = "Initialize Database";
            newExport.Show();
        }

        private void examinerTeamsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ShowDialog blocks until the password dialog closes. Only after that is the shared
        /// passwordChanged flag read.
        /// </summary>
        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmChangePassword formChangePassword = new frmChangePassword();
            formChangePassword.WindowState = FormWindowState.Normal;
            formChangePassword.StartPosition = FormStartPosition.CenterScreen;
            formChangePassword.ShowDialog();

            if (ContextDataProvider.passwordChanged)
            {
                // A changed password leads to the same restart path as a manual log-off, so the
                // user has to sign in again.
                logOffToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the expanded user setup as a modal dialog, with headOfVenueRegistered set before
        /// it is shown.
        /// </summary>
        private void registerUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmUserSetupExpanded formUserInit=new frmUserSetupExpanded();
            formUserInit.headOfVenueRegistered = true;
            formUserInit.WindowState = FormWindowState.Normal;
            formUserInit.StartPosition = FormStartPosition.CenterScreen;
            formUserInit.ShowDialog();

            // After the dialog closes, a set isUserRegistered flag restarts the application
            // through RestartMyApp.
            if (ContextDataProvider.isUserRegistered)
            {
                RestartMyApp();
            }
        }

        private void addRolesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmRoles newRoles = new frmRoles();
            newRoles.MdiParent = this;
            newRoles.WindowState = FormWindowState.Normal;
            newRoles.StartPosition = FormStartPosition.CenterScreen;
            newRoles.Show();
        }

        private void uploadDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmDocumentUpload newUpload = new frmDocumentUpload();
            newUpload.MdiParent = this;
            newUpload.StartPosition = FormStartPosition.CenterScreen;
            newUpload.Show();
        }

        /// <summary>
        /// Opens the shared export form as a backup screen, set apart only by its button and
        /// heading captions.
        /// </summary>
        private void exportFinalListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmExportData newExport = new frmExportData();
            newExport.MdiParent = this;
            newExport.btnExport.Text = "Start Backup...";
            newExport.label2.Text = "Backup Data";
            newExport.StartPosition = FormStartPosition.CenterScreen;
            newExport.Show();
        }

        /// <summary>
        /// Same export form with restore captions and an explanatory note.
        /// </summary>
        private void restoreFromCurrentExamBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmExportData newExport = new frmExportData();
            newExport.MdiParent = this;
            newExport.btnExport.Text = "Start Restore...";
            newExport.label2.Text = "Reset and Restore Data";
            newExport.Label1.Text = "This screen is used to restore the content of the final list for the Examiners' Records for the current. NOTE: this can only be used if you have created a backup before for the current Exam.";
            newExport.StartPosition = FormStartPosition.CenterScreen;
            newExport.Show();
        }

        /// <summary>
        /// Runs on each timer tick and sets the enabled state of the admin menu items from the
        /// static ContextDataProvider flags, so changes to those flags show up without any menu
        /// event.
        /// </summary>
        private void tmrChecker_Tick(object sender, EventArgs e)
        {
            // Users who are not head of venue lose access to initialization, restore and role
            // management on every tick.
            if (!ContextDataProvider.isHeadofvenue)
            {
                initializeDatabaseToolStripMenuItem.Enabled = false;
                restoreFromCurrentExamBackupToolStripMenuItem.Enabled = false;
                addRolesToolStripMenuItem.Enabled = false;
            }
            else
            {
                if (ContextDataProvider.isDATAIMPORTED) initializeDatabaseToolStripMenuItem.Enabled = true;
                else initializeDatabaseToolStripMenuItem.Enabled = false;

                // For a head of venue, restore is enabled only once the isBACKUPCREATED flag is
                // set.
                if (ContextDataProvider.isBACKUPCREATED) restoreFromCurrentExamBackupToolStripMenuItem.Enabled = true;
                else restoreFromCurrentExamBackupToolStripMenuItem.Enabled = false;

                // Head of venue always gets role management.
                addRolesToolStripMenuItem.Enabled = true;
                initializeDatabaseToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Log-off is a full application restart through RestartMyApp. The password-change flow
        /// also ends here.
        /// </summary>
        private void logOffToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RestartMyApp();
        }

        private void finalListToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a report with no paper code, with the report chosen only by controller number 5.
        /// Unlike most handlers here, it does not close the active child first.
        /// </summary>
        private void gateCrashersListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports newReport = new frmReports();
            newReport.PaperCode = "";
            newReport.reportController = 5;
            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        /// <summary>
        /// Report controller 6 with an empty paper code. The active child stays open.
        /// </summary>
        private void auditTrailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports newReport = new frmReports();
            newReport.PaperCode = "";
            newReport.reportController = 6;
            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A Windows shutdown skips the confirmation, so the prompt never blocks the system
            // from shutting down.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            // Confirm user wants to close
            if (!appClosed)
            {
                // The prompt appears only while the appClosed field is false. Choosing No cancels
                // the close, and Yes leaves e.Cancel unset so closing goes ahead.
                DialogResult dr = MessageBox.Show("Are you sure you want to Quit the application for \n" + ContextDataProvider.strAppTitle, "::-Quiting-::", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                switch (dr)
                {
                    case DialogResult.No:
                        e.Cancel = true;

                        break;
                }
            }

        }

        /// <summary>
        /// Opens malpractice capture as a maximized child with an empty paper code.
        /// </summary>
        private void malpracticeDataEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmMalpracticeCapture newCapture = new frmMalpracticeCapture();
            newCapture.PaperCode = "";
            newCapture.MdiParent = this;
            newCapture.WindowState = FormWindowState.Maximized;
            newCapture.Show();
        }

        /// <summary>
        /// Lets the user pick a document file with the shared oFile dialog, starting at C:\ and
        /// filtered to .emn files, then restores from it.
        /// </summary>
        private void restoreMarkingVenueDocumentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            oFile.InitialDirectory = @"C:\";
            oFile.Filter = "MV Document Files (*.emn)|*.emn|All Files (*.*)|*.*";

            // Passing this as the owner makes the file dialog modal to the main window.
            if (oFile.ShowDialog(this) == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The chosen path is handed to BackUpFileManager through shared state, and the
                // folder setting is cleared so only the file is used.
                ContextDataProvider.fileToImport = oFile.FileName;
                ContextDataProvider.folderToImport = "";

                // The restore runs only if the file still exists when checked. Otherwise the user
                // gets a message and nothing is restored.
                if (File.Exists(ContextDataProvider.fileToImport)) BackUpFileManager.RestoreMVDocuments();
                else MessageBox.Show("The file path cannot be resolved at the moment.", "-::File Resolution::-", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        /// <summary>
        /// Opens report controller 7 with an empty paper code.
        /// </summary>
        private void openBroadSheetReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmReports newReport = new frmReports();
            newReport.PaperCode = "";
            newReport.reportController = 7;
            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        private void generateBroadSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            // Generation runs only when the user confirms; No closes the dialog and nothing else
            // happens.
            if (MessageBox.Show("NOTE: Only Malpractice officers are expected to use this option.\n Ensure that you already have the Head of Venue and Malpractice Officer users detail registered in the system before you proceed.\n\nDo you want to continue?", "::Generate Broadsheet::", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                try
                {
                    // Staff setup is updated before the broadsheet is generated. If either call
                    // throws, the exception's message is shown and the success message is skipped.
                    ClsStaffProfile.UpdateSetup(); 
                    clsBroadsheet.Generate();

                    MessageBox.Show("Broadsheet generated sucessfully");
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        /// <summary>
        /// The caption suffix is added to the button's designer text, and the import form is shown
        /// modally.
        /// </summary>
        private void importCentresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmImportData frmImportData = new frmImportData();
            frmImportData.btnImportData.Text += " Centre Data";
            frmImportData.ShowDialog();
        }

        /// <summary>
        /// Opens the examiner listing as a maximized MDI child. Several toolbar and ribbon handlers
        /// also route here.
        /// </summary>
        private void inactiveExaminersLookupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmExaminerListing newListing = new frmExaminerListing();
            newListing.MdiParent = this;
            newListing.WindowState = FormWindowState.Maximized;
            newListing.Show();
        }

        /// <summary>
        /// Opens the upload form as a modal dialog, so the main window waits until it closes.
        /// </summary>
        private void uploadToOnlineServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmUploadData formUploadData = new frmUploadData();
            formUploadData.ShowDialog();

        }

        /// <summary>
        /// If ClsSourceUsed reports no confirmed malpractice source, shows a notice and then a
        /// modal settings dialog that exposes the malpractice-source group. It returns after that
        /// dialog closes whatever the user did, so callers carry on either way.
        /// </summary>
        private static void CheckSourceOfMalp()
        {
            if (!ClsSourceUsed.checkSourceUsed())
            {
                MessageBox.Show("You must confirm the source of malractice before you proceed.");

                frmFinPaymentSettings defaultSetting = new frmFinPaymentSettings();
                defaultSetting.Text = "Update Malpractice Source...";
                // grpMalpracticeSource is the part of the settings form that shows the malpractice-source
                // choice.
                defaultSetting.grpMalpracticeSource.Visible = true;
                defaultSetting.StartPosition = FormStartPosition.CenterScreen;
                defaultSetting.ShowDialog();
            }
        }


        /// <summary>
        /// Toolbar entry for the examiner lookup; the forwarded handler closes the active child as
        /// well.
        /// </summary>
        private void tlbExaminerLookUp_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            inactiveExaminersLookupToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// A left click opens the teams context menu at the mouse's X and Y, passed as a point
        /// relative to the main form. Other buttons do nothing.
        /// </summary>
        private void tblExaminerTeams_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    teamsContext.Show(this, new Point(e.X, e.Y));
                    break;
                // no default
            }
        }

        /// <summary>
        /// A left click opens the provisional-list context menu at the mouse's X and Y, passed as a
        /// point relative to the main form. Other buttons do nothing.
        /// </summary>
        private void tblProvisionalList_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    provisionalContext.Show(this, new Point(e.X, e.Y));
                    break;
                // no default
            }
        }

        /// <summary>
        /// A left click opens the final-list context menu at the mouse's X and Y, passed as a point
        /// relative to the main form. Other buttons do nothing.
        /// </summary>
        private void tblFinalList_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    finalContext.Show(this, new Point(e.X, e.Y));
                    break;
                // no default
            }
        }

        private void tblBackUpMVData_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            // The DataUploadStarted flag is cleared before the backup screen opens from the
            // toolbar.
            ContextDataProvider.DataUploadStarted = false;
            exportFinalListToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Opens the help PDF stored next to the executable with Process.Start. A failure, such as
        /// a missing file or no program for PDFs, is shown as a message instead of being thrown.
        /// </summary>
        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var path = Application.StartupPath;
                string fileWithPath = Path.Combine(path, "COMESHELP.pdf");
                Process.Start(fileWithPath);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }

        private void markingVenueStaffListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Report controller 8. PaperCode is not set here, so it keeps whatever default
            // frmReports gives it, and the active child is not closed.
            frmReports newReport = new frmReports();
            newReport.reportController = 8;
            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        private void removeAbsentExaminersToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens quality-control capture as a modal dialog after closing the active child.
        /// </summary>
        private void captureQualityControlSampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmQualityControl newForm = new frmQualityControl();
            newForm.ShowDialog();
        }

        /// <summary>
        /// Report controller 9, opened as a maximized child without closing the active one.
        /// </summary>
        private void qualityControlSampleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReports newForm = new frmReports();
            newForm.reportController = 9;
            newForm.MdiParent = this;
            newForm.WindowState = FormWindowState.Maximized;
            newForm.Show();
        }

        private void tblQualityControlSample_Click(object sender, EventArgs e)
        {
            captureQualityControlSampleToolStripMenuItem_Click(sender, e);
        }

        private void tblUploadToOnlineServer_Click(object sender, EventArgs e)
        {
            uploadToOnlineServerToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The message box offers only OK, so the export always runs once it is dismissed.
        /// </summary>
        private void exportMalpracticeDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This process will export the content of malpractice data", "Export COMES Malp Data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            BackUpFileManager.ExportMalpracticeData();
        }

        /// <summary>
        /// Opens banks maintenance as a maximized MDI child. The bank branches, paper fees, rank
        /// fees and marking status handlers below follow the same pattern.
        /// </summary>
        private void banksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmFinBanks frmFinBanks = new frmFinBanks();
            frmFinBanks.MdiParent = this;
            frmFinBanks.StartPosition = FormStartPosition.CenterScreen;
            frmFinBanks.WindowState = FormWindowState.Maximized;
            frmFinBanks.Show();
        }

        private void bankBranchesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmFinBankBranches frmFinBankBranches = new frmFinBankBranches();
            frmFinBankBranches.MdiParent = this;
            frmFinBankBranches.StartPosition = FormStartPosition.CenterScreen;
            frmFinBankBranches.WindowState = FormWindowState.Maximized;
            frmFinBankBranches.Show();
        }

        private void paperFeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmFinPaperFees frmFinPaperFees = new frmFinPaperFees();
            frmFinPaperFees.MdiParent = this;
            frmFinPaperFees.StartPosition = FormStartPosition.CenterScreen;
            frmFinPaperFees.WindowState = FormWindowState.Maximized;
            frmFinPaperFees.Show();
        }

        private void rankFeesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmFinRankFees frmFinRankFees = new frmFinRankFees();
            frmFinRankFees.MdiParent = this;
            frmFinRankFees.StartPosition = FormStartPosition.CenterScreen;
            frmFinRankFees.WindowState = FormWindowState.Maximized;
            frmFinRankFees.Show();
        }

        private void markingStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmFinMarkingStatus frmFinMarkingStatus = new frmFinMarkingStatus();
            frmFinMarkingStatus.MdiParent = this;
            frmFinMarkingStatus.StartPosition = FormStartPosition.CenterScreen;
            frmFinMarkingStatus.WindowState = FormWindowState.Maximized;
            frmFinMarkingStatus.Show();
        }

        private void examinerPaymentsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Payment computation runs only after confirmation. Closing the active child, setting the
        /// wait cursor and showing the processing form all happen inside the Yes branch.
        /// </summary>
        private void computeExaminerPayDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("You have initiated the process for Computing Examiners' Payments.\n\nDo you want to continue?", "::Examiners Payment Computations::", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CloseActiveForms();

                Cursor.Current = Cursors.WaitCursor;

                frmProcessPayments processPayments = new frmProcessPayments();
                processPayments.Text = "Compute Examiner Payment Data";
                // The status label is refreshed so the wait text is painted before ShowDialog
                // starts the dialog's own message loop.
                processPayments.lblStatus.Text = "Please wait...";
                processPayments.lblStatus.Refresh();
                // ShowDialog blocks until the processing form closes, and only then is the cursor
                // restored.
                processPayments.ShowDialog();

                Cursor.Current = Cursors.Default;

                // The shared TotalUploaded counter is reset to 0 after each computation run.
                ContextDataProvider.TotalUploaded = 0;

                examinerPaymentsToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls ClsPaymentSettings.updatePaymentSettings with true; the menu handler and the
        /// ribbon button both use this.
        /// </summary>
        private void vATSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClsPaymentSettings.updatePaymentSettings(true);
        }

        private void downloadFinalListInternetConnectionRequiredToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared export form with import captions.
        /// </summary>
        private void importFinalListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmExportData newExport = new frmExportData();
            newExport.MdiParent = this;
            newExport.btnExport.Text = "Start Import...";
            newExport.label2.Text = "Import Final List Data";
            newExport.StartPosition = FormStartPosition.CenterScreen;
            newExport.Show();
        }

        /// <summary>
        /// Only closes the active child; it opens nothing.
        /// </summary>
        private void biometricCaptureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
        }

        /// <summary>
        /// Report controller 10 after closing the active child. The handler below opens the same
        /// report but leaves the active child open.
        /// </summary>
        private void centresForScrutinyToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmReports newReport = new frmReports();
            newReport.PaperCode = "";
            newReport.reportController = 10;
            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        private void centresForScrutinyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmReports newReport = new frmReports();
            newReport.PaperCode = "";
            newReport.reportController = 10;
            newReport.MdiParent = this;
            newReport.WindowState = FormWindowState.Maximized;
            newReport.Show();
        }

        /// <summary>
        /// Preloading runs only after a Yes to a warning that the template is emptied and reloaded.
        /// </summary>
        private void preloadPaymentTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("This process can only be used once. \nThe process will remove all existing data in the Finance Template and reload the default entries for all examiners. \n\nDo you want to continue?", "Empty and Reload Payment Template", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                // The venue code and logged-in staff id come from shared state, so both must be
                // set before this call. Nothing here catches exceptions, so a failure escapes the
                // handler before the cursor is reset.
                SQLiteAccessor.PreloadPaymentTemplate(ContextDataProvider.MVCODE, ContextDataProvider.login_staffid);

                Cursor.Current = Cursors.Default;

                MessageBox.Show("Completed Successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void examinersPaymentDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The wait cursor is shown while the offences form is built and shown, then reset to the
        /// default.
        /// </summary>
        private void offencesCaptureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            Cursor.Current = Cursors.WaitCursor;

            frmSEAPDCOffences frmSEAPDCOffences = new frmSEAPDCOffences();
            frmSEAPDCOffences.MdiParent = this;
            frmSEAPDCOffences.StartPosition = FormStartPosition.CenterScreen;
            frmSEAPDCOffences.WindowState = FormWindowState.Maximized;
            frmSEAPDCOffences.Show();

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Same wait-cursor pattern for the offence settings screen.
        /// </summary>
        private void offenceSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            Cursor.Current = Cursors.WaitCursor;

            frmSEAPDCOffenceCapture frmSEAPDCOffenceCapture = new frmSEAPDCOffenceCapture();
            frmSEAPDCOffenceCapture.MdiParent = this;
            frmSEAPDCOffenceCapture.StartPosition = FormStartPosition.CenterScreen;
            frmSEAPDCOffenceCapture.WindowState = FormWindowState.Maximized;
            frmSEAPDCOffenceCapture.Show();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Report controller 12 with an empty paper code.
        /// </summary>
        private void sEAPDCReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmReports frmReports = new frmReports();
            frmReports.PaperCode = "";
            frmReports.reportController = 12;
            frmReports.MdiParent = this;
            frmReports.WindowState = FormWindowState.Maximized;
            frmReports.Show();
        }

        /// <summary>
        /// Report controller 11 with an empty paper code.
        /// </summary>
        private void examinersFeesCalculatedTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmReports frmReports = new frmReports();
            frmReports.PaperCode = "";
            frmReports.reportController = 11;
            frmReports.MdiParent = this;
            frmReports.WindowState = FormWindowState.Maximized;
            frmReports.Show();
        }

        private void rbtnExminerTeams_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void rbtnExaminerLookUp_Click(object sender, EventArgs e)
        {
            CloseActiveForms();
            inactiveExaminersLookupToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Ribbon version of the provisional-list button: a left click shows the same context menu
        /// at the mouse point.
        /// </summary>
        private void rbtnProvisionalList_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    provisionalContext.Show(this, new Point(e.X, e.Y));
                    break;
                // no default
            }
        }

        /// <summary>
        /// Ribbon version of the final-list button: a left click shows the final-list context menu.
        /// </summary>
        private void rbtnFinalList_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    finalContext.Show(this, new Point(e.X, e.Y));
                    break;
                // no default
            }
        }

        /// <summary>
        /// Ribbon backup button. Like the toolbar version, it clears DataUploadStarted before
        /// opening the backup screen.
        /// </summary>
        private void rbtnBackup_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            ContextDataProvider.DataUploadStarted = false;
            exportFinalListToolStripMenuItem_Click(sender, e);
        }

        private void rbtnQualityControl_Click(object sender, EventArgs e)
        {

        }

        private void rbtnUpload_Click(object sender, EventArgs e)
        {

        }

        private void rbtnComputePayments_Click(object sender, EventArgs e)
        {

        }

        private void rbtnExaminerFees_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void rbtnPreloadPayment_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// From here on, most ribbon handlers only forward to the matching menu handler, so each
        /// screen's setup stays in one place.
        /// </summary>
        private void rbtnFinanceBanks_Click(object sender, EventArgs e)
        {
            banksToolStripMenuItem_Click(sender, e);
        }

        private void rbtnPaperFees_Click(object sender, EventArgs e)
        {
            paperFeesToolStripMenuItem_Click(sender, e);
        }

        private void rbtnRankFees_Click(object sender, EventArgs e)
        {
            rankFeesToolStripMenuItem_Click(sender, e);
        }

        private void rbtnMarkingStatus_Click(object sender, EventArgs e)
        {
            markingStatusToolStripMenuItem_Click(sender, e);
        }

        private void rbtnVATSettings_Click(object sender, EventArgs e)
        {
            vATSettingsToolStripMenuItem_Click(sender, e);
        }


        private void rbtnOffenceSettings_Click(object sender, EventArgs e)
        {
            offenceSettingsToolStripMenuItem_Click(sender, e);
        }

        private void rbtnOffenceCapture_Click(object sender, EventArgs e)
        {
            offencesCaptureToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// A left click on this ribbon panel shows the teams context menu, just as the toolbar
        /// teams button does.
        /// </summary>
        private void ribbonPanel2_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    teamsContext.Show(this, new Point(e.X, e.Y));
                    break;
                // no default
            }
        }

        private void ribbonPanel1_Click(object sender, EventArgs e)
        {
            rbtnExaminerLookUp_Click(sender, e);
        }

        private void ribbonPanel4_Click(object sender, EventArgs e)
        {
            rbtnBackup_Click(sender, e);
        }

        private void ribbonPanel5_Click(object sender, EventArgs e)
        {
            captureQualityControlSampleToolStripMenuItem_Click(sender, e);
        }

        private void ribbonPanel6_Click(object sender, EventArgs e)
        {
            uploadToOnlineServerToolStripMenuItem_Click(sender, e);
        }

        private void ribbonPanel8_Click(object sender, EventArgs e)
        {
            preloadPaymentTemplatesToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// A left click shows the examiner payment context menu at the mouse point.
        /// </summary>
        private void ribbonPanel9_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    examinerPaymentContext.Show(this, new Point(e.X, e.Y));
                    break;
                // no default
            }
        }

        private void ribbonPanel10_Click(object sender, EventArgs e)
        {
            computeExaminerPayDataToolStripMenuItem_Click(sender, e);
        }

        private void rbtnCalculatedFees_Click(object sender, EventArgs e)
        {
            examinersFeesCalculatedTemplatesToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Report controller 13 with an empty paper code; the payment schedule ribbon button
        /// forwards here.
        /// </summary>
        private void examinersPaymentTemplatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmReports frmReports = new frmReports();
            frmReports.PaperCode = "";
            frmReports.reportController = 13;
            frmReports.MdiParent = this;
            frmReports.WindowState = FormWindowState.Maximized;
            frmReports.Show();
        }

        private void rbtnPaymentSchedule_Click(object sender, EventArgs e)
        {
            examinersPaymentTemplatesToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The malpractice-source check runs before capture opens. Because the check returns even
        /// if the user leaves the source unconfirmed, capture opens anyway.
        /// </summary>
        private void ribbonPanel14_Click(object sender, EventArgs e)
        {
            CheckSourceOfMalp();
            malpracticeDataEntryToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Same source check, then the broadsheet confirmation and generation.
        /// </summary>
        private void ribbonPanel15_Click(object sender, EventArgs e)
        {
            CheckSourceOfMalp();
            generateBroadSheetToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Same source check, then the broadsheet report.
        /// </summary>
        private void ribbonPanel16_Click(object sender, EventArgs e)
        {
            CheckSourceOfMalp();
            openBroadSheetReportToolStripMenuItem_Click(sender, e);
        }

        private void ribbonPanel17_Click(object sender, EventArgs e)
        {
            centresForScrutinyToolStripMenuItem1_Click(sender, e);
        }

        /// <summary>
        /// Shared export form with captions for exporting finance jobs.
        /// </summary>
        private void ribbonPanel20_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmExportData newExport = new frmExportData();
            newExport.MdiParent = this;
            newExport.btnExport.Text = "Export Finance Jobs...";
            newExport.label2.Text = "Export Finance Jobs";
            newExport.StartPosition = FormStartPosition.CenterScreen;
            newExport.Show();
        }

        /// <summary>
        /// Shared export form with captions for merging finance user jobs.
        /// </summary>
        private void ribbonPanel19_Click(object sender, EventArgs e)
        {
            CloseActiveForms();

            frmExportData newExport = new frmExportData();
            newExport.MdiParent = this;
            newExport.btnExport.Text = "Start Merge...";
            newExport.label2.Text = "Merge Finance User Jobs";
            newExport.StartPosition = FormStartPosition.CenterScreen;
            newExport.Show();
        }

        private void rbtFinance_PressedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every resize of the main window calls ResizeMe.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
        {
            ResizeMe();
        }
    }
}
