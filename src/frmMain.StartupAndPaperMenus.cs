/*
 * Runs the main form's startup: a splash form reports progress while the setup, venue-import and
 * first-user checks each open a setup dialog when their data is missing. Then the login dialog
 * runs, and the role flags in ContextDataProvider decide which menu items and ribbon buttons stay
 * visible. Menu visibility is set in passes that overwrite one another: everything first, then
 * login, then one role branch, then an account-officer pass, so the last assignment to an item
 * wins. SubMenu fills the subject-paper drop-downs and their context menus from the venue's paper
 * list, RemoveSubMenu takes those entries out again by text, and ChildClick opens the examiner
 * team form for a clicked paper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Models;
using AlmeZa.Classes;
using System.Diagnostics;

namespace AlmeZa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Startup order matters: setup row, venue import, the default MVCODE, the first user,
        /// login, role menus and then the paper menus, because each step reads what the earlier
        /// dialogs wrote. The outer catch ends the process on any exception, so no half-configured
        /// main form is ever shown.
        /// </summary>
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The main form stays hidden while the splash form reports progress. It is shown
                // again further down, only once login and role checks have passed.
                this.Hide();
                // Show is not modal, so loading goes on while the splash form is on screen.
                frmIntro frm = new frmIntro();
                frm.Show();

              
                frm.label1.Text = "Please wait...";
                // The UI thread is busy with database work here and does not pump messages, so
                // each label and picture is repainted by hand with Refresh right after it changes.
                frm.label1.Refresh();

                frm.pictureBox5.BackgroundImage = AlmeZa.Properties.Resources.comessbg;
                frm.pictureBox5.Refresh();

                frm.lblDisplayInfo.Text = "Checking setup details for current marking venue";
                frm.lblDisplayInfo.Refresh();

                //Check setup details
               
                frm.btnClose.Text = "Close";
                frm.btnClose.Refresh();

                AlmeZa.Models.Setup sup;

                try
                {
                    sup = db.Setups.Select(d => d).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message+"\n"+ex.StackTrace);
                }

                // setp is null only when the Setups table has no rows at all. That is the first of
                // three checks that each open frmSetup.
                Setup setp = db.Setups.Select(d => d).FirstOrDefault();
                long pytemp = db.finPaymentTemplates.Select(d => d).Count();

                //FINANCIAL MENU ITEMS
                financeToolStripMenuItem.Visible = true;
                // Every financial menu item and ribbon button starts visible; the role branches
                // further down hide what each role may not use.
                financeToolStripMenuItem1.Visible = true;
                malpracticeToolStripMenuItem.Visible = true;
                sEAPDCManagerToolStripMenuItem.Visible = true;
                examinerDataToolStripMenuItem.Visible = true;
                rbtExaminers.Visible = true;
                rbtPED.Visible = true;
                rbtSEAPDC.Visible = true;
                rbtFinance.Visible = true;

                // The splash form is hidden while the modal dialog is open and shown again
                // afterwards. Dispose is called because a form shown with ShowDialog is not
                // disposed when it closes.
                if (setp == null)
                {
                    /* NO SETUP INFO ADDED YET */

                    frmSetup appSetup = new frmSetup();
                    appSetup.Left = 150;

                    frm.Hide();
                    appSetup.ShowDialog();
                    appSetup.Dispose();
                    frm.Show();
                }

                {
                    // This runs whether or not the dialog above ran. On a fresh database, if the
                    // first dialog saved a setup row without ImportedVenueData set, frmSetup opens
                    // a second time here.
                    AlmeZa.Models.Setup hasimport = db.Setups.Where(d => d.ImportedVenueData == true).FirstOrDefault();

                    /* CHECK WHETHER VENUE DATA HAS YET BEEN IMPORTED - SETUP TABLE */

                    if (hasimport == null)
                    {
                        frmSetup appSetup = new frmSetup();
                        appSetup.Left = 150;

                        frm.Hide();
                        appSetup.ShowDialog();
                        appSetup.Dispose();
                        frm.Show();
                    }
                }

                /* CHECK WHETHER CURRENT MARKING VENUES HAS YET BEEN IMPORTED FROM SERVER */
                frm.lblDisplayInfo.Text = "Verifying examiner details for current marking venue";
                frm.lblDisplayInfo.Refresh();

                // The import status is read for whatever MVCODE holds at this point. MVCODE is
                // only replaced with the default code below.
                ContextDataProvider.isDATAIMPORTED = ContextDataProvider.GetDataImport(ContextDataProvider.MVCODE);

                // This is the third frmSetup check, keyed to the marking venue code rather than to
                // the setup row.
                if (!ContextDataProvider.isDATAIMPORTED)
                {
                    frmSetup appSetup = new frmSetup();
                    appSetup.Left = 150;

                    frm.Hide();
                    appSetup.ShowDialog();
                    frm.Show();

                    appSetup.Dispose();
                }

                frm.lblDisplayInfo.Text = "Extracting default parameters";
                // From here on MVCODE holds the default code, which GetUserLoginDetails uses to
                // look up the acting venue for the window title.
                ContextDataProvider.MVCODE = ContextDataProvider.GetDefaultMvCode();

                frm.lblDisplayInfo.Text = "Verifying initial users profile for Head of Venue";
                frm.lblDisplayInfo.Refresh();

                /* CHECK WHETHER USERS HAS BEEN ADDED TO THE DATABASE */
                if (db.vwStaffProfiles.Count() <= 0)
                {   
                    /* ADD HEAD OF VENUE DETAILS AND USER LOGIN */
                    if (db.Setups.Count(c => c.HeadofVenueId > 0) <= 0)
                    {
                        // This block runs only when there are no staff profiles and no setup row
                        // names a head of venue. The head-of-venue flag is the only role flag set,
                        // and the role box is disabled, so the first user entered is tied to that
                        // role.
                        ContextDataProvider.isSubjectOfficer = false;
                        ContextDataProvider.isHeadofvenue = true;
                        ContextDataProvider.isSecretary = false;
                        ContextDataProvider.isAccountOfficer = false;
                        ContextDataProvider.isMalpracticeOfficer = false;

                        frmUserSetup userProfile = new frmUserSetup();
                        userProfile.strMsg = "Add Head of venue details";
                        userProfile.cboRole.Enabled = false;

                        userProfile.ShowDialog();
                    }
                }


                /* CHECK WHETHER THE SYSTEM HAS BEEN PROPERLY CONFIGURED FOR THE CURRENT VENUE */
                frm.lblDisplayInfo.Text = "Configuring menu items for the current marking venue";
                frm.lblDisplayInfo.Refresh();

                // If the setup dialogs closed without saving a row, the table is still empty and
                // the else branch ends the application.
                if (db.Setups.Any())
                {   
                    /* CLOSE SPLASHSCREEEN */
                    frm.Close();
                    // The splash form is closed before the login dialog opens, so it does not stay
                    // on screen during login.
                    frm.Dispose();

                    /* GET USER PROFILE */
                    GetUserLoginDetails(); 

                    /* ADD START PAPERS FOR MARKING*/
                    ClsPapers.AddDefault();
                    // The setup row is read again because the setup dialogs and login above may
                    // have written to it since it was first read.
                    sup = db.Setups.AsNoTracking().Select(d => d).FirstOrDefault();

                    /*************************************************************************/

                    /* HEAD OF VENUE SETUP */
                    if ((sup.HeadofVenueId > 0) && ContextDataProvider.isHeadofvenue)
                    {
                        // The branches are checked in order: head of venue, secretary, subject
                        // officer, malpractice officer, account officer. Each branch needs both a
                        // positive id for that role in the setup row and the matching flag, and
                        // the first match wins. For example, isSecretary true with OperatorId 0
                        // matches no branch and leads to the restart. sup is not null here because
                        // the Setups check above found a row, and each id is tested positive
                        // before it is cast.
                        ContextDataProvider.isHeadofvenue = true;
                        ContextDataProvider.VENUEHEADID = (int)sup.HeadofVenueId;

                        malpracticeToolStripMenuItem.Visible = true;
                        financeToolStripMenuItem.Visible = true;
                        tblUploadToOnlineServer.Visible = true;
                        financeToolStripMenuItem1.Visible = true;
                        rbtFinance.Visible = true;
                        recoverSubjectPaperToolStripMenuItem.Visible = true;
                        rbtExaminers.Visible = true;
                        rbtSEAPDC.Visible = true;
                        rbtPED.Visible = true;
                    }
                    /* SECRETARY SETUP */
                    else if ((sup.OperatorId > 0) && ContextDataProvider.isSecretary)
                    {
                        // The secretary keeps the PED and Examiners ribbon buttons and loses the
                        // finance, upload, malpractice and SEAPDC entries.
                        ContextDataProvider.isSecretary = true;
                        ContextDataProvider.OPERATORID = (int)sup.OperatorId;

                        financeToolStripMenuItem.Visible = false;
                        tblUploadToOnlineServer.Visible = false;
                        financeToolStripMenuItem1.Visible = false;
                        malpracticeToolStripMenuItem.Visible = false;
                        sEAPDCReportsToolStripMenuItem.Visible = false; //only for SEAPDC MANAGER
                        sEAPDCManagerToolStripMenuItem.Visible = false;
                        rbtPED.Visible = true;
                        rbtSEAPDC.Visible = false;
                        rbtFinance.Visible = false;
                        rbtExaminers.Visible = true;
                    }
                    /* SUBJECT OFFICER SETUP */
                    else if ((sup.SubjectOfficerId > 0) && ContextDataProvider.isSubjectOfficer)
                    {
                        // The subject officer's id and save status are stored in
                        // ContextDataProvider, next to the flag, before the menus are set.
                        ContextDataProvider.subjectOfficerSaveStatus = true;
                        ContextDataProvider.SUBJECTOFFICERID = (int)sup.SubjectOfficerId;
                        ContextDataProvider.isSubjectOfficer = true;

                        uploadToOnlineServerToolStripMenuItem.Visible = false;
                        hOVDocumentsToolStripMenuItem.Visible = false;
                        exportMalpracticeDataToolStripMenuItem.Visible = false;
                        importCentresToolStripMenuItem.Visible = false;
                        financeToolStripMenuItem.Visible = false;
                        recoverSubjectPaperToolStripMenuItem.Visible = true;
                        tblUploadToOnlineServer.Visible = false;
                        financeToolStripMenuItem1.Visible = false;
                        malpracticeToolStripMenuItem.Visible = false;
                        sEAPDCReportsToolStripMenuItem.Visible = false;

                        rbtPED.Visible = false;
                        rbtFinance.Visible = false;
                        rbtExaminers.Visible = true;
                        rbtSEAPDC.Visible = true;
                    }
                    /* MALPRACTICE OFFICER SETUP */
                    else if ((sup.MalpOfficerId > 0) && ContextDataProvider.isMalpracticeOfficer)
                    {
                        // The malpractice officer keeps PED and paper recovery. This branch leaves
                        // malpracticeToolStripMenuItem as it was; it starts visible and
                        // GetUserLoginDetails also shows it for this role.
                        ContextDataProvider.malpracticeOfficerSaveStatus = true;
                        ContextDataProvider.MALPOFFICERID = (int)sup.MalpOfficerId;
                        ContextDataProvider.isMalpracticeOfficer = true;

                        financeToolStripMenuItem.Visible = false;
                        financeToolStripMenuItem1.Visible = false;
                        sEAPDCReportsToolStripMenuItem.Visible = false;
                        sEAPDCManagerToolStripMenuItem.Visible = false;
                        examinerDataToolStripMenuItem.Visible = false;
                        recoverSubjectPaperToolStripMenuItem.Visible = true;

                        rbtExaminers.Visible = false;
                        rbtPED.Visible = true;
                        rbtSEAPDC.Visible = false;
                        rbtFinance.Visible = false;
                    }
                    /* ACCOUNT OFFICER SETUP */
                    else if ((sup.AccountOfficerId > 0) && ContextDataProvider.isAccountOfficer)
                    {
                        // The account officer is left with the Finance ribbon button only.
                        // financeToolStripMenuItem1 is not touched here, so it keeps the visible
                        // state set near the top.
                        ContextDataProvider.accountOfficerSaveStatus = true;
                        ContextDataProvider.ACCOUNTOFFICERID = (int)sup.AccountOfficerId;
                        ContextDataProvider.isAccountOfficer = true;

                        examinerDataToolStripMenuItem.Visible = false;
                        hOVDocumentsToolStripMenuItem.Visible = false;
                        exportFinalListToolStripMenuItem.Visible = false;
                        exportMalpracticeDataToolStripMenuItem.Visible = false;

                        importCentresToolStripMenuItem.Visible = false;
                        uploadToOnlineServerToolStripMenuItem.Visible = false;
                        captureQualityControlSampleToolStripMenuItem.Visible = false;
                        exportMalpracticeDataToolStripMenuItem.Visible = false;
                        sEAPDCManagerToolStripMenuItem.Visible = false;
                        recoverSubjectPaperToolStripMenuItem.Visible = true;

                        malpracticeToolStripMenuItem.Visible = false;
                        sEAPDCReportsToolStripMenuItem.Visible = false;

                        tblExaminerTeams.Visible = false;
                        tblBackUpMVData.Visible = false;
                        tblExaminerLookUp.Visible = false;
                        tblQualityControlSample.Visible = false;
                        tblUploadToOnlineServer.Visible = false;

                        rbtExaminers.Visible = false;
                        rbtPED.Visible = false;
                        rbtSEAPDC.Visible = false;
                        rbtFinance.Visible = true;
                        // The payment settings are updated in this branch only, after the account
                        // officer's menus are set.
                        ClsPaymentSettings.updatePaymentSettings(false);
                    }
                    else
                    {
                        // Reached when a flag is set but the setup row holds no id for that role,
                        // or when no flag is set. RestartMyApp ends this process, so nothing below
                        // runs in that case.
                        MessageBox.Show("The initial setup requires a restart of the COMESS Software.\n");
                        RestartMyApp();
                    }



                    /**************************************************************************/
                    
                    if ((sup.AccountOfficerId > 0) && ContextDataProvider.isAccountOfficer)
                    {
                        // This second pass hides the report entries for the account officer. Every
                        // other role loses financeToolStripMenuItem1 and toolStripMenuItem19, even
                        // though the head-of-venue branch showed financeToolStripMenuItem1. So
                        // financeToolStripMenuItem1 ends up visible for the account officer alone.
                        provisionalListToolStripMenuItem.Visible = false;
                        finalListToolStripMenuItem.Visible = false;
                        gateCrashersListToolStripMenuItem.Visible = false;
                        auditTrailToolStripMenuItem.Visible = false;
                        markingVenueStaffListToolStripMenuItem.Visible = false;
                        qualityControlSampleToolStripMenuItem.Visible = false;
                        centresForScrutinyToolStripMenuItem2.Visible = false;
                        sEAPDCReportsToolStripMenuItem.Visible = false;
                        toolStripMenuItem10.Visible = false;
                        toolStripMenuItem19.Visible = false;
                        toolStripMenuItem14.Visible = false;
                        toolStripMenuItem13.Visible = false;
                        toolStripMenuItem8.Visible = false;
                        toolStripMenuItem2.Visible = false;
                        toolStripMenuItem3.Visible = false;
                        toolStripMenuItem4.Visible = false;
                    }
                    else 
                    {
                        financeToolStripMenuItem1.Visible = false;  
                        toolStripMenuItem19.Visible = false;
                    }

                    /* CONFIGURE MAIN PROGRAMME INTERFACE */
                    this.Show();

                    // Each call appends to the drop-down it is given. Calling SubMenu again for
                    // the same item without RemoveSubMenu first would list every paper twice.
                    SubMenu(examinerTeamsToolStripMenuItem, "Examiner Teams");
                    SubMenu(examinerPaymentsToolStripMenuItem, "Examiner Payments");
                    SubMenu(provisionalListToolStripMenuItem, "Provisional List");
                    SubMenu(removeAbsentExaminersToolStripMenuItem, "Remove Absent Examiners");
                    SubMenu(finalListToolStripMenuItem, "Final List");

                    // For the two malpractice roles, when ClsSourceUsed.checkSourceUsed returns
                    // false, the source update handler is run directly with this handler's sender
                    // and arguments.
                    if (ContextDataProvider.isMalpracticeOfficer || ContextDataProvider.isMalpracticeReceiver)
                    {
                        if (!ClsSourceUsed.checkSourceUsed())
                        {
                            updateMalpracticeSourceToolStripMenuItem_Click(sender, e);
                        }
                    }   
                }
                else
                {
                    MessageBox.Show("The Application cannot continue until the Head of Venue and Secretary Profile is captured.\n\nClick OK to continue.", "::Restarting...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // Startup cannot go on without its setup, login and role menus; the program ends
                // after the message, which also closes the splash form.
                MessageBox.Show(ex.Message);
                Environment.Exit(0);
            }
        }  

        /// <summary>
        /// Called once from frmMain_Load, after the splash form closes and before the role
        /// branches. It shows the login dialog, builds the window title, loads logged_staff and its
        /// setup details, and shows the head-of-venue and malpractice menus. The role branches in
        /// frmMain_Load may later change the visibility set here.
        /// </summary>
        private void GetUserLoginDetails()
        {
            // The acting venue is looked up by the default MVCODE set in frmMain_Load. When no row
            // matches, the title falls back to the wording without a venue name.
            vwActingMarkingVenue activevenue = db.vwActingMarkingVenues.Where(c=>c.acMVCode == ContextDataProvider.MVCODE).FirstOrDefault();

            frmLogin login = new frmLogin();

            login.login_successful = false;
            // This clears the head-of-venue flag set for first-user setup in frmMain_Load, so it
            // does not carry past this point unless something sets it again during login.
            ContextDataProvider.isHeadofvenue = false;//initially to false, till the login is successfully

            login.ShowDialog();

            // The examiner total is read after the dialog closes, whether or not the login
            // succeeded.
            ContextDataProvider.totalExaminers = ClsExaminerMaster.getTotalExaminers();

            // Takes the first setup row with a positive marking year. If there is none, setp is
            // null, reading MarkingYear below throws, and frmMain_Load's catch ends the program.
            Setup setp = db.Setups.Where(c => c.MarkingYear > 0).FirstOrDefault();

            vwStaffProfile cduser = db.vwStaffProfiles.Where(c => c.RoleName.ToLower().Contains("head") == true).FirstOrDefault();

            // Subject, account and malpractice officers see their own name in the title, found by
            // login_staffid. Every other role, the head of venue and secretary included, sees the
            // name of the first profile whose role name contains "head". For example, with 120
            // examiners the title ends with "TOTAL EX. 120".
            if (!(ContextDataProvider.isSubjectOfficer || ContextDataProvider.isAccountOfficer || ContextDataProvider.isMalpracticeOfficer))
            {
                if (activevenue != null)
                {
                    // First() throws InvalidOperationException when no profile matches. The
                    // exception reaches the catch in frmMain_Load, which shows its message and
                    // ends the program.
                    ContextDataProvider.strAppTitle = "WELCOME TO " + activevenue.MVName + " MARKING VENUE @ " + setp.MarkingYear + ". HEAD OF VENUE: " + db.vwStaffProfiles.Where(c=>c.RoleName.ToLower().Contains("head")==true).First().FullName + ". TOTAL EX. "+ ContextDataProvider.totalExaminers;
                }
                else
                {
                    // Same title as above, without a venue name.
                    ContextDataProvider.strAppTitle = "WELCOME TO MARKING VENUE @ " + setp.MarkingYear + ". HEAD OF VENUE: " + db.vwStaffProfiles.Where(c=>c.RoleName.ToLower().Contains("head")==true).First().FullName + ". TOTAL EX. "+ ContextDataProvider.totalExaminers;
                }
            }
            else
            {
                if (activevenue != null)
                {
                    ContextDataProvider.strAppTitle = "WELCOME TO " + activevenue.MVName + " MARKING VENUE @ " + setp.MarkingYear + ". CURRENT OFFICER: " + db.vwStaffProfiles.Where(c=>c.StaffId == ContextDataProvider.login_staffid).First().FullName + ". TOTAL EX. "+ ContextDataProvider.totalExaminers;
                }
                else
                {
                    // Same officer title as above, without a venue name.
                    ContextDataProvider.strAppTitle = "WELCOME TO MARKING VENUE @ " + setp.MarkingYear + ". CURRENT OFFICER: " + db.vwStaffProfiles.Where(c=>c.StaffId == ContextDataProvider.login_staffid).First().FullName + ". TOTAL EX. "+ ContextDataProvider.totalExaminers;
                }
            }

            // The title is built before this check, so it is built even when the login was
            // cancelled.
            if (login.login_successful)
            {
                // The staff row is matched on the username the login dialog returned. If no row
                // matches, logged_staff is null, the StaffId cast below throws, and frmMain_Load's
                // catch ends the program.
                logged_staff = db.StaffProfiles.FirstOrDefault(i => i.Username == login.login_staff);
                login.Dispose();
            }
            else
            {
                // A cancelled login ends the program here, as RestartMyApp does, so no startup
                // code runs on without a logged-in staff.
                Dispose();
                Environment.Exit(0);
            }
            
            //CURRENT READING MARKING YEAR
            ContextDataProvider.GetSetUpDetails((int)logged_staff.StaffId);

            // The window title is set only after a successful login has loaded logged_staff.
            this.Text = ContextDataProvider.strAppTitle;
            // Each of these lines copies the head-of-venue flag, so the upload, export and import
            // entries show for that role and are hidden for all others.
            uploadToOnlineServerToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? true : false;
            hOVDocumentsToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? false : false;
            exportMalpracticeDataToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? true : false;
            importCentresToolStripMenuItem.Visible = ContextDataProvider.isHeadofvenue ? true : false;
            tblUploadToOnlineServer.Visible = ContextDataProvider.isHeadofvenue ? true : false;


            // The head of venue and the malpractice officer both get the malpractice entry, data
            // entry and broadsheet items.
            if (ContextDataProvider.isHeadofvenue || ContextDataProvider.isMalpracticeOfficer)
            {
                exportMalpracticeDataToolStripMenuItem.Visible = true;
                malpracticeToolStripMenuItem.Visible = true;
                malpracticeDataEntryToolStripMenuItem.Visible = true;
                generateBroadSheetToolStripMenuItem.Visible = true;
                openBroadSheetReportToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Application.Restart starts a new instance. Environment.Exit then ends this process at
        /// once, so none of the remaining startup code in frmMain_Load runs. appClosed is set
        /// first so frmMain_FormClosing does not ask the quit question.
        /// </summary>
        private void RestartMyApp()
        {
            appClosed = true;
            Application.Restart();
            Environment.Exit(0);
        }

        private void initializePreLoadedDataToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// Opens the examiner listing as a topmost MDI child of this form. DoEvents then processes
        /// pending messages so the new child paints before the handler returns.
        /// </summary>
        private void updateExaminerInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmExaminerListing frm = new frmExaminerListing();
            frm.TopMost = true;
            frm.MdiParent = this;
            frm.Show();

            Application.DoEvents();
        }

        //get subject from database
        public void SubMenu(System.Windows.Forms.ToolStripMenuItem MnuItems, string menuGroup)
        { 
            // The paper list is read again on every call, recursive calls included. Each child
            // item is passed back into SubMenu with its subject name as the group. Unless a
            // subject is named like one of the five groups, that call matches no branch and adds
            // nothing, but it still reads the list: ten papers under "Examiner Teams" cost eleven
            // reads.
            List<SubjectListing> subjectPapers = ContextDataProvider.GetVenueSubjectPapersInTemp();

            if (menuGroup == "Examiner Teams")
            {
                // The field gets a new context menu on each call, filled with the same subject
                // names and the same ChildClick handler as the drop-down, so ChildClick has to
                // accept both kinds of sender.
                teamsContext = new ContextMenu();

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    System.Windows.Forms.ToolStripMenuItem Child = new System.Windows.Forms.ToolStripMenuItem(subjectName, null, new System.EventHandler(ChildClick));
                    SubMenu(Child, subjectName);

                    MnuItems.DropDownItems.Add(Child);
                    teamsContext.MenuItems.Add(subjectName, new System.EventHandler(ChildClick));
                }
            }

            if (menuGroup == "Examiner Payments")
            {
                // Same as for teams, with examinerPaymentsChildClick as the handler for both the
                // drop-down and the context menu.
                examinerPaymentContext = new ContextMenu();

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    System.Windows.Forms.ToolStripMenuItem Child = new System.Windows.Forms.ToolStripMenuItem(subjectName, null, new System.EventHandler(examinerPaymentsChildClick));
                    SubMenu(Child, subjectName);

                    MnuItems.DropDownItems.Add(Child);
                    examinerPaymentContext.MenuItems.Add(subjectName, new System.EventHandler(examinerPaymentsChildClick));
                }
            }

            if (menuGroup == "Provisional List")
            {
                // The provisional list starts with a "(Show All)" entry and then one entry per
                // paper. Both menus get the same texts and reportChildClick, so the handler can
                // tell the choice by the item's text.
                provisionalContext = new ContextMenu();

                //ADD NEW 
                string s = "(Show All)";
                System.Windows.Forms.ToolStripMenuItem Child = new System.Windows.Forms.ToolStripMenuItem(s, null, new System.EventHandler(reportChildClick));
                SubMenu(Child, s);
                MnuItems.DropDownItems.Add(Child);
                provisionalContext.MenuItems.Add(s, new System.EventHandler(reportChildClick));

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    System.Windows.Forms.ToolStripMenuItem ChildMenu = new System.Windows.Forms.ToolStripMenuItem(subjectName, null, new System.EventHandler(reportChildClick));
                    SubMenu(ChildMenu, subjectName);

                    MnuItems.DropDownItems.Add(ChildMenu);
                    provisionalContext.MenuItems.Add(subjectName, new System.EventHandler(reportChildClick));
                }
            }

            if (menuGroup == "Final List")
            {
                // Same layout as the provisional list, with finalListChildClick as the handler.
                finalContext = new ContextMenu();

                //ADD NEW 
                string s = "(Show All)";
                System.Windows.Forms.ToolStripMenuItem Child = new System.Windows.Forms.ToolStripMenuItem(s, null, new System.EventHandler(finalListChildClick));
                SubMenu(Child, s);
                MnuItems.DropDownItems.Add(Child);
                finalContext.MenuItems.Add(s, new System.EventHandler(finalListChildClick));

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    System.Windows.Forms.ToolStripMenuItem ChildMenu = new System.Windows.Forms.ToolStripMenuItem(subjectName, null, new System.EventHandler(finalListChildClick));
                    SubMenu(ChildMenu, subjectName);

                    MnuItems.DropDownItems.Add(ChildMenu);
                    finalContext.MenuItems.Add(subjectName, new System.EventHandler(finalListChildClick));
                }
            }

            if (menuGroup == "Remove Absent Examiners")
            {
                // This group gets drop-down entries only; no context menu field is built for it.
                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    System.Windows.Forms.ToolStripMenuItem Child = new System.Windows.Forms.ToolStripMenuItem(subjectName, null, new System.EventHandler(absentChildClick));
                    SubMenu(Child, subjectName);

                    MnuItems.DropDownItems.Add(Child);
                }
            }
        }

        //remove subject menu items
        public void RemoveSubMenu(System.Windows.Forms.ToolStripMenuItem MnuItems, string menuGroup)
        {
            // Reads the same subject list as SubMenu, so it matches the entries that SubMenu
            // added; each entry is found by its text.
            List<SubjectListing> subjectPapers = ContextDataProvider.GetVenueSubjectPapersInTemp();

            // The context menu is replaced with an empty one, and every drop-down entry whose text
            // equals a paper name is removed. ToList copies the matches first, so the loop never
            // changes the collection it is reading. Duplicate entries with the same name are all
            // removed.
            if (menuGroup == "Examiner Teams")
            {
                teamsContext = new ContextMenu();

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    foreach (System.Windows.Forms.ToolStripItem Child in MnuItems.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Where(c => c.Text == subjectName).ToList())
                        MnuItems.DropDownItems.Remove(Child);
                }
            }

            // Same removal for the payments drop-down; its context menu is left empty.
            if (menuGroup == "Examiner Payments")
            {
                examinerPaymentContext = new ContextMenu();

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    foreach (System.Windows.Forms.ToolStripItem Child in MnuItems.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Where(c => c.Text == subjectName).ToList())
                        MnuItems.DropDownItems.Remove(Child);
                }
            }

            if (menuGroup == "Provisional List")
            {
                provisionalContext = new ContextMenu();

                // The drop-down keeps the "(Show All)" entry SubMenu added; the new context menu
                // gets it again.
                string s = "(Show All)";
                provisionalContext.MenuItems.Add(s, new System.EventHandler(reportChildClick));

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    foreach (System.Windows.Forms.ToolStripItem Child in MnuItems.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Where(c => c.Text == subjectName).ToList())
                        MnuItems.DropDownItems.Remove(Child);
                }
            }

            if (menuGroup == "Final List")
            {
                finalContext = new ContextMenu();

                // The drop-down keeps the "(Show All)" entry SubMenu added; the new context menu
                // gets it again.
                string s = "(Show All)";
                finalContext.MenuItems.Add(s, new System.EventHandler(finalListChildClick));

                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    foreach (System.Windows.Forms.ToolStripItem Child in MnuItems.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Where(c => c.Text == subjectName).ToList())
                        MnuItems.DropDownItems.Remove(Child);
                }
            }

            // Only the drop-down entries are removed, since SubMenu builds no context menu for
            // this group.
            if (menuGroup == "Remove Absent Examiners")
            {
                foreach (SubjectListing subject in subjectPapers)
                {
                    string subjectName = subject.SubjectName;
                    foreach (System.Windows.Forms.ToolStripItem Child in MnuItems.DropDownItems.Cast<System.Windows.Forms.ToolStripItem>().Where(c => c.Text == subjectName).ToList())
                        MnuItems.DropDownItems.Remove(Child);
                }
            }

        }


        /// <summary>
        /// Any open child forms are closed first, then one examiner team form opens maximized for
        /// the paper chosen from either the drop-down or the context menu.
        /// </summary>
        public void ChildClick(object sender, EventArgs e)
        {
            CloseActiveForms();
            
            frmExaminerTeam frm = new frmExaminerTeam();

            //Fetch subject code from sender to load subject subjecttitle
            string subDets;

            // A ToolStripMenuItem's ToString returns its text, but a context MenuItem's ToString
            // starts with its type name and puts the text after the last colon. For example,
            // "System.Windows.Forms.MenuItem, Items.Count: 0, Text: ABC123 Maths" gives the title
            // "ABC123 Maths" and the code "ABC123". A subject name that contains a colon keeps
            // only what follows its last colon.
            subDets = sender.ToString();
            int index = subDets.LastIndexOf(':');

            if (subDets.StartsWith("System."))
            {
                // The paper code is the first six characters of the menu text. Text shorter than
                // six characters makes Substring throw ArgumentOutOfRangeException.
                frm.PaperCode = subDets.Substring(index + 1).Trim().Substring(0, 6);
                frm.PaperTitle = subDets.Substring(index + 1).Trim();
                ContextDataProvider.sessionPaperCode = subDets.Substring(index + 1).Trim().Substring(0, 6);
            }
            else
            {
                // The same six-character code rule applies to text from the drop-down items.
                frm.PaperCode = sender.ToString().Substring(0, 6);
                frm.PaperTitle = sender.ToString();
                ContextDataProvider.sessionPaperCode = sender.ToString().Substring(0, 6);
            }

            frm.MdiParent = this;                                                                       //Set MdiParent
            frm.WindowState = FormWindowState.Maximized;                                                //Set frm to maximized size
            frm.Show();                                                                                 //Show form
        }
    }
}
