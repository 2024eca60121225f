/*
 * Fills the examiner details form with lookup lists and selects the values of the examiner being
 * shown. LoadData runs on the UI thread, puts a placeholder photo in place and then calls one
 * loader per lookup. Unless blnNewExaminerState is set, each loader fills its combo box from the
 * COMESEntities context after a "(select)" placeholder and records each item's key in a parallel
 * string list. Every loader then picks its selection from currentExaminer or currentExaminerTeam.
 * It finds the key in that list and adds one for the placeholder, so both objects must be set
 * before LoadData runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using AlmeZa.Models;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SQLite;
using System.Collections;

namespace AlmeZa
{
    public partial class frmExaminerDetails : Form
    {
        /// <summary>
        /// Entity context that every loader queries for its combo items and for the examiner's bank
        /// account.
        /// </summary>
        private COMESEntities db = new COMESEntities();
        public int intSearchID = 1;
        // initial values
        public List<string> lstCourses = new List<string>();
        /// <summary>
        /// Each of these key lists holds the keys of its combo's items in the order they were
        /// added. An item's combo index is therefore its list index plus one, with index 0 taken by
        /// the "(select)" placeholder.
        /// </summary>
        public List<string> lstTitle = new List<string>();
        public List<string> lstState = new List<string>();
        public List<string> lstQual = new List<string>();
        public List<string> lstRank = new List<string>();
        public List<string> lstJoinExam = new List<string>();
        public List<string> lstMv = new List<string>();
        public List<string> lstPaper = new List<string>();
        public List<string> lstStatus = new List<string>();
        /// <summary>
        /// Status rows added by LoadStatus, kept as objects alongside their string keys in
        /// lstStatus.
        /// </summary>
        public List<Status> objStatus = new List<Status>();
        public List<string> lstTeam = new List<string>();

        /// <summary>
        /// Bank codes and branch sort codes already added to the bank combos. They are used both to
        /// skip repeated rows and to find the index to select.
        /// </summary>
        public List<string> lstBankNames = new List<string>();
        public List<string> lstBankBranches = new List<string>();

        // end of initial values

        SQLiteCommand sqlCmd;

        public string ExaminerFullName;
        public string ExaminerPaper;
        /// <summary>
        /// Examiner whose personal details the loaders select. LoadCourses, LoadTitle, LoadState,
        /// LoadQualification, LoadJoinExam and LoadYear read it without a null check, so it must be
        /// set before LoadData.
        /// </summary>
        public vwTempExaminerMaster currentExaminer;
        public vwTempExaminerMaster savedExaminer;
        public vwTempExaminerMaster lastSelectedExaminer;
        
        public IEnumerable<vwTempExaminerMaster> currentExaminerList;
        public IEnumerable<vwTempExaminerMaster> savedExaminerList;
        public IEnumerable<vwTempExaminerMaster> objSearch;

        /// <summary>
        /// Team assignment of the examiner. LoadRank, LoadMarkingVenue, LoadPaper, LoadStatus and
        /// LoadTeam take their selection from it, so it must be set before LoadData.
        /// </summary>
        public tempTeamFinal currentExaminerTeam;
        public tempTeamFinal savedExaminerTeam;
        public tempTeamFinal lastSelectedExaminerTeam;
        /// <summary>
        /// When true, the loaders skip filling their combos and only set the selection. The combos
        /// must then already hold their items, because setting SelectedIndex to 0 on an empty combo
        /// throws.
        /// </summary>
        public bool blnNewExaminerState = false;

        private bool isMvCodeSelected = false;
        public string PreviousExaminer = "";
        
        public string lastDir;
        public string picFileName;
        /// <summary>
        /// Paper the form works on. LoadData names the use-paper check box after it, and LoadTeam
        /// loads the teams available for it.
        /// </summary>
        public string PaperCode;
        public string PaperName;

        private bool searchExaminerSelected = false;

        private bool isExecuting = false;
        private bool isLookupEnabled = false;

        private int currentExaminerGroup = 0;

        public bool isSearchEnabled;
        public string strReallocate;

        public vwTempExaminerMaster curExaminer;
        private string searchName;
        private string searchPaperCode;
        private int searchMvCode;
        string searchPhone = "";

        private string lookupSearch1;
        private string lookupSearch2;

        private int iCount;
        int rowCount;
        long actingRankCode = 0;

    bool blnColumnCleared;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtOthernames;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.TextBox txtSurname;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cboTitle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpDOB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox picPhoto;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboQualification;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtExaminerCode;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cboJoinExam;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cboRank;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudNoOfMarking;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cboActingMarkingVenue;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cboMarkingVenue;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cboMarkingPaper;
        private System.Windows.Forms.CheckBox chkBeenPromoted;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cboFirstPromExamType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboFirstPromYear;
        private System.Windows.Forms.CheckBox chkMarkedBefore;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboCertifiedBy;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnSubmit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox chkAgree;
        private System.Windows.Forms.ComboBox cboJoinExamYear;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.DataGridView dgData;
        private System.Windows.Forms.Button btnBrowsePics;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboTeam;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblSearchResult;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblHeading;
        private System.Windows.Forms.CheckBox chkUpload;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnEdit;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkUsePaperCode;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblSearchInProgress;
        private System.Windows.Forms.ToolStripProgressBar tpgBar;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.CheckBox chkUseMvCode;
        private System.Windows.Forms.ComboBox cboUseMarkingVenue;
        private System.Windows.Forms.CheckBox chkReAllocated;
        private System.Windows.Forms.TextBox txtCourseOfStudy;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button btnLookup;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ComboBox cboCourseOfStudy;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cboBankBranch;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cboBankName;
        private System.Windows.Forms.TextBox txtAccountNo;
        private System.Windows.Forms.TextBox txtPaperCode;
        private System.Windows.Forms.TextBox txtSeparator;
        private System.Windows.Forms.TextBox txtExaminerCodePrefix;
        private System.Windows.Forms.Label label33;
        internal System.Windows.Forms.NumericUpDown nudNumberOfScripts;
        private System.Windows.Forms.CheckBox chkHasExtraAllocation;
        private System.Windows.Forms.Label lblEditDetail;

        public frmExaminerDetails()
        {
            // Creates the controls the loaders fill; they must exist before LoadData runs.
            InitializeComponent();

            db = new COMESEntities();
        }

        /// <summary>
        /// Each loader below queries the database on the UI thread, so the form stays unresponsive
        /// until the last one returns. The order only matters in that all of them read the same
        /// current examiner and team.
        /// </summary>
        private void LoadData()
        {
            // Processes pending window messages so the form can repaint before the blocking
            // queries below start.
            Application.DoEvents();
            // FirstOrDefault gives null when no paper has this code, and the check box then keeps
            // its existing text.
            Paper paper = db.Papers.Where(p => p.PaperCode == PaperCode).FirstOrDefault();
            if (paper != null) chkUsePaperCode.Text = "Use " + paper.PaperName;

            // Shows the placeholder image from the project resources; no examiner photo is loaded
            // here.
            picPhoto.Image = Properties.Resources.nopix;

            LoadTitle();
            LoadState();
            LoadQualification();
            LoadRank();
            LoadJoinExam();
            LoadMarkingVenue();
            LoadPaper();
            LoadStatus();
            LoadYear();
            LoadTeam();

            LoadCourses();
        }
        private void LoadPicture(int ExaminerId, int DocumentTypeId)
        {

            DocumentTypeId = ContextDataProvider.GetPassportField();
        }
        
        /// <summary>
        /// Fills the course combo in name order and selects the examiner's CourseID. A CourseID of
        /// 0 or one not in the list selects the placeholder.
        /// </summary>
        private void LoadCourses()
        {
            if (!blnNewExaminerState)
            {
                cboCourseOfStudy.BeginUpdate();
                // The placeholder takes index 0, which shifts every course one place past its key
                // in lstCourses.
                cboCourseOfStudy.Items.Add(new Cours { CourseName = "(select)", ID = 0 });

                foreach (var item in db.Courses.OrderBy(c => c.CourseName))
                {
                    lstCourses.Add(item.ID.ToString());
                    cboCourseOfStudy.Items.Add(item);
                }

                cboCourseOfStudy.DisplayMember = "CourseName";
                cboCourseOfStudy.ValueMember = "ID";
                cboCourseOfStudy.EndUpdate();
            }
            // Example: if CourseID matches the third course by name, IndexOf gives 2 and the combo
            // selects index 3. An unknown CourseID gives -1, and -1 + 1 selects the placeholder.
            int courseIndex = currentExaminer.CourseID > 0 ? lstCourses.IndexOf(currentExaminer.CourseID.ToString()) + 1 : 0;

            cboCourseOfStudy.SelectedIndex = courseIndex;  
        }

        private void LoadBankNames()
        {
            if (!blnNewExaminerState)
            {
                cboBankName.BeginUpdate();
                cboBankName.Items.Add(new Bank { BANKNAME = "(select)", BANKCODE = "", BRANCHADDRESS = "", BRANCHNAME = "", BRANCHSORTCODE = "", ID = 0 });

                foreach (var item in db.Banks.OrderBy(c => c.BANKNAME))
                {
                    // Several Banks rows can share a BANKCODE, and only the first in name order is
                    // added. Each code therefore shows once, and lstBankNames stays one to one
                    // with the combo entries after the placeholder.
                    if (!lstBankNames.Contains(item.BANKCODE.ToString()))
                    {
                        cboBankName.Items.Add(item);
                        lstBankNames.Add(item.BANKCODE.ToString());
                    }
                }

                cboBankName.DisplayMember = "BANKNAME";
                cboBankName.ValueMember = "BANKCODE";
                cboBankName.EndUpdate();
            }
            // The examiner's bank is the one of their bank account.
            Bank bank = db.Banks.Where(b => db.BankAccounts.Any(a => a.ExaminerID == currentExaminer.ExaminerID && a.BankID == b.ID)).FirstOrDefault();
            // An examiner with no bank account gives null and selects the placeholder. Otherwise
            // the account's bank code is matched against the first-seen codes, so the selected
            // entry can be a different row of the same bank.
            int bankIndex = bank != null ? lstBankNames.IndexOf(bank.BANKCODE) + 1 : 0;

            cboBankName.SelectedIndex = bankIndex;
        }

        private void LoadBankBranches()
        {
            if (!blnNewExaminerState)
            {
                cboBankBranch.BeginUpdate();
                cboBankBranch.Items.Add(new vwBankBranch { BRANCHNAME = "(select)", BANKCODE = "", BRANCHADDRESS = "", BRANCHSORTCODE = "", ID = 0 });

                foreach (var item in db.vwBankBranches.OrderBy(c => c.BRANCHNAME))
                {
                    // Branches are kept once per sort code. The list covers the branches of every
                    // bank, not only the bank chosen in cboBankName.
                    if (!lstBankBranches.Contains(item.BRANCHSORTCODE.ToString()))
                    {
                        cboBankBranch.Items.Add(item);
                        lstBankBranches.Add(item.BRANCHSORTCODE.ToString());
                    }
                }

                cboBankBranch.DisplayMember = "BRANCHNAME";
                cboBankBranch.ValueMember = "ID";
                cboBankBranch.EndUpdate();
            }
            // The branch to select is found through the sort code on the Banks row linked to the
            // examiner's account. It is matched against the sort codes recorded while filling the
            // combo.
            Bank bank = db.Banks.Where(b => db.BankAccounts.Any(a => a.ExaminerID == currentExaminer.ExaminerID && a.BankID == b.ID)).FirstOrDefault();
            int branchIndex = bank != null ? lstBankBranches.IndexOf(bank.BRANCHSORTCODE) + 1 : 0;

            cboBankBranch.SelectedIndex = branchIndex;
        }

        private void LoadTitle()
        {
            if (!blnNewExaminerState)
            {
                cboTitle.BeginUpdate();
                cboTitle.Items.Add(new Title() { ExaminerTitle = "(select)", TitleID = 0 });

                foreach (var item in db.Titles.OrderBy(c => c.ExaminerTitle))
                {
                    lstTitle.Add(item.TitleID.ToString());
                    cboTitle.Items.Add(item);
                }

                cboTitle.DisplayMember = "ExaminerTitle";
                cboTitle.ValueMember = "TitleID";
                cboTitle.EndUpdate();
            }
            // A TitleId of 0 selects the placeholder; a title not among the loaded ones gives -1 +
            // 1, also the placeholder.
            int titleIndex = currentExaminer.TitleId > 0 ? lstTitle.IndexOf(currentExaminer.TitleId.ToString()) + 1 : 0;
            cboTitle.SelectedIndex = titleIndex;
        }

        private void LoadState()
        {
            if (!blnNewExaminerState)
            {
                cboState.BeginUpdate();
                cboState.Items.Add(new State { StateName = "(select)", Statecode = 0, GeoPolZone = 0, SOLSATECZoneCode = 0 });

                foreach (var item in db.States.OrderBy(c => c.StateName))
                {
                    lstState.Add(item.Statecode.ToString());
                    cboState.Items.Add(item);
                }

                cboState.DisplayMember = "StateName";
                cboState.ValueMember = "Statecode";
                cboState.EndUpdate();
            }
            // ContactState holds a state code, matched against the Statecode keys stored in
            // lstState.
            int stateIndex = currentExaminer.ContactState > 0 ? lstState.IndexOf(currentExaminer.ContactState.ToString()) + 1 : 0;

            cboState.SelectedIndex = stateIndex;  
        }

        private void LoadQualification()
        {
            if (!blnNewExaminerState)
            {
                cboQualification.BeginUpdate();
                // The key list is cleared before refilling, so its positions start again at the
                // first qualification.
                lstQual.Clear();
                cboQualification.Items.Add(new Qualification { QualName = "(select)", QualCode = 0 });

                // Qualifications whose names contain "M" or "P" are left out. An examiner holding
                // one of them finds no key and is shown the placeholder.
                foreach (var item in db.Qualifications.Where(c => !c.QualName.Contains("M") && !c.QualName.Contains("P")).OrderBy(c => c.QualName))
                {
                    lstQual.Add(item.QualCode.ToString());
                    cboQualification.Items.Add(item);
                }

                cboQualification.DisplayMember = "QualName";
                cboQualification.ValueMember = "QualCode";
                cboQualification.EndUpdate();
            }
            int qualIndex = currentExaminer.QualCode > 0 ? lstQual.IndexOf(currentExaminer.QualCode.ToString()) + 1 : 0;

            cboQualification.SelectedIndex = qualIndex;
        }

        private void LoadRank()
        {
            if (!blnNewExaminerState)
            {
                cboRank.BeginUpdate();
                lstRank.Clear();
                // The placeholder rank carries a MaxPaper of 300, so that value is what the
                // selected item reports while no rank is chosen.
                cboRank.Items.Add(new Rank { RankName = "(select)", RankCode = 0, MaxPaper = 300 });

                foreach (var item in db.Ranks.OrderBy(c => c.RankName))
                {
                    lstRank.Add(item.RankCode.ToString());
                    cboRank.Items.Add(item);
                }
                
                cboRank.DisplayMember = "RankName";
                cboRank.ValueMember = "RankCode";
                cboRank.EndUpdate();
            }
            // Rank is taken from the team record, not the examiner record.
            int rankIndex = currentExaminerTeam.RankCode > 0 ? lstRank.IndexOf(currentExaminerTeam.RankCode.ToString()) + 1 : 0;

            cboRank.SelectedIndex = rankIndex;  
        }

        private void LoadJoinExam()
        {
            if (!blnNewExaminerState)
            {
                cboJoinExam.BeginUpdate();
                lstJoinExam.Clear();
                cboJoinExam.Items.Add(new ExamType { ExamTypeName = "(select)", ExamTypeId = 0 });

                cboFirstPromExamType.BeginUpdate();
                cboFirstPromExamType.Items.Add(new ExamType { ExamTypeName = "(select)", ExamTypeId = 0 });

                foreach (var item in db.ExamTypes.OrderBy(c => c.ExamTypeName))
                {
                    lstJoinExam.Add(item.ExamTypeId.ToString());
                    cboJoinExam.Items.Add(item);

                    // Both exam type combos get the same items in the same order, so lstJoinExam
                    // gives the right index for either combo.
                    cboFirstPromExamType.Items.Add(item);
                }

                cboJoinExam.DisplayMember = "ExamTypeName";
                cboJoinExam.ValueMember = "ExamTypeId";
                cboJoinExam.EndUpdate();

                cboFirstPromExamType.DisplayMember = "ExamTypeName";
                cboFirstPromExamType.ValueMember = "ExamTypeId";
                cboFirstPromExamType.EndUpdate();
            }
            // JoinExamType and FirstPromoExamType both hold exam type ids and are looked up in the
            // same key list.
            int joinexamIndex = currentExaminer.JoinExamType > 0 ? lstJoinExam.IndexOf(currentExaminer.JoinExamType.ToString()) + 1 : 0;

            cboJoinExam.SelectedIndex = joinexamIndex;

            int firstPromExamTypeIndex = currentExaminer.FirstPromoExamType > 0 ? lstJoinExam.IndexOf(currentExaminer.FirstPromoExamType.ToString()) + 1 : 0;

            cboFirstPromExamType.SelectedIndex = firstPromExamTypeIndex;
        }

        private void LoadMarkingVenue()
        {
            if (!blnNewExaminerState)
            {
                cboMarkingVenue.BeginUpdate();
                cboUseMarkingVenue.BeginUpdate();

                lstMv.Clear();

                cboMarkingVenue.Items.Add(new MarkingVenue { MVName = "(select)", MVCode = 0, MTownCode = 0, SN = 0, acMVCode = 0 });
                cboUseMarkingVenue.Items.Add(new MarkingVenue { MVName = "(select)", MVCode = 0, MTownCode = 0, SN = 0, acMVCode = 0 });

                // lstMv holds the venue codes, like the other loaders' keys.
                foreach (var item in db.MarkingVenues.OrderBy(c => c.MVName))
                {
                    // A venue code already seen is skipped. This keeps both venue combos and lstMv
                    // aligned one to one after their placeholders.
                    if (!lstMv.Contains(item.MVCode.ToString()))
                    {
                        cboMarkingVenue.Items.Add(item);
                        cboUseMarkingVenue.Items.Add(item);
                        lstMv.Add(item.MVCode.ToString());
                    }
                }

                cboMarkingVenue.DisplayMember = cboUseMarkingVenue.DisplayMember = "MVName";
                cboMarkingVenue.ValueMember = cboUseMarkingVenue.ValueMember = "MVCode";

                cboUseMarkingVenue.DisplayMember = "MVName";
                cboUseMarkingVenue.ValueMember = "MVCode";

                cboMarkingVenue.EndUpdate();
                cboUseMarkingVenue.EndUpdate();
            }
            // The examiner's venue comes from the team record; a venue code of 0 or an unknown one
            // selects the placeholder.
            cboMarkingVenue.SelectedIndex = currentExaminerTeam.MVCode > 0 ? lstMv.IndexOf(currentExaminerTeam.MVCode.ToString()) + 1 : 0;
            // The use-venue combo always goes back to its placeholder, whatever venue the examiner
            // has.
            cboUseMarkingVenue.SelectedIndex = 0;
        }

        private void LoadPaper()
        {
            if (!blnNewExaminerState)
            {
                cboMarkingPaper.BeginUpdate();
                lstPaper.Clear();
                cboMarkingPaper.Items.Add(new Paper { PaperName = "(select)", PaperCode = "000000" });

                foreach (var item in db.Papers.OrderBy(c => c.PaperName))
                {
                    lstPaper.Add(item.PaperCode.ToString());
                    cboMarkingPaper.Items.Add(item);
                }

                cboMarkingPaper.DisplayMember = "PaperName";
                cboMarkingPaper.ValueMember = "PaperCode";
                cboMarkingPaper.EndUpdate();
            }

            // PaperCode is a string key, so null or empty, rather than a value above zero, leads
            // to the placeholder. A code not in the list gives -1 + 1 = 0, the placeholder as
            // well.
            int paperIndex = ! string.IsNullOrEmpty(currentExaminerTeam.PaperCode) ? lstPaper.IndexOf(currentExaminerTeam.PaperCode) + 1 : 0;

            cboMarkingPaper.SelectedIndex = paperIndex;
        }

        private void LoadStatus()
        {
            if (!blnNewExaminerState)
            {
                cboStatus.BeginUpdate();
                cboStatus.Items.Add(new Status { StatusName = "(select)", StatusId = 0 });

                // Status keys and objects are appended without clearing first, in the same order
                // as the combo entries.
                foreach (var item in db.Status.OrderBy(c => c.StatusName))
                {
                    lstStatus.Add(item.StatusId.ToString());
                    cboStatus.Items.Add(item);
                    objStatus.Add(item);
                    // Each status is also appended to the shared ContextDataProvider.globalStatus
                    // list. That list grows by the full set of statuses on every load that fills
                    // this combo.
                    ContextDataProvider.globalStatus.Add(item);
                }

                cboStatus.DisplayMember = "StatusName";
                cboStatus.ValueMember = "StatusId";
                cboStatus.EndUpdate();
            }
            int statusIndex = currentExaminerTeam.StatusId > 0 ? lstStatus.IndexOf(currentExaminerTeam.StatusId.ToString()) + 1 : 0;

            cboStatus.SelectedIndex = statusIndex;
        }

        private void LoadYear()
        {
            if (!blnNewExaminerState)
            {
                // Adds 51 years, from fifty years ago up to the current year, oldest first. These
                // combos have no placeholder, so indexes come straight from IndexOf with no
                // offset.
                for (int i = DateTime.Now.Year - 50; i <= DateTime.Now.Year; i++)
                {
                    cboJoinExamYear.Items.Add(i.ToString());
                    cboFirstPromYear.Items.Add(i.ToString());
                }
            }
            // A missing or zero year selects index 0, the oldest year in the list. A year outside
            // the 51-year range gives -1, which clears the selection. Example: a join year ten
            // years back sits at index 40.
            int yearidx = currentExaminer.JoinYear > 0 ? cboJoinExamYear.Items.IndexOf(currentExaminer.JoinYear.ToString()) : 0;
            int fyearidx = currentExaminer.FirstPromoYear > 0 ? cboFirstPromYear.Items.IndexOf(currentExaminer.FirstPromoYear.ToString()) : 0;

            cboJoinExamYear.SelectedIndex = yearidx;
            cboFirstPromYear.SelectedIndex = fyearidx;

            // Replaces the join year selection made just above. With a value, it selects that
            // year's position, or -1 if the year is out of range. With none, it selects the
            // current year, the last item at index 50.
            cboJoinExamYear.SelectedIndex = currentExaminer.JoinYear.HasValue ? cboJoinExamYear.Items.IndexOf(currentExaminer.JoinYear.ToString()) : cboJoinExamYear.Items.IndexOf(DateTime.Now.Year.ToString());

        }

        private void LoadTeam()
        {
            if (!blnNewExaminerState)
            {
                cboTeam.BeginUpdate();
                cboTeam.Items.Add(new vwAvailableTeam { MVCode = 0, PaperCode = "", Team = "(select)" });

                // Get available team for examiner
                List<vwAvailableTeam> objTeams = ContextDataProvider.LoadAvailableTeam(PaperCode);
                foreach (var item in objTeams)
                {

                    lstTeam.Add(item.Team.ToString());
                    cboTeam.Items.Add(item);
                }
                if (currentExaminerTeam != null)
                {
                    if (currentExaminerTeam.Team != null)
                    {
                        // A team missing from the available list is appended, tagged with the
                        // global venue code and this paper, so the examiner's current team can
                        // still be shown and selected.
                        if (!lstTeam.Contains(currentExaminerTeam.Team.ToString()))
                        {
                            lstTeam.Add(currentExaminerTeam.Team.ToString());
                            cboTeam.Items.Add(new vwAvailableTeam { MVCode = ContextDataProvider.MVCODE, PaperCode = PaperCode, Team = currentExaminerTeam.Team.ToString() });
                        }
                    }
                }

                cboTeam.DisplayMember = "Team";
                cboTeam.ValueMember = "Team";
                cboTeam.EndUpdate();
            }
            // The team name is both the display member and the value member, so the selection is
            // found by name, plus one for the placeholder.
            int teamIndex = currentExaminerTeam.Team != null ? lstTeam.IndexOf(currentExaminerTeam.Team.ToString()) + 1 : 0;

            cboTeam.SelectedIndex = teamIndex;
        }
        

        private void DisplayStatus(string Text)
        {
            // Sets the status strip label directly, so it has to be called on the UI thread.
            this.lblSearchInProgress.Text = Text;
        }
    }
}
