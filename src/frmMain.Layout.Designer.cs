namespace AlmeZa
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.captureQualityControlSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.changePasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.addRolesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.logOffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.restartAlmeZaSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinerDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inactiveExaminersLookupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerGateCrasherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.updateExaminerInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinerTeamsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.venueSubjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadDocumentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAbsentExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.biometricCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.banksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankBranchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.paperFeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rankFeesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.markingStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vATSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preloadPaymentTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.examinerPaymentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.computeExaminerPayDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadFinanceDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeDataEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeOfficerDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeBriefingNoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeDescriptionForMVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centresForScrutinyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.malpracticeReportFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateBroadSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.readBroadsheetDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openBroadSheetReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.centresForScrutinyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.updateMalpracticeSourceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadMalpracticeDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.exportFinalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportFinalListForMergingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exportMalpracticeDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.recoverSubjectPaperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.initializeDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importFinalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreFromCurrentExamBackupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreMarkingVenueDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.importCentresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.uploadToOnlineServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadMalpracticeDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sEAPDCManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offenceSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offencesCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hOVDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.headOfVenueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsExpectedFromMarkingVenueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.programmeForTheBriefingOfOfficersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.employmentOfADHOCStaffToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.qualificationForAppointingExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informationOnLostScriptsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.budgetEstimateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportWrittingFormatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.approvedRenumerationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listOfBlacklistedExaminersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.additionalInformartionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subjectOfficersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guidelinessForCompletionOfICMSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinersGradingSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.claimFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erringExaminersFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vettingSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applicationFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cEsTLsReportFormAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attendanceRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionOfScriptsForCheckingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generalStaffDOCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signatureSpecimenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffGSMNumbersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffAttendanceRegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.staffDataAndGSMNosFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.provisionalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finalListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.gateCrashersListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.auditTrailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.markingVenueStaffListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.qualityControlSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.financeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.examinersFeesCalculatedTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.examinersPaymentTemplatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.paymentSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.centresForScrutinyToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.sEAPDCReportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrChecker = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tblExaminerLookUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tblExaminerTeams = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tblProvisionalList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tblFinalList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tblBackUpMVData = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tblQualityControlSample = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tblUploadToOnlineServer = new System.Windows.Forms.ToolStripButton();
            this.oFile = new System.Windows.Forms.OpenFileDialog();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.rbtExaminers = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.rbtnExaminerLookUp = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.rbtnExminerTeams = new System.Windows.Forms.RibbonButton();
            this.rbpExportMergeData = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.rbpMergeExaminerData = new System.Windows.Forms.RibbonPanel();
            this.rbtMergeExaminerData = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.rbtnProvisionalList = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator1 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonSeparator2 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnFinalList = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel4 = new System.Windows.Forms.RibbonPanel();
            this.rbtnBackup = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel5 = new System.Windows.Forms.RibbonPanel();
            this.rbtnQualityControl = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel6 = new System.Windows.Forms.RibbonPanel();
            this.rbtnUpload = new System.Windows.Forms.RibbonButton();
            this.rbtFinance = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel8 = new System.Windows.Forms.RibbonPanel();
            this.rbtnPreloadPayment = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel9 = new System.Windows.Forms.RibbonPanel();
            this.rbtnExaminerFees = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel10 = new System.Windows.Forms.RibbonPanel();
            this.rbtnComputePayments = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel20 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton9 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel19 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton8 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel13 = new System.Windows.Forms.RibbonPanel();
            this.rbtnCalculatedFees = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator9 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnPaymentSchedule = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator6 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonSeparator7 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnPaymentSummary = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator8 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnTaxSummary = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel7 = new System.Windows.Forms.RibbonPanel();
            this.rbtnPaymentSetting = new System.Windows.Forms.RibbonButton();
            this.rbpUploadFinance = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton10 = new System.Windows.Forms.RibbonButton();
            this.rbtPED = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel14 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel15 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel16 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel17 = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel21 = new System.Windows.Forms.RibbonPanel();
            this.rbtnUpdateSourceUsed = new System.Windows.Forms.RibbonButton();
            this.rbpUploadMalpractice = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton11 = new System.Windows.Forms.RibbonButton();
            this.rbtSEAPDC = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel11 = new System.Windows.Forms.RibbonPanel();
            this.rbtnOffenceSettings = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel12 = new System.Windows.Forms.RibbonPanel();
            this.rbtnOffenceCapture = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel18 = new System.Windows.Forms.RibbonPanel();
            this.rbtnSEAPDCReports = new System.Windows.Forms.RibbonButton();
            this.ribbonButton7 = new System.Windows.Forms.RibbonButton();
            this.ribbonSeparator3 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonSeparator4 = new System.Windows.Forms.RibbonSeparator();
            this.ribbonSeparator5 = new System.Windows.Forms.RibbonSeparator();
            this.rbtnReadBroadsheetData = new System.Windows.Forms.RibbonPanel();
            this.ribbonButton12 = new System.Windows.Forms.RibbonButton();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.AutoSize = false;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.examinerDataToolStripMenuItem,
            this.financeToolStripMenuItem,
            this.malpracticeToolStripMenuItem,
            this.toolsMenu,
            this.sEAPDCManagerToolStripMenuItem,
            this.hOVDocumentsToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip.Size = new System.Drawing.Size(454, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "MenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.captureQualityControlSampleToolStripMenuItem,
            this.toolStripSeparator3,
            this.changePasswordToolStripMenuItem,
            this.registerUserToolStripMenuItem,
            this.toolStripSeparator4,
            this.addRolesToolStripMenuItem,
            this.toolStripMenuItem6,
            this.logOffToolStripMenuItem,
            this.toolStripMenuItem5,
            this.restartAlmeZaSToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileMenu.ImageTransparentColor = System.Drawing.SystemColors.ActiveBorder;
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            // 
            // captureQualityControlSampleToolStripMenuItem
            // 
            this.captureQualityControlSampleToolStripMenuItem.Name = "captureQualityControlSampleToolStripMenuItem";
            this.captureQualityControlSampleToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.captureQualityControlSampleToolStripMenuItem.Text = "Capture Quality Control Sample";
            this.captureQualityControlSampleToolStripMenuItem.Click += new System.EventHandler(this.captureQualityControlSampleToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(239, 6);
            // 
            // changePasswordToolStripMenuItem
            // 
            this.changePasswordToolStripMenuItem.Name = "changePasswordToolStripMenuItem";
            this.changePasswordToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.changePasswordToolStripMenuItem.Text = "Change Password";
            this.changePasswordToolStripMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // registerUserToolStripMenuItem
            // 
            this.registerUserToolStripMenuItem.Name = "registerUserToolStripMenuItem";
            this.registerUserToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.registerUserToolStripMenuItem.Text = "Register User/Staff";
            this.registerUserToolStripMenuItem.Click += new System.EventHandler(this.registerUserToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(239, 6);
            this.toolStripSeparator4.Visible = false;
            // 
            // addRolesToolStripMenuItem
            // 
            this.addRolesToolStripMenuItem.Name = "addRolesToolStripMenuItem";
            this.addRolesToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.addRolesToolStripMenuItem.Text = "Add Roles";
            this.addRolesToolStripMenuItem.Visible = false;
            this.addRolesToolStripMenuItem.Click += new System.EventHandler(this.addRolesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(239, 6);
            // 
            // logOffToolStripMenuItem
            // 
            this.logOffToolStripMenuItem.Name = "logOffToolStripMenuItem";
            this.logOffToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.logOffToolStripMenuItem.Text = "&LogOff";
            this.logOffToolStripMenuItem.Click += new System.EventHandler(this.logOffToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(239, 6);
            // 
            // restartAlmeZaSToolStripMenuItem
            // 
            this.restartAlmeZaSToolStripMenuItem.Name = "restartAlmeZaSToolStripMenuItem";
            this.restartAlmeZaSToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.restartAlmeZaSToolStripMenuItem.Text = "Restart Offline COMESS";
            this.restartAlmeZaSToolStripMenuItem.Click += new System.EventHandler(this.restartAlmeZaSToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(242, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // examinerDataToolStripMenuItem
            // 
            this.examinerDataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inactiveExaminersLookupToolStripMenuItem,
            this.registerGateCrasherToolStripMenuItem,
            this.toolStripMenuItem1,
            this.updateExaminerInfoToolStripMenuItem,
            this.examinerTeamsToolStripMenuItem,
            this.venueSubjectsToolStripMenuItem,
            this.toolStripMenuItem7,
            this.uploadDocumentToolStripMenuItem,
            this.removeAbsentExaminersToolStripMenuItem,
            this.biometricCaptureToolStripMenuItem});
            this.examinerDataToolStripMenuItem.Name = "examinerDataToolStripMenuItem";
            this.examinerDataToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.examinerDataToolStripMenuItem.Text = "Examiner Data";
            // 
            // inactiveExaminersLookupToolStripMenuItem
            // 
            this.inactiveExaminersLookupToolStripMenuItem.Name = "inactiveExaminersLookupToolStripMenuItem";
            this.inactiveExaminersLookupToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.inactiveExaminersLookupToolStripMenuItem.Text = "&Examiners Lookup";
            this.inactiveExaminersLookupToolStripMenuItem.Click += new System.EventHandler(this.inactiveExaminersLookupToolStripMenuItem_Click);
            // 
            // registerGateCrasherToolStripMenuItem
            // 
            this.registerGateCrasherToolStripMenuItem.Name = "registerGateCrasherToolStripMenuItem";
            this.registerGateCrasherToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.registerGateCrasherToolStripMenuItem.Text = "Register Gate Crasher";
            this.registerGateCrasherToolStripMenuItem.Visible = false;
            this.registerGateCrasherToolStripMenuItem.Click += new System.EventHandler(this.registerGateCrasherToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(220, 6);
            // 
            // updateExaminerInfoToolStripMenuItem
            // 
            this.updateExaminerInfoToolStripMenuItem.Name = "updateExaminerInfoToolStripMenuItem";
            this.updateExaminerInfoToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.updateExaminerInfoToolStripMenuItem.Text = "Update Examiner Info";
            this.updateExaminerInfoToolStripMenuItem.Visible = false;
            this.updateExaminerInfoToolStripMenuItem.Click += new System.EventHandler(this.updateExaminerInfoToolStripMenuItem_Click);
            // 
            // examinerTeamsToolStripMenuItem
            // 
            this.examinerTeamsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.examinerTeamsToolStripMenuItem.Name = "examinerTeamsToolStripMenuItem";
            this.examinerTeamsToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.examinerTeamsToolStripMenuItem.Text = "Examiner Teams";
            this.examinerTeamsToolStripMenuItem.Click += new System.EventHandler(this.examinerTeamsToolStripMenuItem_Click);
            // 
            // venueSubjectsToolStripMenuItem
            // 
            this.venueSubjectsToolStripMenuItem.Name = "venueSubjectsToolStripMenuItem";
            this.venueSubjectsToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.venueSubjectsToolStripMenuItem.Text = "Venue Subjects";
            this.venueSubjectsToolStripMenuItem.Visible = false;
            this.venueSubjectsToolStripMenuItem.Click += new System.EventHandler(this.venueSubjectsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(220, 6);
            // 
            // uploadDocumentToolStripMenuItem
            // 
            this.uploadDocumentToolStripMenuItem.Enabled = false;
            this.uploadDocumentToolStripMenuItem.Name = "uploadDocumentToolStripMenuItem";
            this.uploadDocumentToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.uploadDocumentToolStripMenuItem.Text = "&Upload Examiner Document";
            this.uploadDocumentToolStripMenuItem.Click += new System.EventHandler(this.uploadDocumentToolStripMenuItem_Click);
            // 
            // removeAbsentExaminersToolStripMenuItem
            // 
            this.removeAbsentExaminersToolStripMenuItem.Name = "removeAbsentExaminersToolStripMenuItem";
            this.removeAbsentExaminersToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.removeAbsentExaminersToolStripMenuItem.Text = "Remove Absent Examiners";
            this.removeAbsentExaminersToolStripMenuItem.Visible = false;
            this.removeAbsentExaminersToolStripMenuItem.Click += new System.EventHandler(this.removeAbsentExaminersToolStripMenuItem_Click);
            // 
            // biometricCaptureToolStripMenuItem
            // 
            this.biometricCaptureToolStripMenuItem.Enabled = false;
            this.biometricCaptureToolStripMenuItem.Name = "biometricCaptureToolStripMenuItem";
            this.biometricCaptureToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.biometricCaptureToolStripMenuItem.Text = "Biometric Capture";
            this.biometricCaptureToolStripMenuItem.Visible = false;
            this.biometricCaptureToolStripMenuItem.Click += new System.EventHandler(this.biometricCaptureToolStripMenuItem_Click);
            // 
            // financeToolStripMenuItem
            // 
            this.financeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingToolStripMenuItem,
            this.preloadPaymentTemplatesToolStripMenuItem,
            this.toolStripMenuItem18,
            this.examinerPaymentsToolStripMenuItem,
            this.toolStripMenuItem17,
            this.computeExaminerPayDataToolStripMenuItem,
            this.toolStripMenuItem22,
            this.uploadFinanceDataToolStripMenuItem});
            this.financeToolStripMenuItem.Name = "financeToolStripMenuItem";
            this.financeToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.financeToolStripMenuItem.Text = "Finance";
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.banksToolStripMenuItem,
            this.bankBranchesToolStripMenuItem,
            this.toolStripMenuItem15,
            this.paperFeesToolStripMenuItem,
            this.rankFeesToolStripMenuItem,
            this.toolStripMenuItem16,
            this.markingStatusToolStripMenuItem,
            this.vATSettingsToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.settingToolStripMenuItem.Text = "Setting";
            // 
            // banksToolStripMenuItem
            // 
            this.banksToolStripMenuItem.Name = "banksToolStripMenuItem";
            this.banksToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.banksToolStripMenuItem.Text = "Banks";
            this.banksToolStripMenuItem.Click += new System.EventHandler(this.banksToolStripMenuItem_Click);
            // 
            // bankBranchesToolStripMenuItem
            // 
            this.bankBranchesToolStripMenuItem.Name = "bankBranchesToolStripMenuItem";
            this.bankBranchesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.bankBranchesToolStripMenuItem.Text = "Bank Branches";
            this.bankBranchesToolStripMenuItem.Click += new System.EventHandler(this.bankBranchesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(150, 6);
            // 
            // paperFeesToolStripMenuItem
            // 
            this.paperFeesToolStripMenuItem.Name = "paperFeesToolStripMenuItem";
            this.paperFeesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.paperFeesToolStripMenuItem.Text = "Paper Fees";
            this.paperFeesToolStripMenuItem.Click += new System.EventHandler(this.paperFeesToolStripMenuItem_Click);
            // 
            // rankFeesToolStripMenuItem
            // 
            this.rankFeesToolStripMenuItem.Name = "rankFeesToolStripMenuItem";
            this.rankFeesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.rankFeesToolStripMenuItem.Text = "Rank Fees";
            this.rankFeesToolStripMenuItem.Click += new System.EventHandler(this.rankFeesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(150, 6);
            // 
            // markingStatusToolStripMenuItem
            // 
            this.markingStatusToolStripMenuItem.Name = "markingStatusToolStripMenuItem";
            this.markingStatusToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.markingStatusToolStripMenuItem.Text = "Marking Status";
            this.markingStatusToolStripMenuItem.Click += new System.EventHandler(this.markingStatusToolStripMenuItem_Click);
            // 
            // vATSettingsToolStripMenuItem
            // 
            this.vATSettingsToolStripMenuItem.Name = "vATSettingsToolStripMenuItem";
            this.vATSettingsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.vATSettingsToolStripMenuItem.Text = "VAT Settings";
            this.vATSettingsToolStripMenuItem.Click += new System.EventHandler(this.vATSettingsToolStripMenuItem_Click);
            // 
            // preloadPaymentTemplatesToolStripMenuItem
            // 
            this.preloadPaymentTemplatesToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.preloadPaymentTemplatesToolStripMenuItem.Name = "preloadPaymentTemplatesToolStripMenuItem";
            this.preloadPaymentTemplatesToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.preloadPaymentTemplatesToolStripMenuItem.Text = "Preload Payment Templates";
            this.preloadPaymentTemplatesToolStripMenuItem.Click += new System.EventHandler(this.preloadPaymentTemplatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(255, 6);
            // 
            // examinerPaymentsToolStripMenuItem
            // 
            this.examinerPaymentsToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.examinerPaymentsToolStripMenuItem.Name = "examinerPaymentsToolStripMenuItem";
            this.examinerPaymentsToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.examinerPaymentsToolStripMenuItem.Text = "Examiner Payments";
            this.examinerPaymentsToolStripMenuItem.Click += new System.EventHandler(this.examinerPaymentsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(255, 6);
            // 
            // computeExaminerPayDataToolStripMenuItem
            // 
            this.computeExaminerPayDataToolStripMenuItem.Name = "computeExaminerPayDataToolStripMenuItem";
            this.computeExaminerPayDataToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.computeExaminerPayDataToolStripMenuItem.Text = "Compute Examiners Payment Data";
            this.computeExaminerPayDataToolStripMenuItem.Click += new System.EventHandler(this.computeExaminerPayDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(255, 6);
            // 
            // uploadFinanceDataToolStripMenuItem
            // 
            this.uploadFinanceDataToolStripMenuItem.Name = "uploadFinanceDataToolStripMenuItem";
            this.uploadFinanceDataToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.uploadFinanceDataToolStripMenuItem.Text = "Upload Finance Data";
            this.uploadFinanceDataToolStripMenuItem.Click += new System.EventHandler(this.uploadToOnlineServerToolStripMenuItem_Click);
            // 
            // malpracticeToolStripMenuItem
            // 
            this.malpracticeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.malpracticeDataEntryToolStripMenuItem,
            this.malpracticeOfficerDocumentsToolStripMenuItem,
            this.generateBroadSheetToolStripMenuItem,
            this.toolStripMenuItem9,
            this.readBroadsheetDataToolStripMenuItem,
            this.openBroadSheetReportToolStripMenuItem,
            this.centresForScrutinyToolStripMenuItem1,
            this.toolStripMenuItem20,
            this.updateMalpracticeSourceToolStripMenuItem,
            this.toolStripMenuItem21,
            this.uploadMalpracticeDataToolStripMenuItem});
            this.malpracticeToolStripMenuItem.Name = "malpracticeToolStripMenuItem";
            this.malpracticeToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.malpracticeToolStripMenuItem.Text = "PED Operations";
            // 
            // malpracticeDataEntryToolStripMenuItem
            // 
            this.malpracticeDataEntryToolStripMenuItem.Name = "malpracticeDataEntryToolStripMenuItem";
            this.malpracticeDataEntryToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.malpracticeDataEntryToolStripMenuItem.Text = "Malpractice Data Entry";
            this.malpracticeDataEntryToolStripMenuItem.Click += new System.EventHandler(this.malpracticeDataEntryToolStripMenuItem_Click);
            // 
            // malpracticeOfficerDocumentsToolStripMenuItem
            // 
            this.malpracticeOfficerDocumentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.malpracticeBriefingNoteToolStripMenuItem,
            this.malpracticeDescriptionForMVToolStripMenuItem,
            this.centresForScrutinyToolStripMenuItem,
            this.malpracticeReportFormToolStripMenuItem});
            this.malpracticeOfficerDocumentsToolStripMenuItem.Enabled = false;
            this.malpracticeOfficerDocumentsToolStripMenuItem.Name = "malpracticeOfficerDocumentsToolStripMenuItem";
            this.malpracticeOfficerDocumentsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.malpracticeOfficerDocumentsToolStripMenuItem.Text = "Malpractice Officer Documents";
            this.malpracticeOfficerDocumentsToolStripMenuItem.Visible = false;
            // 
            // malpracticeBriefingNoteToolStripMenuItem
            // 
            this.malpracticeBriefingNoteToolStripMenuItem.Name = "malpracticeBriefingNoteToolStripMenuItem";
            this.malpracticeBriefingNoteToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.malpracticeBriefingNoteToolStripMenuItem.Text = "Malpractice Officer Briefing Note";
            // 
            // malpracticeDescriptionForMVToolStripMenuItem
            // 
            this.malpracticeDescriptionForMVToolStripMenuItem.Name = "malpracticeDescriptionForMVToolStripMenuItem";
            this.malpracticeDescriptionForMVToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.malpracticeDescriptionForMVToolStripMenuItem.Text = "Malpractice Description for MV";
            // 
            // centresForScrutinyToolStripMenuItem
            // 
            this.centresForScrutinyToolStripMenuItem.Name = "centresForScrutinyToolStripMenuItem";
            this.centresForScrutinyToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.centresForScrutinyToolStripMenuItem.Text = "Centres For Scrutiny";
            // 
            // malpracticeReportFormToolStripMenuItem
            // 
            this.malpracticeReportFormToolStripMenuItem.Name = "malpracticeReportFormToolStripMenuItem";
            this.malpracticeReportFormToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
            this.malpracticeReportFormToolStripMenuItem.Text = "Malpractice Report Form";
            // 
            // generateBroadSheetToolStripMenuItem
            // 
            this.generateBroadSheetToolStripMenuItem.Name = "generateBroadSheetToolStripMenuItem";
            this.generateBroadSheetToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.generateBroadSheetToolStripMenuItem.Text = "Generate BroadSheet";
            this.generateBroadSheetToolStripMenuItem.Click += new System.EventHandler(this.generateBroadSheetToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(236, 6);
            // 
            // readBroadsheetDataToolStripMenuItem
            // 
            this.readBroadsheetDataToolStripMenuItem.Name = "readBroadsheetDataToolStripMenuItem";
            this.readBroadsheetDataToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.readBroadsheetDataToolStripMenuItem.Text = "Read Broadsheet Data";
            this.readBroadsheetDataToolStripMenuItem.Click += new System.EventHandler(this.readBroadsheetDataToolStripMenuItem_Click);
            // 
            // openBroadSheetReportToolStripMenuItem
            // 
            this.openBroadSheetReportToolStripMenuItem.Name = "openBroadSheetReportToolStripMenuItem";
            this.openBroadSheetReportToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.openBroadSheetReportToolStripMenuItem.Text = "Open BroadSheet Report";
            this.openBroadSheetReportToolStripMenuItem.Click += new System.EventHandler(this.openBroadSheetReportToolStripMenuItem_Click);
            // 
            // centresForScrutinyToolStripMenuItem1
            // 
            this.centresForScrutinyToolStripMenuItem1.Name = "centresForScrutinyToolStripMenuItem1";
            this.centresForScrutinyToolStripMenuItem1.Size = new System.Drawing.Size(239, 22);
            this.centresForScrutinyToolStripMenuItem1.Text = "Centres for Scrutiny";
            this.centresForScrutinyToolStripMenuItem1.Click += new System.EventHandler(this.centresForScrutinyToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(236, 6);
            // 
            // updateMalpracticeSourceToolStripMenuItem
            // 
            this.updateMalpracticeSourceToolStripMenuItem.Name = "updateMalpracticeSourceToolStripMenuItem";
            this.updateMalpracticeSourceToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.updateMalpracticeSourceToolStripMenuItem.Text = "Update Malpractice Source";
            this.updateMalpracticeSourceToolStripMenuItem.Click += new System.EventHandler(this.updateMalpracticeSourceToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(236, 6);
            // 
            // uploadMalpracticeDataToolStripMenuItem
            // 
            this.uploadMalpracticeDataToolStripMenuItem.Name = "uploadMalpracticeDataToolStripMenuItem";
            this.uploadMalpracticeDataToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            this.uploadMalpracticeDataToolStripMenuItem.Text = "Upload Malpractice Data";
            this.uploadMalpracticeDataToolStripMenuItem.Click += new System.EventHandler(this.uploadToOnlineServerToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportFinalListToolStripMenuItem,
            this.exportFinalListForMergingToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exportMalpracticeDataToolStripMenuItem,
            this.toolStripMenuItem4,
            this.recoverSubjectPaperToolStripMenuItem,
            this.initializeDatabaseToolStripMenuItem,
            this.importFinalListToolStripMenuItem,
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem,
            this.restoreFromCurrentExamBackupToolStripMenuItem,
            this.restoreMarkingVenueDocumentsToolStripMenuItem,
            this.toolStripMenuItem11,
            this.importCentresToolStripMenuItem,
            this.toolStripMenuItem12,
            this.uploadToOnlineServerToolStripMenuItem,
            this.downloadMalpracticeDataToolStripMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(46, 20);
            this.toolsMenu.Text = "&Tools";
            // 
            // exportFinalListToolStripMenuItem
            // 
            this.exportFinalListToolStripMenuItem.Name = "exportFinalListToolStripMenuItem";
            this.exportFinalListToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.exportFinalListToolStripMenuItem.Text = "Export Final List Data (for Upload)";
            this.exportFinalListToolStripMenuItem.Click += new System.EventHandler(this.exportFinalListToolStripMenuItem_Click);
            // 
            // exportFinalListForMergingToolStripMenuItem
            // 
            this.exportFinalListForMergingToolStripMenuItem.Name = "exportFinalListForMergingToolStripMenuItem";
            this.exportFinalListForMergingToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.exportFinalListForMergingToolStripMenuItem.Text = "Export Merge Data";
            this.exportFinalListForMergingToolStripMenuItem.ToolTipText = "This operation is used to export data which shall be merged with other systems. P" +
    "ls do not use it to export data to be uploaded";
            this.exportFinalListForMergingToolStripMenuItem.Click += new System.EventHandler(this.exportFinalListForMergingToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(341, 6);
            // 
            // exportMalpracticeDataToolStripMenuItem
            // 
            this.exportMalpracticeDataToolStripMenuItem.Name = "exportMalpracticeDataToolStripMenuItem";
            this.exportMalpracticeDataToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.exportMalpracticeDataToolStripMenuItem.Text = "Export Malpractice Data";
            this.exportMalpracticeDataToolStripMenuItem.Click += new System.EventHandler(this.exportMalpracticeDataToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(341, 6);
            // 
            // recoverSubjectPaperToolStripMenuItem
            // 
            this.recoverSubjectPaperToolStripMenuItem.Name = "recoverSubjectPaperToolStripMenuItem";
            this.recoverSubjectPaperToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.recoverSubjectPaperToolStripMenuItem.Text = "Recover Subject Paper";
            this.recoverSubjectPaperToolStripMenuItem.Visible = false;
            this.recoverSubjectPaperToolStripMenuItem.Click += new System.EventHandler(this.recoverSubjectPaperToolStripMenuItem_Click);
            // 
            // initializeDatabaseToolStripMenuItem
            // 
            this.initializeDatabaseToolStripMenuItem.Name = "initializeDatabaseToolStripMenuItem";
            this.initializeDatabaseToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.initializeDatabaseToolStripMenuItem.Text = "&Reset Marking Venue";
            this.initializeDatabaseToolStripMenuItem.Click += new System.EventHandler(this.initializeDatabaseToolStripMenuItem_Click);
            // 
            // importFinalListToolStripMenuItem
            // 
            this.importFinalListToolStripMenuItem.Name = "importFinalListToolStripMenuItem";
            this.importFinalListToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.importFinalListToolStripMenuItem.Text = "Import Final List";
            this.importFinalListToolStripMenuItem.Click += new System.EventHandler(this.importFinalListToolStripMenuItem_Click);
            // 
            // downloadFinalListInternetConnectionRequiredToolStripMenuItem
            // 
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Enabled = false;
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Name = "downloadFinalListInternetConnectionRequiredToolStripMenuItem";
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.downloadFinalListInternetConnectionRequiredToolStripMenuItem.Text = "Download Final List (Internet Connection Required)";
            // 
            // restoreFromCurrentExamBackupToolStripMenuItem
            // 
            this.restoreFromCurrentExamBackupToolStripMenuItem.Enabled = false;
            this.restoreFromCurrentExamBackupToolStripMenuItem.Name = "restoreFromCurrentExamBackupToolStripMenuItem";
            this.restoreFromCurrentExamBackupToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.restoreFromCurrentExamBackupToolStripMenuItem.Text = "Reset and Restore from Current Exam Backup";
            this.restoreFromCurrentExamBackupToolStripMenuItem.Click += new System.EventHandler(this.restoreFromCurrentExamBackupToolStripMenuItem_Click);
            // 
            // restoreMarkingVenueDocumentsToolStripMenuItem
            // 
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Enabled = false;
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Name = "restoreMarkingVenueDocumentsToolStripMenuItem";
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Text = "Import Marking Venue Documents";
            this.restoreMarkingVenueDocumentsToolStripMenuItem.Click += new System.EventHandler(this.restoreMarkingVenueDocumentsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(341, 6);
            this.toolStripMenuItem11.Visible = false;
            // 
            // importCentresToolStripMenuItem
            // 
            this.importCentresToolStripMenuItem.Name = "importCentresToolStripMenuItem";
            this.importCentresToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.importCentresToolStripMenuItem.Text = "Import Centres";
            this.importCentresToolStripMenuItem.Visible = false;
            this.importCentresToolStripMenuItem.Click += new System.EventHandler(this.importCentresToolStripMenuItem_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(341, 6);
            // 
            // uploadToOnlineServerToolStripMenuItem
            // 
            this.uploadToOnlineServerToolStripMenuItem.Name = "uploadToOnlineServerToolStripMenuItem";
            this.uploadToOnlineServerToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.uploadToOnlineServerToolStripMenuItem.Text = "Upload Data to Online Server";
            this.uploadToOnlineServerToolStripMenuItem.Click += new System.EventHandler(this.uploadToOnlineServerToolStripMenuItem_Click);
            // 
            // downloadMalpracticeDataToolStripMenuItem
            // 
            this.downloadMalpracticeDataToolStripMenuItem.Name = "downloadMalpracticeDataToolStripMenuItem";
            this.downloadMalpracticeDataToolStripMenuItem.Size = new System.Drawing.Size(344, 22);
            this.downloadMalpracticeDataToolStripMenuItem.Text = "Download Malpractice Data";
            this.downloadMalpracticeDataToolStripMenuItem.Click += new System.EventHandler(this.downloadMalpracticeDataToolStripMenuItem_Click);
            // 
            // sEAPDCManagerToolStripMenuItem
            // 
            this.sEAPDCManagerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.offencesCaptureToolStripMenuItem});
            this.sEAPDCManagerToolStripMenuItem.Name = "sEAPDCManagerToolStripMenuItem";
            this.sEAPDCManagerToolStripMenuItem.Size = new System.Drawing.Size(112, 20);
            this.sEAPDCManagerToolStripMenuItem.Text = "SEAPDC Manager";
            this.sEAPDCManagerToolStripMenuItem.Visible = false;
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.offenceSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // offenceSettingsToolStripMenuItem
            // 
            this.offenceSettingsToolStripMenuItem.Name = "offenceSettingsToolStripMenuItem";
            this.offenceSettingsToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.offenceSettingsToolStripMenuItem.Text = "Offence Settings";
            this.offenceSettingsToolStripMenuItem.Click += new System.EventHandler(this.offenceSettingsToolStripMenuItem_Click);
            // 
            // offencesCaptureToolStripMenuItem
            // 
            this.offencesCaptureToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offencesCaptureToolStripMenuItem.Name = "offencesCaptureToolStripMenuItem";
            this.offencesCaptureToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.offencesCaptureToolStripMenuItem.Text = "Offences Capture";
            this.offencesCaptureToolStripMenuItem.Click += new System.EventHandler(this.offencesCaptureToolStripMenuItem_Click);
            // 
            // hOVDocumentsToolStripMenuItem
            // 
            this.hOVDocumentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.headOfVenueToolStripMenuItem,
            this.subjectOfficersToolStripMenuItem,
            this.examinersToolStripMenuItem,
            this.checkersToolStripMenuItem,
            this.generalStaffDOCToolStripMenuItem});
            this.hOVDocumentsToolStripMenuItem.Enabled = false;
            this.hOVDocumentsToolStripMenuItem.Name = "hOVDocumentsToolStripMenuItem";
            this.hOVDocumentsToolStripMenuItem.Size = new System.Drawing.Size(108, 20);
            this.hOVDocumentsToolStripMenuItem.Text = "HOV Documents";
            this.hOVDocumentsToolStripMenuItem.Visible = false;
            // 
            // headOfVenueToolStripMenuItem
            // 
            this.headOfVenueToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemsExpectedFromMarkingVenueToolStripMenuItem,
            this.programmeForTheBriefingOfOfficersToolStripMenuItem,
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem,
            this.employmentOfADHOCStaffToolStripMenuItem,
            this.qualificationForAppointingExaminersToolStripMenuItem,
            this.informationOnLostScriptsToolStripMenuItem,
            this.budgetEstimateToolStripMenuItem,
            this.reportWrittingFormatToolStripMenuItem,
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem,
            this.approvedRenumerationsToolStripMenuItem,
            this.listOfBlacklistedExaminersToolStripMenuItem,
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem,
            this.additionalInformartionToolStripMenuItem});
            this.headOfVenueToolStripMenuItem.Name = "headOfVenueToolStripMenuItem";
            this.headOfVenueToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.headOfVenueToolStripMenuItem.Text = "Head of Venue";
            // 
            // itemsExpectedFromMarkingVenueToolStripMenuItem
            // 
            this.itemsExpectedFromMarkingVenueToolStripMenuItem.Name = "itemsExpectedFromMarkingVenueToolStripMenuItem";
            this.itemsExpectedFromMarkingVenueToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.itemsExpectedFromMarkingVenueToolStripMenuItem.Text = "Items Expected From Marking Venue";
            // 
            // programmeForTheBriefingOfOfficersToolStripMenuItem
            // 
            this.programmeForTheBriefingOfOfficersToolStripMenuItem.Name = "programmeForTheBriefingOfOfficersToolStripMenuItem";
            this.programmeForTheBriefingOfOfficersToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.programmeForTheBriefingOfOfficersToolStripMenuItem.Text = "Programme for the Briefing of Officers";
            // 
            // nationalCordMarkingOfScriptsProgrammeToolStripMenuItem
            // 
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem.Name = "nationalCordMarkingOfScriptsProgrammeToolStripMenuItem";
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.nationalCordMarkingOfScriptsProgrammeToolStripMenuItem.Text = "National Cord&Marking of Scripts Programme";
            // 
            // employmentOfADHOCStaffToolStripMenuItem
            // 
            this.employmentOfADHOCStaffToolStripMenuItem.Name = "employmentOfADHOCStaffToolStripMenuItem";
            this.employmentOfADHOCStaffToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.employmentOfADHOCStaffToolStripMenuItem.Text = "Employment of AD-HOC Staff";
            // 
            // qualificationForAppointingExaminersToolStripMenuItem
            // 
            this.qualificationForAppointingExaminersToolStripMenuItem.Name = "qualificationForAppointingExaminersToolStripMenuItem";
            this.qualificationForAppointingExaminersToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.qualificationForAppointingExaminersToolStripMenuItem.Text = "Qualification for Appointing Examiners ";
            // 
            // informationOnLostScriptsToolStripMenuItem
            // 
            this.informationOnLostScriptsToolStripMenuItem.Name = "informationOnLostScriptsToolStripMenuItem";
            this.informationOnLostScriptsToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.informationOnLostScriptsToolStripMenuItem.Text = "Information On Lost Scripts";
            // 
            // budgetEstimateToolStripMenuItem
            // 
            this.budgetEstimateToolStripMenuItem.Name = "budgetEstimateToolStripMenuItem";
            this.budgetEstimateToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.budgetEstimateToolStripMenuItem.Text = "Budget Estimate";
            // 
            // reportWrittingFormatToolStripMenuItem
            // 
            this.reportWrittingFormatToolStripMenuItem.Name = "reportWrittingFormatToolStripMenuItem";
            this.reportWrittingFormatToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.reportWrittingFormatToolStripMenuItem.Text = "Report Writting Format";
            // 
            // rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem
            // 
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem.Name = "rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem";
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.rulesAndRegulationGuidingTheApointmentPromotionAndDisciplineOfExaminersToolStripMenuItem.Text = "Rules and Regulation Guiding the Apointment,Promotion and Discipline of Examiners" +
    "";
            // 
            // approvedRenumerationsToolStripMenuItem
            // 
            this.approvedRenumerationsToolStripMenuItem.Name = "approvedRenumerationsToolStripMenuItem";
            this.approvedRenumerationsToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.approvedRenumerationsToolStripMenuItem.Text = "Approved Renumerations";
            // 
            // listOfBlacklistedExaminersToolStripMenuItem
            // 
            this.listOfBlacklistedExaminersToolStripMenuItem.Name = "listOfBlacklistedExaminersToolStripMenuItem";
            this.listOfBlacklistedExaminersToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.listOfBlacklistedExaminersToolStripMenuItem.Text = "List of Blacklisted Examiners";
            // 
            // allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem
            // 
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem.Name = "allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem";
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.allHeadOfVenuesAndTheirPhoneNumbersToolStripMenuItem.Text = "All Head of Venues and their Phone Numbers";
            // 
            // additionalInformartionToolStripMenuItem
            // 
            this.additionalInformartionToolStripMenuItem.Name = "additionalInformartionToolStripMenuItem";
            this.additionalInformartionToolStripMenuItem.Size = new System.Drawing.Size(525, 22);
            this.additionalInformartionToolStripMenuItem.Text = "Additional Informartion";
            // 
            // subjectOfficersToolStripMenuItem
            // 
            this.subjectOfficersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem,
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem,
            this.guidelinessForCompletionOfICMSToolStripMenuItem});
            this.subjectOfficersToolStripMenuItem.Name = "subjectOfficersToolStripMenuItem";
            this.subjectOfficersToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.subjectOfficersToolStripMenuItem.Text = "Subject Officers";
            // 
            // eMSOMRMArksheetCheckingCertificateToolStripMenuItem
            // 
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem.Name = "eMSOMRMArksheetCheckingCertificateToolStripMenuItem";
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.eMSOMRMArksheetCheckingCertificateToolStripMenuItem.Text = "EMS/OMR MArksheet Checking Certificate";
            // 
            // guidelinesForCompletionOfEMSOMRToolStripMenuItem
            // 
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem.Name = "guidelinesForCompletionOfEMSOMRToolStripMenuItem";
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.guidelinesForCompletionOfEMSOMRToolStripMenuItem.Text = "Guidelines for Completion of EMS/OMR";
            // 
            // guidelinessForCompletionOfICMSToolStripMenuItem
            // 
            this.guidelinessForCompletionOfICMSToolStripMenuItem.Name = "guidelinessForCompletionOfICMSToolStripMenuItem";
            this.guidelinessForCompletionOfICMSToolStripMenuItem.Size = new System.Drawing.Size(299, 22);
            this.guidelinessForCompletionOfICMSToolStripMenuItem.Text = "Guideliness for Completion of ICMS";
            // 
            // examinersToolStripMenuItem
            // 
            this.examinersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.examinersGradingSheetToolStripMenuItem,
            this.claimFormToolStripMenuItem,
            this.erringExaminersFormToolStripMenuItem,
            this.vettingSheetToolStripMenuItem,
            this.applicationFormToolStripMenuItem,
            this.transferFormToolStripMenuItem,
            this.cEsTLsReportFormAToolStripMenuItem});
            this.examinersToolStripMenuItem.Name = "examinersToolStripMenuItem";
            this.examinersToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.examinersToolStripMenuItem.Text = "Examiners";
            // 
            // examinersGradingSheetToolStripMenuItem
            // 
            this.examinersGradingSheetToolStripMenuItem.Name = "examinersGradingSheetToolStripMenuItem";
            this.examinersGradingSheetToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.examinersGradingSheetToolStripMenuItem.Text = "Examiners Grading Sheet";
            // 
            // claimFormToolStripMenuItem
            // 
            this.claimFormToolStripMenuItem.Name = "claimFormToolStripMenuItem";
            this.claimFormToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.claimFormToolStripMenuItem.Text = "Claim Form";
            // 
            // erringExaminersFormToolStripMenuItem
            // 
            this.erringExaminersFormToolStripMenuItem.Name = "erringExaminersFormToolStripMenuItem";
            this.erringExaminersFormToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.erringExaminersFormToolStripMenuItem.Text = "Erring Examiners Form";
            // 
            // vettingSheetToolStripMenuItem
            // 
            this.vettingSheetToolStripMenuItem.Name = "vettingSheetToolStripMenuItem";
            this.vettingSheetToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.vettingSheetToolStripMenuItem.Text = "Vetting Sheet";
            // 
            // applicationFormToolStripMenuItem
            // 
            this.applicationFormToolStripMenuItem.Name = "applicationFormToolStripMenuItem";
            this.applicationFormToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.applicationFormToolStripMenuItem.Text = "Application Form";
            // 
            // transferFormToolStripMenuItem
            // 
            this.transferFormToolStripMenuItem.Name = "transferFormToolStripMenuItem";
            this.transferFormToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.transferFormToolStripMenuItem.Text = "Transfer Form";
            // 
            // cEsTLsReportFormAToolStripMenuItem
            // 
            this.cEsTLsReportFormAToolStripMenuItem.Name = "cEsTLsReportFormAToolStripMenuItem";
            this.cEsTLsReportFormAToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cEsTLsReportFormAToolStripMenuItem.Text = "CEs\'/TLs\' Report Form A";
            // 
            // checkersToolStripMenuItem
            // 
            this.checkersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attendanceRegisterToolStripMenuItem,
            this.collectionOfScriptsForCheckingToolStripMenuItem,
            this.paymentVoucherToolStripMenuItem});
            this.checkersToolStripMenuItem.Name = "checkersToolStripMenuItem";
            this.checkersToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.checkersToolStripMenuItem.Text = "Checkers";
            // 
            // attendanceRegisterToolStripMenuItem
            // 
            this.attendanceRegisterToolStripMenuItem.Name = "attendanceRegisterToolStripMenuItem";
            this.attendanceRegisterToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.attendanceRegisterToolStripMenuItem.Text = "Attendance Register";
            // 
            // collectionOfScriptsForCheckingToolStripMenuItem
            // 
            this.collectionOfScriptsForCheckingToolStripMenuItem.Name = "collectionOfScriptsForCheckingToolStripMenuItem";
            this.collectionOfScriptsForCheckingToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.collectionOfScriptsForCheckingToolStripMenuItem.Text = "Collection of Scripts for Checking Form";
            // 
            // paymentVoucherToolStripMenuItem
            // 
            this.paymentVoucherToolStripMenuItem.Name = "paymentVoucherToolStripMenuItem";
            this.paymentVoucherToolStripMenuItem.Size = new System.Drawing.Size(282, 22);
            this.paymentVoucherToolStripMenuItem.Text = "Payment Voucher";
            // 
            // generalStaffDOCToolStripMenuItem
            // 
            this.generalStaffDOCToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.signatureSpecimenToolStripMenuItem,
            this.staffGSMNumbersToolStripMenuItem,
            this.staffAttendanceRegisterToolStripMenuItem,
            this.staffDataAndGSMNosFormToolStripMenuItem});
            this.generalStaffDOCToolStripMenuItem.Name = "generalStaffDOCToolStripMenuItem";
            this.generalStaffDOCToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.generalStaffDOCToolStripMenuItem.Text = "General Staff DOC";
            // 
            // signatureSpecimenToolStripMenuItem
            // 
            this.signatureSpecimenToolStripMenuItem.Name = "signatureSpecimenToolStripMenuItem";
            this.signatureSpecimenToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.signatureSpecimenToolStripMenuItem.Text = "Signature Specimen";
            // 
            // staffGSMNumbersToolStripMenuItem
            // 
            this.staffGSMNumbersToolStripMenuItem.Name = "staffGSMNumbersToolStripMenuItem";
            this.staffGSMNumbersToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.staffGSMNumbersToolStripMenuItem.Text = "Cord & Marking Exercise Staff GSM Numbers";
            // 
            // staffAttendanceRegisterToolStripMenuItem
            // 
            this.staffAttendanceRegisterToolStripMenuItem.Name = "staffAttendanceRegisterToolStripMenuItem";
            this.staffAttendanceRegisterToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.staffAttendanceRegisterToolStripMenuItem.Text = "Staff Attendance Register";
            // 
            // staffDataAndGSMNosFormToolStripMenuItem
            // 
            this.staffDataAndGSMNosFormToolStripMenuItem.Name = "staffDataAndGSMNosFormToolStripMenuItem";
            this.staffDataAndGSMNosFormToolStripMenuItem.Size = new System.Drawing.Size(302, 22);
            this.staffDataAndGSMNosFormToolStripMenuItem.Text = "Staff Data and GSM Nos Form";
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.provisionalListToolStripMenuItem,
            this.finalListToolStripMenuItem,
            this.toolStripMenuItem2,
            this.gateCrashersListToolStripMenuItem,
            this.toolStripMenuItem8,
            this.auditTrailToolStripMenuItem,
            this.toolStripMenuItem13,
            this.markingVenueStaffListToolStripMenuItem,
            this.toolStripMenuItem14,
            this.qualityControlSampleToolStripMenuItem,
            this.toolStripMenuItem19,
            this.financeToolStripMenuItem1,
            this.toolStripMenuItem10,
            this.centresForScrutinyToolStripMenuItem2,
            this.sEAPDCReportsToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // provisionalListToolStripMenuItem
            // 
            this.provisionalListToolStripMenuItem.Name = "provisionalListToolStripMenuItem";
            this.provisionalListToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.provisionalListToolStripMenuItem.Text = "Provisional List";
            // 
            // finalListToolStripMenuItem
            // 
            this.finalListToolStripMenuItem.Name = "finalListToolStripMenuItem";
            this.finalListToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.finalListToolStripMenuItem.Text = "Final List";
            this.finalListToolStripMenuItem.Click += new System.EventHandler(this.finalListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(198, 6);
            // 
            // gateCrashersListToolStripMenuItem
            // 
            this.gateCrashersListToolStripMenuItem.Name = "gateCrashersListToolStripMenuItem";
            this.gateCrashersListToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.gateCrashersListToolStripMenuItem.Text = "List of Examiner";
            this.gateCrashersListToolStripMenuItem.Click += new System.EventHandler(this.gateCrashersListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(198, 6);
            // 
            // auditTrailToolStripMenuItem
            // 
            this.auditTrailToolStripMenuItem.Name = "auditTrailToolStripMenuItem";
            this.auditTrailToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.auditTrailToolStripMenuItem.Text = "Audit Trail";
            this.auditTrailToolStripMenuItem.Click += new System.EventHandler(this.auditTrailToolStripMenuItem_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(198, 6);
            // 
            // markingVenueStaffListToolStripMenuItem
            // 
            this.markingVenueStaffListToolStripMenuItem.Name = "markingVenueStaffListToolStripMenuItem";
            this.markingVenueStaffListToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.markingVenueStaffListToolStripMenuItem.Text = "Marking Venue Staff List";
            this.markingVenueStaffListToolStripMenuItem.Click += new System.EventHandler(this.markingVenueStaffListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(198, 6);
            // 
            // qualityControlSampleToolStripMenuItem
            // 
            this.qualityControlSampleToolStripMenuItem.Name = "qualityControlSampleToolStripMenuItem";
            this.qualityControlSampleToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.qualityControlSampleToolStripMenuItem.Text = "Quality Control Sample";
            this.qualityControlSampleToolStripMenuItem.Click += new System.EventHandler(this.qualityControlSampleToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(198, 6);
            // 
            // financeToolStripMenuItem1
            // 
            this.financeToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.examinersFeesCalculatedTemplatesToolStripMenuItem,
            this.examinersPaymentTemplatesToolStripMenuItem,
            this.toolStripMenuItem23,
            this.paymentSummaryToolStripMenuItem,
            this.taxSummaryToolStripMenuItem});
            this.financeToolStripMenuItem1.Name = "financeToolStripMenuItem1";
            this.financeToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.financeToolStripMenuItem1.Text = "Finance";
            // 
            // examinersFeesCalculatedTemplatesToolStripMenuItem
            // 
            this.examinersFeesCalculatedTemplatesToolStripMenuItem.Name = "examinersFeesCalculatedTemplatesToolStripMenuItem";
            this.examinersFeesCalculatedTemplatesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.examinersFeesCalculatedTemplatesToolStripMenuItem.Text = "Examiners Fees Calculated Templates";
            this.examinersFeesCalculatedTemplatesToolStripMenuItem.Click += new System.EventHandler(this.examinersFeesCalculatedTemplatesToolStripMenuItem_Click);
            // 
            // examinersPaymentTemplatesToolStripMenuItem
            // 
            this.examinersPaymentTemplatesToolStripMenuItem.Name = "examinersPaymentTemplatesToolStripMenuItem";
            this.examinersPaymentTemplatesToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.examinersPaymentTemplatesToolStripMenuItem.Text = "Examiners Payment Schedule";
            this.examinersPaymentTemplatesToolStripMenuItem.Click += new System.EventHandler(this.examinersPaymentTemplatesToolStripMenuItem_Click);
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(266, 6);
            // 
            // paymentSummaryToolStripMenuItem
            // 
            this.paymentSummaryToolStripMenuItem.Name = "paymentSummaryToolStripMenuItem";
            this.paymentSummaryToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.paymentSummaryToolStripMenuItem.Text = "Payment Summary";
            this.paymentSummaryToolStripMenuItem.Click += new System.EventHandler(this.paymentSummaryToolStripMenuItem_Click);
            // 
            // taxSummaryToolStripMenuItem
            // 
            this.taxSummaryToolStripMenuItem.Name = "taxSummaryToolStripMenuItem";
            this.taxSummaryToolStripMenuItem.Size = new System.Drawing.Size(269, 22);
            this.taxSummaryToolStripMenuItem.Text = "Tax Summary";
            this.taxSummaryToolStripMenuItem.Click += new System.EventHandler(this.taxSummaryToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(198, 6);
            // 
            // centresForScrutinyToolStripMenuItem2
            // 
            this.centresForScrutinyToolStripMenuItem2.Name = "centresForScrutinyToolStripMenuItem2";
            this.centresForScrutinyToolStripMenuItem2.Size = new System.Drawing.Size(201, 22);
            this.centresForScrutinyToolStripMenuItem2.Text = "Centres for Scrutiny";
            this.centresForScrutinyToolStripMenuItem2.Click += new System.EventHandler(this.centresForScrutinyToolStripMenuItem2_Click);
            // 
            // sEAPDCReportsToolStripMenuItem
            // 
            this.sEAPDCReportsToolStripMenuItem.Name = "sEAPDCReportsToolStripMenuItem";
            this.sEAPDCReportsToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.sEAPDCReportsToolStripMenuItem.Text = "SEAPDC Reports";
            this.sEAPDCReportsToolStripMenuItem.Click += new System.EventHandler(this.sEAPDCReportsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 443);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1357, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // tmrChecker
            // 
            this.tmrChecker.Enabled = true;
            this.tmrChecker.Tick += new System.EventHandler(this.tmrChecker_Tick);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tblExaminerLookUp,
            this.toolStripSeparator1,
            this.tblExaminerTeams,
            this.toolStripSeparator2,
            this.tblProvisionalList,
            this.toolStripSeparator5,
            this.tblFinalList,
            this.toolStripSeparator6,
            this.tblBackUpMVData,
            this.toolStripSeparator7,
            this.tblQualityControlSample,
            this.toolStripSeparator8,
            this.tblUploadToOnlineServer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(957, 62);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // tblExaminerLookUp
            // 
            this.tblExaminerLookUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tblExaminerLookUp.Image = global::AlmeZa.Properties.Resources.examinerLookUp;
            this.tblExaminerLookUp.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tblExaminerLookUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblExaminerLookUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblExaminerLookUp.Name = "tblExaminerLookUp";
            this.tblExaminerLookUp.Size = new System.Drawing.Size(104, 59);
            this.tblExaminerLookUp.Text = "Examiner LookUp";
            this.tblExaminerLookUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblExaminerLookUp.Click += new System.EventHandler(this.tlbExaminerLookUp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 62);
            // 
            // tblExaminerTeams
            // 
            this.tblExaminerTeams.Image = global::AlmeZa.Properties.Resources.examinerTeams;
            this.tblExaminerTeams.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblExaminerTeams.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblExaminerTeams.Name = "tblExaminerTeams";
            this.tblExaminerTeams.Size = new System.Drawing.Size(96, 59);
            this.tblExaminerTeams.Text = "Examiner Teams";
            this.tblExaminerTeams.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblExaminerTeams.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tblExaminerTeams_MouseDown);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 62);
            // 
            // tblProvisionalList
            // 
            this.tblProvisionalList.Image = global::AlmeZa.Properties.Resources.reportsImage;
            this.tblProvisionalList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblProvisionalList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblProvisionalList.Name = "tblProvisionalList";
            this.tblProvisionalList.Size = new System.Drawing.Size(128, 59);
            this.tblProvisionalList.Text = "Provisional List Report";
            this.tblProvisionalList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblProvisionalList.ToolTipText = "Reports - Provisional List";
            this.tblProvisionalList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tblProvisionalList_MouseDown);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 62);
            // 
            // tblFinalList
            // 
            this.tblFinalList.Image = global::AlmeZa.Properties.Resources.reportsImage1;
            this.tblFinalList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblFinalList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblFinalList.Name = "tblFinalList";
            this.tblFinalList.Size = new System.Drawing.Size(95, 59);
            this.tblFinalList.Text = "Final List Report";
            this.tblFinalList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblFinalList.ToolTipText = "Reports - Final List";
            this.tblFinalList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tblFinalList_MouseDown);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 62);
            // 
            // tblBackUpMVData
            // 
            this.tblBackUpMVData.Image = global::AlmeZa.Properties.Resources.exportMVData;
            this.tblBackUpMVData.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tblBackUpMVData.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblBackUpMVData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblBackUpMVData.Name = "tblBackUpMVData";
            this.tblBackUpMVData.Size = new System.Drawing.Size(98, 59);
            this.tblBackUpMVData.Text = "Backup MV Data";
            this.tblBackUpMVData.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tblBackUpMVData.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblBackUpMVData.Click += new System.EventHandler(this.tblBackUpMVData_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 62);
            // 
            // tblQualityControlSample
            // 
            this.tblQualityControlSample.Image = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.tblQualityControlSample.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tblQualityControlSample.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblQualityControlSample.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblQualityControlSample.Name = "tblQualityControlSample";
            this.tblQualityControlSample.Size = new System.Drawing.Size(134, 59);
            this.tblQualityControlSample.Text = "Quality Control Sample";
            this.tblQualityControlSample.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblQualityControlSample.Click += new System.EventHandler(this.tblQualityControlSample_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 62);
            // 
            // tblUploadToOnlineServer
            // 
            this.tblUploadToOnlineServer.Image = global::AlmeZa.Properties.Resources.upload;
            this.tblUploadToOnlineServer.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tblUploadToOnlineServer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tblUploadToOnlineServer.Name = "tblUploadToOnlineServer";
            this.tblUploadToOnlineServer.Size = new System.Drawing.Size(136, 59);
            this.tblUploadToOnlineServer.Text = "Upload to Online Server";
            this.tblUploadToOnlineServer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tblUploadToOnlineServer.Click += new System.EventHandler(this.tblUploadToOnlineServer_Click);
            // 
            // ribbon1
            // 
            this.ribbon1.CaptionBarVisible = false;
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 72);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbStyle = System.Windows.Forms.RibbonOrbStyle.Office_2010;
            this.ribbon1.OrbText = "";
            this.ribbon1.OrbVisible = false;
            this.ribbon1.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon1.Size = new System.Drawing.Size(1357, 134);
            this.ribbon1.TabIndex = 6;
            this.ribbon1.Tabs.Add(this.rbtExaminers);
            this.ribbon1.Tabs.Add(this.rbtFinance);
            this.ribbon1.Tabs.Add(this.rbtPED);
            this.ribbon1.Tabs.Add(this.rbtSEAPDC);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(6, 26, 20, 0);
            this.ribbon1.TabSpacing = 3;
            this.ribbon1.ThemeColor = System.Windows.Forms.RibbonTheme.Blue_2010;
            // 
            // rbtExaminers
            // 
            this.rbtExaminers.Name = "rbtExaminers";
            this.rbtExaminers.Panels.Add(this.ribbonPanel1);
            this.rbtExaminers.Panels.Add(this.ribbonPanel2);
            this.rbtExaminers.Panels.Add(this.rbpExportMergeData);
            this.rbtExaminers.Panels.Add(this.rbpMergeExaminerData);
            this.rbtExaminers.Panels.Add(this.ribbonPanel3);
            this.rbtExaminers.Panels.Add(this.ribbonPanel4);
            this.rbtExaminers.Panels.Add(this.ribbonPanel5);
            this.rbtExaminers.Panels.Add(this.ribbonPanel6);
            this.rbtExaminers.Text = "Examiner Data";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Items.Add(this.rbtnExaminerLookUp);
            this.ribbonPanel1.Name = "ribbonPanel1";
            this.ribbonPanel1.Text = "Examiner LookUp";
            this.ribbonPanel1.Click += new System.EventHandler(this.ribbonPanel1_Click);
            // 
            // rbtnExaminerLookUp
            // 
            this.rbtnExaminerLookUp.Image = global::AlmeZa.Properties.Resources.examinerLookUp;
            this.rbtnExaminerLookUp.LargeImage = global::AlmeZa.Properties.Resources.examinerLookUp;
            this.rbtnExaminerLookUp.Name = "rbtnExaminerLookUp";
            this.rbtnExaminerLookUp.SmallImage = global::AlmeZa.Properties.Resources.examinerLookUp;
            this.rbtnExaminerLookUp.Click += new System.EventHandler(this.rbtnExaminerLookUp_Click);
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Items.Add(this.rbtnExminerTeams);
            this.ribbonPanel2.Name = "ribbonPanel2";
            this.ribbonPanel2.Text = "Examiner Teams";
            this.ribbonPanel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ribbonPanel2_MouseDown);
            // 
            // rbtnExminerTeams
            // 
            this.rbtnExminerTeams.Image = global::AlmeZa.Properties.Resources.examinerTeams;
            this.rbtnExminerTeams.LargeImage = global::AlmeZa.Properties.Resources.examinerTeams;
            this.rbtnExminerTeams.Name = "rbtnExminerTeams";
            this.rbtnExminerTeams.SmallImage = global::AlmeZa.Properties.Resources.examinerTeams;
            this.rbtnExminerTeams.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbtnExminerTeams_MouseDown);
            // 
            // rbpExportMergeData
            // 
            this.rbpExportMergeData.Items.Add(this.ribbonButton1);
            this.rbpExportMergeData.Name = "rbpExportMergeData";
            this.rbpExportMergeData.Text = "Export Merge Data";
            this.rbpExportMergeData.Click += new System.EventHandler(this.rbpExportMergeData_Click);
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.Image = global::AlmeZa.Properties.Resources.export21;
            this.ribbonButton1.LargeImage = global::AlmeZa.Properties.Resources.export21;
            this.ribbonButton1.Name = "ribbonButton1";
            this.ribbonButton1.SmallImage = global::AlmeZa.Properties.Resources.export21;
            this.ribbonButton1.Text = "";
            // 
            // rbpMergeExaminerData
            // 
            this.rbpMergeExaminerData.Items.Add(this.rbtMergeExaminerData);
            this.rbpMergeExaminerData.Name = "rbpMergeExaminerData";
            this.rbpMergeExaminerData.Text = "Merge Examiner Data";
            this.rbpMergeExaminerData.Click += new System.EventHandler(this.rbpMergeExaminerData_Click);
            // 
            // rbtMergeExaminerData
            // 
            this.rbtMergeExaminerData.Image = global::AlmeZa.Properties.Resources.merge;
            this.rbtMergeExaminerData.LargeImage = global::AlmeZa.Properties.Resources.merge;
            this.rbtMergeExaminerData.Name = "rbtMergeExaminerData";
            this.rbtMergeExaminerData.SmallImage = global::AlmeZa.Properties.Resources.merge;
            this.rbtMergeExaminerData.Text = "";
            this.rbtMergeExaminerData.Click += new System.EventHandler(this.rbtMergeExaminerData_Click);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Items.Add(this.rbtnProvisionalList);
            this.ribbonPanel3.Items.Add(this.ribbonSeparator2);
            this.ribbonPanel3.Items.Add(this.rbtnFinalList);
            this.ribbonPanel3.Name = "ribbonPanel3";
            this.ribbonPanel3.Text = "Reports";
            // 
            // rbtnProvisionalList
            // 
            this.rbtnProvisionalList.DropDownItems.Add(this.ribbonSeparator1);
            this.rbtnProvisionalList.Image = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnProvisionalList.LargeImage = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnProvisionalList.Name = "rbtnProvisionalList";
            this.rbtnProvisionalList.SmallImage = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnProvisionalList.Text = "Provisional_List";
            this.rbtnProvisionalList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbtnProvisionalList_MouseDown);
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // ribbonSeparator2
            // 
            this.ribbonSeparator2.Name = "ribbonSeparator2";
            // 
            // rbtnFinalList
            // 
            this.rbtnFinalList.Image = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnFinalList.LargeImage = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnFinalList.Name = "rbtnFinalList";
            this.rbtnFinalList.SmallImage = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnFinalList.Text = "Final_List_Report ";
            this.rbtnFinalList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbtnFinalList_MouseDown);
            // 
            // ribbonPanel4
            // 
            this.ribbonPanel4.Items.Add(this.rbtnBackup);
            this.ribbonPanel4.Name = "ribbonPanel4";
            this.ribbonPanel4.Text = "Backup MV Data";
            this.ribbonPanel4.Click += new System.EventHandler(this.ribbonPanel4_Click);
            // 
            // rbtnBackup
            // 
            this.rbtnBackup.Image = global::AlmeZa.Properties.Resources.exportMVData;
            this.rbtnBackup.LargeImage = global::AlmeZa.Properties.Resources.exportMVData;
            this.rbtnBackup.Name = "rbtnBackup";
            this.rbtnBackup.SmallImage = global::AlmeZa.Properties.Resources.exportMVData;
            this.rbtnBackup.Click += new System.EventHandler(this.rbtnBackup_Click);
            // 
            // ribbonPanel5
            // 
            this.ribbonPanel5.Items.Add(this.rbtnQualityControl);
            this.ribbonPanel5.Name = "ribbonPanel5";
            this.ribbonPanel5.Text = "Quality Control Sample";
            this.ribbonPanel5.Click += new System.EventHandler(this.ribbonPanel5_Click);
            // 
            // rbtnQualityControl
            // 
            this.rbtnQualityControl.Image = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnQualityControl.LargeImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnQualityControl.Name = "rbtnQualityControl";
            this.rbtnQualityControl.SmallImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnQualityControl.Click += new System.EventHandler(this.rbtnQualityControl_Click);
            // 
            // ribbonPanel6
            // 
            this.ribbonPanel6.Items.Add(this.rbtnUpload);
            this.ribbonPanel6.Name = "ribbonPanel6";
            this.ribbonPanel6.Text = "Upload Data to Online Server";
            this.ribbonPanel6.Click += new System.EventHandler(this.ribbonPanel6_Click);
            // 
            // rbtnUpload
            // 
            this.rbtnUpload.Image = global::AlmeZa.Properties.Resources.upload;
            this.rbtnUpload.LargeImage = global::AlmeZa.Properties.Resources.upload;
            this.rbtnUpload.Name = "rbtnUpload";
            this.rbtnUpload.SmallImage = global::AlmeZa.Properties.Resources.upload;
            this.rbtnUpload.Click += new System.EventHandler(this.rbtnUpload_Click);
            // 
            // rbtFinance
            // 
            this.rbtFinance.Name = "rbtFinance";
            this.rbtFinance.Panels.Add(this.ribbonPanel8);
            this.rbtFinance.Panels.Add(this.ribbonPanel9);
            this.rbtFinance.Panels.Add(this.ribbonPanel10);
            this.rbtFinance.Panels.Add(this.ribbonPanel20);
            this.rbtFinance.Panels.Add(this.ribbonPanel19);
            this.rbtFinance.Panels.Add(this.ribbonPanel13);
            this.rbtFinance.Panels.Add(this.ribbonPanel7);
            this.rbtFinance.Panels.Add(this.rbpUploadFinance);
            this.rbtFinance.Text = "Finance Operations";
            this.rbtFinance.PressedChanged += new System.EventHandler(this.rbtFinance_PressedChanged);
            // 
            // ribbonPanel8
            // 
            this.ribbonPanel8.Items.Add(this.rbtnPreloadPayment);
            this.ribbonPanel8.Name = "ribbonPanel8";
            this.ribbonPanel8.Text = "Preload Templates";
            this.ribbonPanel8.Click += new System.EventHandler(this.ribbonPanel8_Click);
            // 
            // rbtnPreloadPayment
            // 
            this.rbtnPreloadPayment.Image = global::AlmeZa.Properties.Resources.examinerTeams;
            this.rbtnPreloadPayment.LargeImage = global::AlmeZa.Properties.Resources.examinerTeams;
            this.rbtnPreloadPayment.Name = "rbtnPreloadPayment";
            this.rbtnPreloadPayment.SmallImage = global::AlmeZa.Properties.Resources.examinerTeams;
            this.rbtnPreloadPayment.Click += new System.EventHandler(this.rbtnPreloadPayment_Click);
            // 
            // ribbonPanel9
            // 
            this.ribbonPanel9.Items.Add(this.rbtnExaminerFees);
            this.ribbonPanel9.Name = "ribbonPanel9";
            this.ribbonPanel9.Text = "Examiner Fees";
            this.ribbonPanel9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ribbonPanel9_MouseDown);
            // 
            // rbtnExaminerFees
            // 
            this.rbtnExaminerFees.Image = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnExaminerFees.LargeImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnExaminerFees.Name = "rbtnExaminerFees";
            this.rbtnExaminerFees.SmallImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnExaminerFees.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rbtnExaminerFees_MouseDown);
            // 
            // ribbonPanel10
            // 
            this.ribbonPanel10.Items.Add(this.rbtnComputePayments);
            this.ribbonPanel10.Name = "ribbonPanel10";
            this.ribbonPanel10.Text = "Compute Payments";
            this.ribbonPanel10.Click += new System.EventHandler(this.ribbonPanel10_Click);
            // 
            // rbtnComputePayments
            // 
            this.rbtnComputePayments.Image = global::AlmeZa.Properties.Resources.compute2;
            this.rbtnComputePayments.LargeImage = global::AlmeZa.Properties.Resources.compute2;
            this.rbtnComputePayments.Name = "rbtnComputePayments";
            this.rbtnComputePayments.SmallImage = global::AlmeZa.Properties.Resources.compute2;
            this.rbtnComputePayments.Click += new System.EventHandler(this.rbtnComputePayments_Click);
            // 
            // ribbonPanel20
            // 
            this.ribbonPanel20.Items.Add(this.ribbonButton9);
            this.ribbonPanel20.Name = "ribbonPanel20";
            this.ribbonPanel20.Text = "Export User Jobs";
            this.ribbonPanel20.Click += new System.EventHandler(this.ribbonPanel20_Click);
            // 
            // ribbonButton9
            // 
            this.ribbonButton9.Image = global::AlmeZa.Properties.Resources.export21;
            this.ribbonButton9.LargeImage = global::AlmeZa.Properties.Resources.export21;
            this.ribbonButton9.Name = "ribbonButton9";
            this.ribbonButton9.SmallImage = global::AlmeZa.Properties.Resources.export21;
            // 
            // ribbonPanel19
            // 
            this.ribbonPanel19.Items.Add(this.ribbonButton8);
            this.ribbonPanel19.Name = "ribbonPanel19";
            this.ribbonPanel19.Text = "Merge Finance Jobs";
            this.ribbonPanel19.Click += new System.EventHandler(this.ribbonPanel19_Click);
            // 
            // ribbonButton8
            // 
            this.ribbonButton8.Image = global::AlmeZa.Properties.Resources.merge;
            this.ribbonButton8.LargeImage = global::AlmeZa.Properties.Resources.merge;
            this.ribbonButton8.Name = "ribbonButton8";
            this.ribbonButton8.SmallImage = global::AlmeZa.Properties.Resources.merge;
            // 
            // ribbonPanel13
            // 
            this.ribbonPanel13.Items.Add(this.rbtnCalculatedFees);
            this.ribbonPanel13.Items.Add(this.ribbonSeparator9);
            this.ribbonPanel13.Items.Add(this.rbtnPaymentSchedule);
            this.ribbonPanel13.Items.Add(this.ribbonSeparator7);
            this.ribbonPanel13.Items.Add(this.rbtnPaymentSummary);
            this.ribbonPanel13.Items.Add(this.ribbonSeparator8);
            this.ribbonPanel13.Items.Add(this.rbtnTaxSummary);
            this.ribbonPanel13.Name = "ribbonPanel13";
            this.ribbonPanel13.Text = "Reports";
            // 
            // rbtnCalculatedFees
            // 
            this.rbtnCalculatedFees.Image = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnCalculatedFees.LargeImage = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnCalculatedFees.Name = "rbtnCalculatedFees";
            this.rbtnCalculatedFees.SmallImage = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnCalculatedFees.Text = "Calculated_Fees";
            this.rbtnCalculatedFees.Click += new System.EventHandler(this.rbtnCalculatedFees_Click);
            // 
            // ribbonSeparator9
            // 
            this.ribbonSeparator9.Name = "ribbonSeparator9";
            // 
            // rbtnPaymentSchedule
            // 
            this.rbtnPaymentSchedule.DropDownItems.Add(this.ribbonSeparator6);
            this.rbtnPaymentSchedule.Image = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnPaymentSchedule.LargeImage = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnPaymentSchedule.Name = "rbtnPaymentSchedule";
            this.rbtnPaymentSchedule.SmallImage = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnPaymentSchedule.Text = "Payment_Schedule";
            this.rbtnPaymentSchedule.Click += new System.EventHandler(this.rbtnPaymentSchedule_Click);
            // 
            // ribbonSeparator6
            // 
            this.ribbonSeparator6.Name = "ribbonSeparator6";
            // 
            // ribbonSeparator7
            // 
            this.ribbonSeparator7.Name = "ribbonSeparator7";
            // 
            // rbtnPaymentSummary
            // 
            this.rbtnPaymentSummary.Image = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnPaymentSummary.LargeImage = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnPaymentSummary.Name = "rbtnPaymentSummary";
            this.rbtnPaymentSummary.SmallImage = global::AlmeZa.Properties.Resources.reportPic3;
            this.rbtnPaymentSummary.Text = "Payment_Summary";
            this.rbtnPaymentSummary.Click += new System.EventHandler(this.rbtnPaymentSummary_Click);
            // 
            // ribbonSeparator8
            // 
            this.ribbonSeparator8.Name = "ribbonSeparator8";
            // 
            // rbtnTaxSummary
            // 
            this.rbtnTaxSummary.Image = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnTaxSummary.LargeImage = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnTaxSummary.Name = "rbtnTaxSummary";
            this.rbtnTaxSummary.SmallImage = global::AlmeZa.Properties.Resources.reportsImage;
            this.rbtnTaxSummary.Text = "Tax_Summary";
            this.rbtnTaxSummary.TextAlignment = System.Windows.Forms.RibbonItem.RibbonItemTextAlignment.Center;
            this.rbtnTaxSummary.Click += new System.EventHandler(this.rbtnTaxSummary_Click);
            // 
            // ribbonPanel7
            // 
            this.ribbonPanel7.Items.Add(this.rbtnPaymentSetting);
            this.ribbonPanel7.Name = "ribbonPanel7";
            this.ribbonPanel7.Text = "Payment Setting";
            this.ribbonPanel7.Click += new System.EventHandler(this.ribbonPanel7_Click);
            // 
            // rbtnPaymentSetting
            // 
            this.rbtnPaymentSetting.Image = global::AlmeZa.Properties.Resources.h12;
            this.rbtnPaymentSetting.LargeImage = global::AlmeZa.Properties.Resources.h12;
            this.rbtnPaymentSetting.Name = "rbtnPaymentSetting";
            this.rbtnPaymentSetting.SmallImage = global::AlmeZa.Properties.Resources.h12;
            this.rbtnPaymentSetting.Text = "";
            this.rbtnPaymentSetting.Click += new System.EventHandler(this.rbtnPaymentSetting_Click);
            // 
            // rbpUploadFinance
            // 
            this.rbpUploadFinance.Items.Add(this.ribbonButton10);
            this.rbpUploadFinance.Name = "rbpUploadFinance";
            this.rbpUploadFinance.Text = "Upload Finance Data";
            this.rbpUploadFinance.Click += new System.EventHandler(this.uploadToOnlineServerToolStripMenuItem_Click);
            // 
            // ribbonButton10
            // 
            this.ribbonButton10.Image = global::AlmeZa.Properties.Resources.dataExport;
            this.ribbonButton10.LargeImage = global::AlmeZa.Properties.Resources.dataExport;
            this.ribbonButton10.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Overflow;
            this.ribbonButton10.Name = "ribbonButton10";
            this.ribbonButton10.SmallImage = global::AlmeZa.Properties.Resources.exportMVData;
            this.ribbonButton10.Text = "ribbonButton10";
            // 
            // rbtPED
            // 
            this.rbtPED.Name = "rbtPED";
            this.rbtPED.Panels.Add(this.ribbonPanel14);
            this.rbtPED.Panels.Add(this.ribbonPanel15);
            this.rbtPED.Panels.Add(this.ribbonPanel16);
            this.rbtPED.Panels.Add(this.rbtnReadBroadsheetData);
            this.rbtPED.Panels.Add(this.ribbonPanel17);
            this.rbtPED.Panels.Add(this.ribbonPanel21);
            this.rbtPED.Panels.Add(this.rbpUploadMalpractice);
            this.rbtPED.Text = "PED Operations";
            // 
            // ribbonPanel14
            // 
            this.ribbonPanel14.Items.Add(this.ribbonButton2);
            this.ribbonPanel14.Name = "ribbonPanel14";
            this.ribbonPanel14.Text = "Malpractice Capture";
            this.ribbonPanel14.Click += new System.EventHandler(this.ribbonPanel14_Click);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Image = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.ribbonButton2.LargeImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            // 
            // ribbonPanel15
            // 
            this.ribbonPanel15.Items.Add(this.ribbonButton3);
            this.ribbonPanel15.Name = "ribbonPanel15";
            this.ribbonPanel15.Text = "Generate Broadsheet";
            this.ribbonPanel15.Click += new System.EventHandler(this.ribbonPanel15_Click);
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.Image = global::AlmeZa.Properties.Resources.compute2;
            this.ribbonButton3.LargeImage = global::AlmeZa.Properties.Resources.compute2;
            this.ribbonButton3.Name = "ribbonButton3";
            this.ribbonButton3.SmallImage = global::AlmeZa.Properties.Resources.compute2;
            // 
            // ribbonPanel16
            // 
            this.ribbonPanel16.Items.Add(this.ribbonButton4);
            this.ribbonPanel16.Name = "ribbonPanel16";
            this.ribbonPanel16.Text = "Broadsheet Report";
            this.ribbonPanel16.Click += new System.EventHandler(this.ribbonPanel16_Click);
            // 
            // ribbonButton4
            // 
            this.ribbonButton4.Image = global::AlmeZa.Properties.Resources.reportPic;
            this.ribbonButton4.LargeImage = global::AlmeZa.Properties.Resources.reportPic;
            this.ribbonButton4.Name = "ribbonButton4";
            this.ribbonButton4.SmallImage = global::AlmeZa.Properties.Resources.reportPic3;
            this.ribbonButton4.Text = "Broadsheet";
            // 
            // ribbonPanel17
            // 
            this.ribbonPanel17.Items.Add(this.ribbonButton5);
            this.ribbonPanel17.Name = "ribbonPanel17";
            this.ribbonPanel17.Text = "Centres for Scrutiny";
            this.ribbonPanel17.Click += new System.EventHandler(this.ribbonPanel17_Click);
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.Image = global::AlmeZa.Properties.Resources.reportsImage;
            this.ribbonButton5.LargeImage = global::AlmeZa.Properties.Resources.reportsImage;
            this.ribbonButton5.Name = "ribbonButton5";
            this.ribbonButton5.SmallImage = global::AlmeZa.Properties.Resources.reportsImage;
            // 
            // ribbonPanel21
            // 
            this.ribbonPanel21.Items.Add(this.rbtnUpdateSourceUsed);
            this.ribbonPanel21.Name = "ribbonPanel21";
            this.ribbonPanel21.Text = "Confirm Malpractice Source";
            this.ribbonPanel21.Click += new System.EventHandler(this.updateMalpracticeSourceToolStripMenuItem_Click);
            // 
            // rbtnUpdateSourceUsed
            // 
            this.rbtnUpdateSourceUsed.Image = global::AlmeZa.Properties.Resources.export2;
            this.rbtnUpdateSourceUsed.LargeImage = global::AlmeZa.Properties.Resources.export2;
            this.rbtnUpdateSourceUsed.Name = "rbtnUpdateSourceUsed";
            this.rbtnUpdateSourceUsed.SmallImage = global::AlmeZa.Properties.Resources.export2;
            this.rbtnUpdateSourceUsed.Text = "";
            // 
            // rbpUploadMalpractice
            // 
            this.rbpUploadMalpractice.Items.Add(this.ribbonButton11);
            this.rbpUploadMalpractice.Name = "rbpUploadMalpractice";
            this.rbpUploadMalpractice.Text = "Upload Malpractice Data";
            this.rbpUploadMalpractice.Click += new System.EventHandler(this.uploadToOnlineServerToolStripMenuItem_Click);
            // 
            // ribbonButton11
            // 
            this.ribbonButton11.Image = global::AlmeZa.Properties.Resources.upload;
            this.ribbonButton11.LargeImage = global::AlmeZa.Properties.Resources.upload;
            this.ribbonButton11.Name = "ribbonButton11";
            this.ribbonButton11.SmallImage = global::AlmeZa.Properties.Resources.upload;
            this.ribbonButton11.Text = "";
            // 
            // rbtSEAPDC
            // 
            this.rbtSEAPDC.Name = "rbtSEAPDC";
            this.rbtSEAPDC.Panels.Add(this.ribbonPanel11);
            this.rbtSEAPDC.Panels.Add(this.ribbonPanel12);
            this.rbtSEAPDC.Panels.Add(this.ribbonPanel18);
            this.rbtSEAPDC.Text = "SEAPDC Manager";
            // 
            // ribbonPanel11
            // 
            this.ribbonPanel11.Items.Add(this.rbtnOffenceSettings);
            this.ribbonPanel11.Name = "ribbonPanel11";
            this.ribbonPanel11.Text = "Offence Settings";
            // 
            // rbtnOffenceSettings
            // 
            this.rbtnOffenceSettings.Image = global::AlmeZa.Properties.Resources.setup2;
            this.rbtnOffenceSettings.LargeImage = global::AlmeZa.Properties.Resources.setup2;
            this.rbtnOffenceSettings.Name = "rbtnOffenceSettings";
            this.rbtnOffenceSettings.SmallImage = global::AlmeZa.Properties.Resources.setup2;
            this.rbtnOffenceSettings.Click += new System.EventHandler(this.rbtnOffenceSettings_Click);
            // 
            // ribbonPanel12
            // 
            this.ribbonPanel12.Items.Add(this.rbtnOffenceCapture);
            this.ribbonPanel12.Name = "ribbonPanel12";
            this.ribbonPanel12.Text = "Offence Capture";
            // 
            // rbtnOffenceCapture
            // 
            this.rbtnOffenceCapture.Image = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnOffenceCapture.LargeImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnOffenceCapture.Name = "rbtnOffenceCapture";
            this.rbtnOffenceCapture.SmallImage = global::AlmeZa.Properties.Resources.QualityControlPnG;
            this.rbtnOffenceCapture.Click += new System.EventHandler(this.rbtnOffenceCapture_Click);
            // 
            // ribbonPanel18
            // 
            this.ribbonPanel18.Items.Add(this.rbtnSEAPDCReports);
            this.ribbonPanel18.Name = "ribbonPanel18";
            this.ribbonPanel18.Text = "SEAPDC Reports";
            // 
            // rbtnSEAPDCReports
            // 
            this.rbtnSEAPDCReports.Image = global::AlmeZa.Properties.Resources.reportPic;
            this.rbtnSEAPDCReports.LargeImage = global::AlmeZa.Properties.Resources.reportPic;
            this.rbtnSEAPDCReports.Name = "rbtnSEAPDCReports";
            this.rbtnSEAPDCReports.SmallImage = global::AlmeZa.Properties.Resources.reportPic;
            this.rbtnSEAPDCReports.Click += new System.EventHandler(this.rbtnSEAPDCReports_Click);
            // 
            // ribbonButton7
            // 
            this.ribbonButton7.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.Image")));
            this.ribbonButton7.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.LargeImage")));
            this.ribbonButton7.Name = "ribbonButton7";
            this.ribbonButton7.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.SmallImage")));
            this.ribbonButton7.Text = "ribbonButton7";
            // 
            // ribbonSeparator3
            // 
            this.ribbonSeparator3.Name = "ribbonSeparator3";
            // 
            // ribbonSeparator4
            // 
            this.ribbonSeparator4.Name = "ribbonSeparator4";
            // 
            // ribbonSeparator5
            // 
            this.ribbonSeparator5.Name = "ribbonSeparator5";
            // 
            // rbtnReadBroadsheetData
            // 
            this.rbtnReadBroadsheetData.Image = global::AlmeZa.Properties.Resources.reportPic;
            this.rbtnReadBroadsheetData.Items.Add(this.ribbonButton12);
            this.rbtnReadBroadsheetData.Name = "rbtnReadBroadsheetData";
            this.rbtnReadBroadsheetData.Text = "Read Broadsheet Data";
            this.rbtnReadBroadsheetData.Click += new System.EventHandler(this.rbtnReadBroadsheetData_Click);
            // 
            // ribbonButton12
            // 
            this.ribbonButton12.Image = global::AlmeZa.Properties.Resources.reportPic;
            this.ribbonButton12.LargeImage = global::AlmeZa.Properties.Resources.reportPic;
            this.ribbonButton12.Name = "ribbonButton12";
            this.ribbonButton12.SmallImage = global::AlmeZa.Properties.Resources.reportPic;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AlmeZa.Properties.Resources.background1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1357, 465);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.Text = "Cordination Offline Module (Examiners Subsystem)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
