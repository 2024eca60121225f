namespace AlmeZa
{
    partial class frmExaminerDetails
    {
        private delegate void FillGridDelegate(System.Data.SqlClient.SqlDataReader reader);
        private delegate void DisplayStatusDelegate(string text);

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblHeading = new System.Windows.Forms.Label();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.chkUsePaperCode = new System.Windows.Forms.CheckBox();
            this.chkUseMvCode = new System.Windows.Forms.CheckBox();
            this.cboUseMarkingVenue = new System.Windows.Forms.ComboBox();
            this.chkReAllocated = new System.Windows.Forms.CheckBox();
            this.chkUpload = new System.Windows.Forms.CheckBox();
            this.btnLookup = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgData = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOthernames = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cboTitle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboQualification = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cboCourseOfStudy = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCourseOfStudy = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.btnBrowsePics = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtExaminerCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTeam = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboJoinExam = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboRank = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.nudNoOfMarking = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.cboMarkingVenue = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cboActingMarkingVenue = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cboMarkingPaper = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.nudNumberOfScripts = new System.Windows.Forms.NumericUpDown();
            this.txtPaperCode = new System.Windows.Forms.TextBox();
            this.txtSeparator = new System.Windows.Forms.TextBox();
            this.txtExaminerCodePrefix = new System.Windows.Forms.TextBox();
            this.cboJoinExamYear = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkHasExtraAllocation = new System.Windows.Forms.CheckBox();
            this.chkMarkedBefore = new System.Windows.Forms.CheckBox();
            this.chkBeenPromoted = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cboFirstPromExamType = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboFirstPromYear = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cboBankName = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cboBankBranch = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtAccountNo = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cboCertifiedBy = new System.Windows.Forms.ComboBox();
            this.chkAgree = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblEditDetail = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblSearchInProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.tpgBar = new System.Windows.Forms.ToolStripProgressBar();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfMarking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfScripts)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btnLookup);
            this.groupBox8.Controls.Add(this.chkUpload);
            this.groupBox8.Controls.Add(this.chkReAllocated);
            this.groupBox8.Controls.Add(this.cboUseMarkingVenue);
            this.groupBox8.Controls.Add(this.chkUseMvCode);
            this.groupBox8.Controls.Add(this.chkUsePaperCode);
            this.groupBox8.Controls.Add(this.btnSearch);
            this.groupBox8.Controls.Add(this.txtSearch);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.btnNew);
            this.groupBox8.Controls.Add(this.btnEdit);
            this.groupBox8.Controls.Add(this.pictureBox3);
            this.groupBox8.Controls.Add(this.pictureBox1);
            this.groupBox8.Controls.Add(this.lblSearchResult);
            this.groupBox8.Controls.Add(this.lblHeading);
            this.groupBox8.Location = new System.Drawing.Point(5, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(990, 80);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.Text = "Search Examiner / Gate Crasher";
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeading.Location = new System.Drawing.Point(10, 18);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(360, 16);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "Update Examiner/Gate Crasher Details";
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.Location = new System.Drawing.Point(380, 18);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(300, 16);
            this.lblSearchResult.TabIndex = 1;
            this.lblSearchResult.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(690, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(720, 14);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(790, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(90, 25);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "::-Edit-::";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(886, 12);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 25);
            this.btnNew.TabIndex = 5;
            this.btnNew.Text = "::-New-::";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 50);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 13);
            this.label27.TabIndex = 6;
            this.label27.Text = "Search";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(70, 47);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(170, 20);
            this.txtSearch.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(246, 45);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 25);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkUsePaperCode
            // 
            this.chkUsePaperCode.Location = new System.Drawing.Point(330, 48);
            this.chkUsePaperCode.Name = "chkUsePaperCode";
            this.chkUsePaperCode.Size = new System.Drawing.Size(180, 17);
            this.chkUsePaperCode.TabIndex = 9;
            this.chkUsePaperCode.Text = "Use Paper";
            this.chkUsePaperCode.UseVisualStyleBackColor = true;
            // 
            // chkUseMvCode
            // 
            this.chkUseMvCode.Location = new System.Drawing.Point(515, 48);
            this.chkUseMvCode.Name = "chkUseMvCode";
            this.chkUseMvCode.Size = new System.Drawing.Size(80, 17);
            this.chkUseMvCode.TabIndex = 10;
            this.chkUseMvCode.Text = "Use Venue";
            this.chkUseMvCode.UseVisualStyleBackColor = true;
            // 
            // cboUseMarkingVenue
            // 
            this.cboUseMarkingVenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUseMarkingVenue.FormattingEnabled = true;
            this.cboUseMarkingVenue.Location = new System.Drawing.Point(600, 47);
            this.cboUseMarkingVenue.Name = "cboUseMarkingVenue";
            this.cboUseMarkingVenue.Size = new System.Drawing.Size(180, 21);
            this.cboUseMarkingVenue.TabIndex = 11;
            // 
            // chkReAllocated
            // 
            this.chkReAllocated.Location = new System.Drawing.Point(790, 48);
            this.chkReAllocated.Name = "chkReAllocated";
            this.chkReAllocated.Size = new System.Drawing.Size(100, 17);
            this.chkReAllocated.TabIndex = 12;
            this.chkReAllocated.Text = "Re-Allocated";
            this.chkReAllocated.UseVisualStyleBackColor = true;
            // 
            // chkUpload
            // 
            this.chkUpload.Location = new System.Drawing.Point(890, 48);
            this.chkUpload.Name = "chkUpload";
            this.chkUpload.Size = new System.Drawing.Size(70, 17);
            this.chkUpload.TabIndex = 13;
            this.chkUpload.Text = "Upload";
            this.chkUpload.UseVisualStyleBackColor = true;
            this.chkUpload.Visible = false;
            // 
            // btnLookup
            // 
            this.btnLookup.Location = new System.Drawing.Point(890, 45);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(75, 25);
            this.btnLookup.TabIndex = 14;
            this.btnLookup.Text = "Lookup";
            this.btnLookup.UseVisualStyleBackColor = true;
            this.btnLookup.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgData);
            this.groupBox6.Location = new System.Drawing.Point(5, 70);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(990, 312);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.Text = "Examiners";
            // 
            // dgData
            // 
            this.dgData.AllowUserToAddRows = false;
            this.dgData.AllowUserToDeleteRows = false;
            this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgData.MultiSelect = false;
            this.dgData.Name = "dgData";
            this.dgData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgData.TabIndex = 0;
            this.dgData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgData_CellClick);
            this.dgData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgData_CellContentClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.txtCourseOfStudy);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cboCourseOfStudy);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.cboQualification);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txtTown);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cboState);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.dtpDOB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.cboTitle);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtOthernames);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtFirstName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSurname);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(20, 383);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(960, 170);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "Personal Details";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Surname";
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(95, 20);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(175, 20);
            this.txtSurname.TabIndex = 1;
            this.txtSurname.TextChanged += new System.EventHandler(this.txtSurname_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "First Name";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(375, 20);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(175, 20);
            this.txtFirstName.TabIndex = 3;
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(570, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Other Names";
            // 
            // txtOthernames
            // 
            this.txtOthernames.Location = new System.Drawing.Point(655, 20);
            this.txtOthernames.Name = "txtOthernames";
            this.txtOthernames.Size = new System.Drawing.Size(175, 20);
            this.txtOthernames.TabIndex = 5;
            this.txtOthernames.TextChanged += new System.EventHandler(this.txtOthernames_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Title";
            // 
            // cboTitle
            // 
            this.cboTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTitle.FormattingEnabled = true;
            this.cboTitle.Location = new System.Drawing.Point(95, 47);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.Size = new System.Drawing.Size(175, 21);
            this.cboTitle.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Date of Birth";
            // 
            // dtpDOB
            // 
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDOB.Location = new System.Drawing.Point(375, 47);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.Size = new System.Drawing.Size(175, 20);
            this.dtpDOB.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(570, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "State";
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(655, 47);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(175, 21);
            this.cboState.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 12;
            this.label10.Text = "Town";
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(95, 74);
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(175, 20);
            this.txtTown.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(375, 74);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(455, 20);
            this.txtAddress.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 104);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(95, 101);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(175, 20);
            this.txtEmail.TabIndex = 17;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(375, 101);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(175, 20);
            this.txtPhone.TabIndex = 19;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(570, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Qualification";
            // 
            // cboQualification
            // 
            this.cboQualification.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQualification.FormattingEnabled = true;
            this.cboQualification.Location = new System.Drawing.Point(655, 101);
            this.cboQualification.Name = "cboQualification";
            this.cboQualification.Size = new System.Drawing.Size(175, 21);
            this.cboQualification.TabIndex = 21;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 131);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 13);
            this.label29.TabIndex = 22;
            this.label29.Text = "Course";
            // 
            // cboCourseOfStudy
            // 
            this.cboCourseOfStudy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCourseOfStudy.FormattingEnabled = true;
            this.cboCourseOfStudy.Location = new System.Drawing.Point(95, 128);
            this.cboCourseOfStudy.Name = "cboCourseOfStudy";
            this.cboCourseOfStudy.Size = new System.Drawing.Size(175, 21);
            this.cboCourseOfStudy.TabIndex = 23;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 131);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Course on File";
            // 
            // txtCourseOfStudy
            // 
            this.txtCourseOfStudy.Location = new System.Drawing.Point(375, 128);
            this.txtCourseOfStudy.Name = "txtCourseOfStudy";
            this.txtCourseOfStudy.ReadOnly = true;
            this.txtCourseOfStudy.Size = new System.Drawing.Size(175, 20);
            this.txtCourseOfStudy.TabIndex = 25;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnBrowsePics);
            this.groupBox7.Controls.Add(this.picPhoto);
            this.groupBox7.Location = new System.Drawing.Point(840, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(110, 152);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.Text = "Photo";
            // 
            // picPhoto
            // 
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Location = new System.Drawing.Point(5, 16);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(100, 100);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabIndex = 0;
            this.picPhoto.TabStop = false;
            // 
            // btnBrowsePics
            // 
            this.btnBrowsePics.Location = new System.Drawing.Point(5, 120);
            this.btnBrowsePics.Name = "btnBrowsePics";
            this.btnBrowsePics.Size = new System.Drawing.Size(100, 25);
            this.btnBrowsePics.TabIndex = 1;
            this.btnBrowsePics.Text = "Browse...";
            this.btnBrowsePics.UseVisualStyleBackColor = true;
            this.btnBrowsePics.Click += new System.EventHandler(this.btnBrowsePics_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.chkBeenPromoted);
            this.groupBox2.Controls.Add(this.chkMarkedBefore);
            this.groupBox2.Controls.Add(this.chkHasExtraAllocation);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cboJoinExamYear);
            this.groupBox2.Controls.Add(this.txtExaminerCodePrefix);
            this.groupBox2.Controls.Add(this.txtSeparator);
            this.groupBox2.Controls.Add(this.txtPaperCode);
            this.groupBox2.Controls.Add(this.nudNumberOfScripts);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.cboMarkingPaper);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.cboActingMarkingVenue);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.cboMarkingVenue);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.nudNoOfMarking);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.cboRank);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.cboJoinExam);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cboStatus);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.cboTeam);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtExaminerCode);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(20, 553);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(960, 175);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.Text = "Marking Details";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Examiner Code";
            // 
            // txtExaminerCode
            // 
            this.txtExaminerCode.Location = new System.Drawing.Point(95, 20);
            this.txtExaminerCode.Name = "txtExaminerCode";
            this.txtExaminerCode.Size = new System.Drawing.Size(175, 20);
            this.txtExaminerCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Team";
            // 
            // cboTeam
            // 
            this.cboTeam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTeam.FormattingEnabled = true;
            this.cboTeam.Location = new System.Drawing.Point(375, 20);
            this.cboTeam.Name = "cboTeam";
            this.cboTeam.Size = new System.Drawing.Size(175, 21);
            this.cboTeam.TabIndex = 3;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(570, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 13);
            this.label24.TabIndex = 4;
            this.label24.Text = "Status";
            // 
            // cboStatus
            // 
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(655, 20);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(175, 21);
            this.cboStatus.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 13);
            this.label16.TabIndex = 6;
            this.label16.Text = "Joined (Exam)";
            // 
            // cboJoinExam
            // 
            this.cboJoinExam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJoinExam.FormattingEnabled = true;
            this.cboJoinExam.Location = new System.Drawing.Point(95, 47);
            this.cboJoinExam.Name = "cboJoinExam";
            this.cboJoinExam.Size = new System.Drawing.Size(110, 21);
            this.cboJoinExam.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(290, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "Rank";
            // 
            // cboRank
            // 
            this.cboRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRank.FormattingEnabled = true;
            this.cboRank.Location = new System.Drawing.Point(375, 47);
            this.cboRank.Name = "cboRank";
            this.cboRank.Size = new System.Drawing.Size(175, 21);
            this.cboRank.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(570, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "No. of Marking";
            // 
            // nudNoOfMarking
            // 
            this.nudNoOfMarking.Location = new System.Drawing.Point(655, 47);
            this.nudNoOfMarking.Name = "nudNoOfMarking";
            this.nudNoOfMarking.Size = new System.Drawing.Size(80, 20);
            this.nudNoOfMarking.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Marking Venue";
            // 
            // cboMarkingVenue
            // 
            this.cboMarkingVenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarkingVenue.FormattingEnabled = true;
            this.cboMarkingVenue.Location = new System.Drawing.Point(95, 74);
            this.cboMarkingVenue.Name = "cboMarkingVenue";
            this.cboMarkingVenue.Size = new System.Drawing.Size(175, 21);
            this.cboMarkingVenue.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(290, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 13);
            this.label20.TabIndex = 14;
            this.label20.Text = "Acting Venue";
            // 
            // cboActingMarkingVenue
            // 
            this.cboActingMarkingVenue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboActingMarkingVenue.FormattingEnabled = true;
            this.cboActingMarkingVenue.Location = new System.Drawing.Point(375, 74);
            this.cboActingMarkingVenue.Name = "cboActingMarkingVenue";
            this.cboActingMarkingVenue.Size = new System.Drawing.Size(175, 21);
            this.cboActingMarkingVenue.TabIndex = 15;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(570, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 13);
            this.label21.TabIndex = 16;
            this.label21.Text = "Paper";
            // 
            // cboMarkingPaper
            // 
            this.cboMarkingPaper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarkingPaper.FormattingEnabled = true;
            this.cboMarkingPaper.Location = new System.Drawing.Point(655, 74);
            this.cboMarkingPaper.Name = "cboMarkingPaper";
            this.cboMarkingPaper.Size = new System.Drawing.Size(175, 21);
            this.cboMarkingPaper.TabIndex = 17;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 104);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(80, 13);
            this.label33.TabIndex = 18;
            this.label33.Text = "No. of Scripts";
            // 
            // nudNumberOfScripts
            // 
            this.nudNumberOfScripts.Location = new System.Drawing.Point(95, 101);
            this.nudNumberOfScripts.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudNumberOfScripts.Name = "nudNumberOfScripts";
            this.nudNumberOfScripts.Size = new System.Drawing.Size(80, 20);
            this.nudNumberOfScripts.TabIndex = 19;
            // 
            // txtPaperCode
            // 
            this.txtPaperCode.Enabled = false;
            this.txtPaperCode.Location = new System.Drawing.Point(95, 20);
            this.txtPaperCode.Name = "txtPaperCode";
            this.txtPaperCode.Size = new System.Drawing.Size(60, 20);
            this.txtPaperCode.TabIndex = 20;
            this.txtPaperCode.Visible = false;
            // 
            // txtSeparator
            // 
            this.txtSeparator.Enabled = false;
            this.txtSeparator.Location = new System.Drawing.Point(157, 20);
            this.txtSeparator.Name = "txtSeparator";
            this.txtSeparator.Size = new System.Drawing.Size(20, 20);
            this.txtSeparator.TabIndex = 21;
            this.txtSeparator.Text = "/";
            this.txtSeparator.Visible = false;
            // 
            // txtExaminerCodePrefix
            // 
            this.txtExaminerCodePrefix.Location = new System.Drawing.Point(179, 20);
            this.txtExaminerCodePrefix.Name = "txtExaminerCodePrefix";
            this.txtExaminerCodePrefix.Size = new System.Drawing.Size(91, 20);
            this.txtExaminerCodePrefix.TabIndex = 22;
            this.txtExaminerCodePrefix.Visible = false;
            // 
            // cboJoinExamYear
            // 
            this.cboJoinExamYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJoinExamYear.FormattingEnabled = true;
            this.cboJoinExamYear.Location = new System.Drawing.Point(207, 47);
            this.cboJoinExamYear.Name = "cboJoinExamYear";
            this.cboJoinExamYear.Size = new System.Drawing.Size(63, 21);
            this.cboJoinExamYear.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(740, 50);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "times";
            // 
            // chkHasExtraAllocation
            // 
            this.chkHasExtraAllocation.Location = new System.Drawing.Point(290, 103);
            this.chkHasExtraAllocation.Name = "chkHasExtraAllocation";
            this.chkHasExtraAllocation.Size = new System.Drawing.Size(140, 17);
            this.chkHasExtraAllocation.TabIndex = 25;
            this.chkHasExtraAllocation.Text = "Has Extra Allocation";
            this.chkHasExtraAllocation.UseVisualStyleBackColor = true;
            // 
            // chkMarkedBefore
            // 
            this.chkMarkedBefore.Location = new System.Drawing.Point(440, 103);
            this.chkMarkedBefore.Name = "chkMarkedBefore";
            this.chkMarkedBefore.Size = new System.Drawing.Size(110, 17);
            this.chkMarkedBefore.TabIndex = 26;
            this.chkMarkedBefore.Text = "Marked Before";
            this.chkMarkedBefore.UseVisualStyleBackColor = true;
            // 
            // chkBeenPromoted
            // 
            this.chkBeenPromoted.Location = new System.Drawing.Point(570, 103);
            this.chkBeenPromoted.Name = "chkBeenPromoted";
            this.chkBeenPromoted.Size = new System.Drawing.Size(120, 17);
            this.chkBeenPromoted.TabIndex = 27;
            this.chkBeenPromoted.Text = "Been Promoted";
            this.chkBeenPromoted.UseVisualStyleBackColor = true;
            this.chkBeenPromoted.CheckedChanged += new System.EventHandler(this.chkBeenPromoted_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cboFirstPromYear);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.cboFirstPromExamType);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(10, 124);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(820, 45);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.Text = "First Promotion";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(60, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "Exam Type";
            // 
            // cboFirstPromExamType
            // 
            this.cboFirstPromExamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFirstPromExamType.FormattingEnabled = true;
            this.cboFirstPromExamType.Location = new System.Drawing.Point(85, 17);
            this.cboFirstPromExamType.Name = "cboFirstPromExamType";
            this.cboFirstPromExamType.Size = new System.Drawing.Size(175, 21);
            this.cboFirstPromExamType.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(280, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 13);
            this.label23.TabIndex = 2;
            this.label23.Text = "Year";
            // 
            // cboFirstPromYear
            // 
            this.cboFirstPromYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFirstPromYear.FormattingEnabled = true;
            this.cboFirstPromYear.Location = new System.Drawing.Point(320, 17);
            this.cboFirstPromYear.Name = "cboFirstPromYear";
            this.cboFirstPromYear.Size = new System.Drawing.Size(80, 21);
            this.cboFirstPromYear.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox3.Controls.Add(this.txtAccountNo);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.cboBankBranch);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.cboBankName);
            this.groupBox3.Controls.Add(this.label31);
            this.groupBox3.Location = new System.Drawing.Point(20, 728);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(960, 55);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.Text = "Bank Details";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 23);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(80, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Bank";
            // 
            // cboBankName
            // 
            this.cboBankName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBankName.FormattingEnabled = true;
            this.cboBankName.Location = new System.Drawing.Point(95, 20);
            this.cboBankName.Name = "cboBankName";
            this.cboBankName.Size = new System.Drawing.Size(175, 21);
            this.cboBankName.TabIndex = 1;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(290, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(80, 13);
            this.label30.TabIndex = 2;
            this.label30.Text = "Branch";
            // 
            // cboBankBranch
            // 
            this.cboBankBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBankBranch.FormattingEnabled = true;
            this.cboBankBranch.Location = new System.Drawing.Point(375, 20);
            this.cboBankBranch.Name = "cboBankBranch";
            this.cboBankBranch.Size = new System.Drawing.Size(175, 21);
            this.cboBankBranch.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(570, 23);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(80, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = "Account No.";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.Location = new System.Drawing.Point(655, 20);
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.Size = new System.Drawing.Size(175, 20);
            this.txtAccountNo.TabIndex = 5;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBox5.Controls.Add(this.btnCancel);
            this.groupBox5.Controls.Add(this.btnSubmit);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.chkAgree);
            this.groupBox5.Controls.Add(this.cboCertifiedBy);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Location = new System.Drawing.Point(20, 783);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(960, 55);
            this.groupBox5.TabIndex = 5;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Certified By";
            // 
            // cboCertifiedBy
            // 
            this.cboCertifiedBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCertifiedBy.FormattingEnabled = true;
            this.cboCertifiedBy.Location = new System.Drawing.Point(95, 20);
            this.cboCertifiedBy.Name = "cboCertifiedBy";
            this.cboCertifiedBy.Size = new System.Drawing.Size(175, 21);
            this.cboCertifiedBy.TabIndex = 1;
            // 
            // chkAgree
            // 
            this.chkAgree.Location = new System.Drawing.Point(290, 22);
            this.chkAgree.Name = "chkAgree";
            this.chkAgree.Size = new System.Drawing.Size(300, 17);
            this.chkAgree.TabIndex = 2;
            this.chkAgree.Text = "I certify that the details above are correct";
            this.chkAgree.UseVisualStyleBackColor = true;
            this.chkAgree.CheckedChanged += new System.EventHandler(this.chkAgree_CheckedChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(600, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(150, 13);
            this.label26.TabIndex = 3;
            this.label26.Text = "";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(760, 17);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(90, 27);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(860, 17);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblEditDetail
            // 
            this.lblEditDetail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.lblEditDetail.Location = new System.Drawing.Point(-90, 390);
            this.lblEditDetail.Name = "lblEditDetail";
            this.lblEditDetail.Size = new System.Drawing.Size(80, 40);
            this.lblEditDetail.TabIndex = 6;
            this.lblEditDetail.Text = "Edit the details below";
            // 
            // splitter1
            // 
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 860);
            this.splitter1.TabIndex = 7;
            this.splitter1.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSearchInProgress,
            this.tpgBar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 838);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1000, 22);
            this.statusStrip1.TabIndex = 8;
            // 
            // lblSearchInProgress
            // 
            this.lblSearchInProgress.Name = "lblSearchInProgress";
            this.lblSearchInProgress.Size = new System.Drawing.Size(39, 17);
            this.lblSearchInProgress.Text = "Ready";
            // 
            // tpgBar
            // 
            this.tpgBar.Name = "tpgBar";
            this.tpgBar.Size = new System.Drawing.Size(100, 16);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.WorkerSupportsCancellation = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // frmExaminerDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 860);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lblEditDetail);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox8);
            this.Name = "frmExaminerDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Examiner Details";
            this.Load += new System.EventHandler(this.frmExaminerDetails_Load);
            this.Resize += new System.EventHandler(this.frmExaminerDetails_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNoOfMarking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfScripts)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
