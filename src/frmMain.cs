/*
 * Acts as the application's main MDI window: it can host child forms, lay them out, close them
 * all, confirm before quitting, and open the examiner details form. It keeps one COMESEntities
 * context, the signed-in staff profile, a few context menus and the menu, toolbar and ribbon
 * controls as fields. InitializeComponent must run first in the constructor, because the handlers
 * below touch those controls and the MDI client area. Child windows and the examiner form are
 * created fresh on every click, so several can be open at once.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using AlmeZa.Classes;
using AlmeZa.Reports;
using System.Threading;
using AlmeZa.Models;
using FontAwesome.Sharp;
using ClosedXML.Excel;
using System.Data.SQLite;
using System.Media;
using Microsoft.VisualBasic.FileIO;
using CrystalDecisions.Shared;

namespace AlmeZa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Numbers the blank windows made by ShowNewForm. It starts at 0 and only ever counts up,
        /// so titles are never reused even after windows are closed.
        /// </summary>
        private int childFormNumber = 0;
        /// <summary>
        /// Field initializers run before the constructor body, so the constructor's own assignment
        /// replaces this first context instance.
        /// </summary>
        private COMESEntities db = new COMESEntities();
        public StaffProfile logged_staff;//assigned value on login from another form
        /// <summary>
        /// Becomes true only when the user answers Yes to the quit prompt, immediately before
        /// Application.Exit runs. Otherwise it stays false.
        /// </summary>
        bool appClosed=false;
        /// <summary>
        /// Each of these four menus is created empty when the form is constructed. Items must be
        /// added to one before it shows anything.
        /// </summary>
        ContextMenu teamsContext = new ContextMenu();
        ContextMenu examinerPaymentContext = new ContextMenu();
        ContextMenu provisionalContext = new ContextMenu();
        ContextMenu finalContext = new ContextMenu();

        /// <summary>
        /// Starts as null until some code assigns it.
        /// </summary>
        private string paperCode;

        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip;
        private StatusStrip statusStrip;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem toolsMenu;
        private ToolTip toolTip;
        private ToolStripMenuItem changePasswordToolStripMenuItem;
        private ToolStripMenuItem registerUserToolStripMenuItem;
        private ToolStripMenuItem examinerDataToolStripMenuItem;
        private ToolStripMenuItem registerGateCrasherToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem updateExaminerInfoToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem provisionalListToolStripMenuItem;
        private ToolStripMenuItem finalListToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem gateCrashersListToolStripMenuItem;
        private ToolStripMenuItem exportFinalListToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem examinerTeamsToolStripMenuItem;
        private ToolStripMenuItem venueSubjectsToolStripMenuItem;
        private ToolStripMenuItem initializeDatabaseToolStripMenuItem;
        private ToolStripMenuItem addRolesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem uploadDocumentToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem restoreFromCurrentExamBackupToolStripMenuItem;
        private System.Windows.Forms.Timer tmrChecker;
        private ToolStripMenuItem logOffToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem auditTrailToolStripMenuItem;
        private ToolStripMenuItem hOVDocumentsToolStripMenuItem;
        private ToolStripMenuItem headOfVenueToolStripMenuItem;
        private ToolStripMenuItem itemsExpectedFromMarkingVenueToolStripMenuItem;
        private ToolStripMenuItem programmeForTheBriefingOfOfficersToolStripMenuItem;
        private ToolStripMenuItem nationalCordMarkingOfScriptsProgrammeToolStripMenuItem;
        private ToolStripMenuItem employmentOfADHOCStaffToolStripMenuItem;
        private ToolStripMenuItem qualificationForAppointingExaminersToolStripMenuItem;
        private ToolStripMenuItem informationOnLostScriptsToolStripMenuItem;
        private ToolStripMenuItem budgetEstimateToolStripMenuItem;
        private ToolStripMenuItem reportWrittingFormatToolStripMenuItem;
        private ToolStripMenuItem rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem;
        private ToolStripMenuItem approvedRenumerationsToolStripMenuItem;
        private ToolStripMenuItem listOfBlacklistedExaminersToolStripMenuItem;
        private ToolStripMenuItem allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem;
        private ToolStripMenuItem additionalInformartionToolStripMenuItem;
        private ToolStripMenuItem subjectOfficersToolStripMenuItem;
        private ToolStripMenuItem eMSOMRMArksheetCheckingCertificateToolStripMenuItem;
        private ToolStripMenuItem guidelinesForCompletionOfEMSOMRToolStripMenuItem;
        private ToolStripMenuItem guidelinessForCompletionOfICMSToolStripMenuItem;
        private ToolStripMenuItem examinersToolStripMenuItem;
        private ToolStripMenuItem examinersGradingSheetToolStripMenuItem;
        private ToolStripMenuItem claimFormToolStripMenuItem;
        private ToolStripMenuItem erringExaminersFormToolStripMenuItem;
        private ToolStripMenuItem vettingSheetToolStripMenuItem;
        private ToolStripMenuItem applicationFormToolStripMenuItem;
        private ToolStripMenuItem transferFormToolStripMenuItem;
        private ToolStripMenuItem cEsTLsReportFormAToolStripMenuItem;
        private ToolStripMenuItem checkersToolStripMenuItem;
        private ToolStripMenuItem attendanceRegisterToolStripMenuItem;
        private ToolStripMenuItem collectionOfScriptsForCheckingToolStripMenuItem;
        private ToolStripMenuItem paymentVoucherToolStripMenuItem;
        private ToolStripMenuItem generalStaffDOCToolStripMenuItem;
        private ToolStripMenuItem signatureSpecimenToolStripMenuItem;
        private ToolStripMenuItem staffGSMNumbersToolStripMenuItem;
        private ToolStripMenuItem staffAttendanceRegisterToolStripMenuItem;
        private ToolStripMenuItem staffDataAndGSMNosFormToolStripMenuItem;
        private ToolStripMenuItem malpracticeToolStripMenuItem;
        private ToolStripMenuItem malpracticeDataEntryToolStripMenuItem;
        private ToolStripMenuItem malpracticeOfficerDocumentsToolStripMenuItem;
        private ToolStripMenuItem malpracticeBriefingNoteToolStripMenuItem;
        private ToolStripMenuItem malpracticeDescriptionForMVToolStripMenuItem;
        private ToolStripMenuItem centresForScrutinyToolStripMenuItem;
        private ToolStripMenuItem malpracticeReportFormToolStripMenuItem;
        private ToolStripMenuItem restoreMarkingVenueDocumentsToolStripMenuItem;
        private ToolStripMenuItem removeAbsentExaminersToolStripMenuItem;
        private ToolStripMenuItem generateBroadSheetToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem openBroadSheetReportToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem importCentresToolStripMenuItem;
        private ToolStripMenuItem inactiveExaminersLookupToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem12;
        private ToolStripMenuItem uploadToOnlineServerToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tblExaminerTeams;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tblProvisionalList;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tblFinalList;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tblBackUpMVData;
        /// <summary>
        /// Internal, so other classes in the same assembly can reach this dialog directly. The
        /// form's own private fields are closed to them.
        /// </summary>
        internal OpenFileDialog oFile;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem userManualToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem13;
        private ToolStripMenuItem markingVenueStaffListToolStripMenuItem;
        private ToolStripMenuItem captureQualityControlSampleToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem14;
        private ToolStripMenuItem qualityControlSampleToolStripMenuItem;
        private ToolStripButton tblQualityControlSample;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tblUploadToOnlineServer;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem exportMalpracticeDataToolStripMenuItem;
        private ToolStripMenuItem financeToolStripMenuItem;
        private ToolStripMenuItem settingToolStripMenuItem;
        private ToolStripMenuItem banksToolStripMenuItem;
        private ToolStripMenuItem bankBranchesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem15;
        private ToolStripMenuItem paperFeesToolStripMenuItem;
        private ToolStripMenuItem rankFeesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem markingStatusToolStripMenuItem;
        private ToolStripMenuItem examinerPaymentsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem17;
        private ToolStripMenuItem computeExaminerPayDataToolStripMenuItem;
        private ToolStripMenuItem vATSettingsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem18;
        private ToolStripMenuItem importFinalListToolStripMenuItem;
        private ToolStripMenuItem downloadFinalListInternetConnectionRequiredToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem19;
        /// <summary>
        /// Public, so code outside this form can read or change this toolbar button, for example
        /// its Enabled or Visible state.
        /// </summary>
        public ToolStripButton tblExaminerLookUp;
        private ToolStripMenuItem biometricCaptureToolStripMenuItem;
        private ToolStripMenuItem centresForScrutinyToolStripMenuItem1;
        private ToolStripMenuItem centresForScrutinyToolStripMenuItem2;
        private ToolStripMenuItem preloadPaymentTemplatesToolStripMenuItem;
        private ToolStripMenuItem sEAPDCManagerToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem offencesCaptureToolStripMenuItem;
        private ToolStripMenuItem offenceSettingsToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem sEAPDCReportsToolStripMenuItem;
        private ToolStripMenuItem financeToolStripMenuItem1;
        private ToolStripMenuItem examinersFeesCalculatedTemplatesToolStripMenuItem;
        private ToolStripMenuItem examinersPaymentTemplatesToolStripMenuItem;
        private RibbonTab rbtExaminers;
        private RibbonPanel ribbonPanel1;
        private RibbonButton rbtnExaminerLookUp;
        private RibbonPanel ribbonPanel2;
        private RibbonButton rbtnExminerTeams;
        private RibbonPanel ribbonPanel3;
        private RibbonButton rbtnProvisionalList;
        private RibbonSeparator ribbonSeparator1;
        private RibbonSeparator ribbonSeparator2;
        private RibbonButton rbtnFinalList;
        private RibbonPanel ribbonPanel4;
        private RibbonButton rbtnBackup;
        private RibbonPanel ribbonPanel5;
        private RibbonButton rbtnQualityControl;
        private RibbonPanel ribbonPanel6;
        private RibbonButton rbtnUpload;
        private RibbonTab rbtFinance;
        private RibbonPanel ribbonPanel7;
        private RibbonPanel ribbonPanel8;
        private RibbonButton rbtnPreloadPayment;
        private RibbonPanel ribbonPanel9;
        private RibbonButton rbtnExaminerFees;
        private RibbonPanel ribbonPanel10;
        private RibbonButton rbtnComputePayments;
        private RibbonTab rbtPED;
        private RibbonTab rbtSEAPDC;
        private RibbonPanel ribbonPanel11;
        private RibbonButton rbtnOffenceSettings;
        private RibbonPanel ribbonPanel12;
        private RibbonButton rbtnOffenceCapture;
        private RibbonPanel ribbonPanel13;
        private RibbonButton rbtnCalculatedFees;
        private RibbonSeparator ribbonSeparator9;
        private RibbonButton rbtnPaymentSchedule;
        private RibbonPanel ribbonPanel14;
        private RibbonButton ribbonButton2;
        private RibbonPanel ribbonPanel15;
        private RibbonButton ribbonButton3;
        private RibbonPanel ribbonPanel16;
        private RibbonButton ribbonButton4;
        private RibbonPanel ribbonPanel17;
        private RibbonButton ribbonButton5;
        private RibbonPanel ribbonPanel18;
        private RibbonButton rbtnSEAPDCReports;
        private RibbonButton ribbonButton7;
        private RibbonPanel ribbonPanel19;
        private RibbonButton ribbonButton8;
        private RibbonPanel ribbonPanel20;
        private RibbonButton ribbonButton9;
        private Ribbon ribbon1;
        private RibbonButton rbtnPaymentSetting;
        private ToolStripSeparator toolStripMenuItem20;
        private ToolStripMenuItem updateMalpracticeSourceToolStripMenuItem;
        private RibbonPanel ribbonPanel21;
        private RibbonButton rbtnUpdateSourceUsed;
        private RibbonPanel rbpUploadFinance;
        private RibbonButton ribbonButton10;
        private RibbonPanel rbpUploadMalpractice;
        private RibbonButton ribbonButton11;
        private ToolStripSeparator toolStripMenuItem22;
        private ToolStripMenuItem uploadFinanceDataToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem21;
        private ToolStripMenuItem uploadMalpracticeDataToolStripMenuItem;
        private RibbonSeparator ribbonSeparator6;
        private RibbonSeparator ribbonSeparator7;
        private RibbonButton rbtnPaymentSummary;
        private RibbonSeparator ribbonSeparator3;
        private RibbonSeparator ribbonSeparator4;
        private RibbonSeparator ribbonSeparator5;
        private ToolStripSeparator toolStripMenuItem23;
        private ToolStripMenuItem paymentSummaryToolStripMenuItem;
        private ToolStripMenuItem restartAlmeZaSToolStripMenuItem;
        private ToolStripMenuItem recoverSubjectPaperToolStripMenuItem;
        private ToolStripMenuItem downloadMalpracticeDataToolStripMenuItem;
        private RibbonPanel rbpMergeExaminerData;
        private RibbonButton rbtMergeExaminerData;
        private ToolStripMenuItem exportFinalListForMergingToolStripMenuItem;
        private RibbonPanel rbpExportMergeData;
        private RibbonButton ribbonButton1;
        private ToolStripMenuItem readBroadsheetDataToolStripMenuItem;
        private RibbonSeparator ribbonSeparator8;
        private RibbonButton rbtnTaxSummary;
        private ToolStripMenuItem taxSummaryToolStripMenuItem;
        /// <summary>
        /// Declared public although its type is a ribbon panel. Other classes can reach it through
        /// a frmMain reference.
        /// </summary>
        public RibbonPanel rbtnReadBroadsheetData;
        private RibbonButton ribbonButton12;
        
        /// <summary>
        /// InitializeComponent has to come first. It creates every control field declared above,
        /// and the handlers below would hit null references without it.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            db = new COMESEntities();
        }

        /// <summary>
        /// Opens an empty placeholder window inside the main window's client area. Each call adds
        /// another one.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            // Setting MdiParent requires this form to be an MDI container, or WinForms throws an
            // ArgumentException. It must be set before Show so the window opens inside the parent
            // rather than as a top-level window.
            childForm.MdiParent = this;
            // The post-increment uses the current value and then advances it. The first call
            // titles the window "Window 0" and leaves the counter at 1, so the next window is
            // "Window 1".
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The Personal special folder is the user's Documents folder, so browsing starts there
            // rather than in the process's working directory.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Filter entries are description|pattern pairs separated by pipes. This gives two
            // choices, and the first, text files, is selected by default.
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            // Passing this makes the main form the dialog's owner, so the dialog stays above it
            // and blocks input to it until closed. Cancel or closing the box returns a value other
            // than OK, and the block is skipped.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Same starting folder and two-entry filter as the open dialog, so both dialogs behave
            // alike.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            // The \n puts the application title from ContextDataProvider.strAppTitle on its own
            // line in the prompt. Only Yes continues; No closes the box and leaves the application
            // and appClosed as they were.
            if (MessageBox.Show("Are you sure you want to Quit the application for \n" + ContextDataProvider.strAppTitle, "::-Quiting-::", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                appClosed=true;
             // Application.Exit closes every open form, MDI children included, and ends the
             // message loops once pending messages are processed. Code after it in this handler
             // would still run before the process ends.
             Application.Exit();

            }
            
        }


        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stacks every MDI child diagonally, each slightly offset from the one before. With no
            // children open it does nothing.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Places the children side by side from left to right, each getting the full height of
            // the client area.
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stacks the children top to bottom, each getting the full width of the client area.
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only lines up the icons of minimized children along the bottom of the client area.
            // Restored or maximized children are left where they are.
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiChildren returns an array, so closing forms inside the loop does not change the
            // sequence being walked. A child whose FormClosing handler cancels the close stays
            // open, and the loop moves on to the next one.
            foreach (Form childForm in MdiChildren)
            {
                
                childForm.Close();
            }
        }

        /// <summary>
        /// Opens a new, independent examiner details form on every click. Two clicks give two
        /// separate instances, each with its own search grid and edit fields.
        /// </summary>
        private void registerGateCrasherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MdiParent is not set, so this form opens as its own top-level window and not inside
            // the main window's client area.
            frmExaminerDetails frm = new frmExaminerDetails();
            // TopMost keeps the form above every window that is not topmost, including other
            // applications, until it is closed or the flag is cleared.
            frm.TopMost = true;
            // Show returns at once without blocking, unlike ShowDialog. Before the form first
            // appears it raises the Load event, which the form's designer wires to
            // frmExaminerDetails_Load.
            frm.Show();
            // DoEvents processes waiting window messages straight away, so the new form can paint
            // before this handler returns to the message loop.
            Application.DoEvents();
        }

        
    }
}
