/*
 * Reads malpractice broadsheet entries aloud and lets the user confirm them. Picking a centre,
 * then a paper, then a malpractice type each reload rows through clsBroadsheet.Get into
 * broadsheetData. That list feeds the rule combo and the grid, and PreviewSheetData turns one row
 * into spoken text in the rich text box. Read, Pause, Resume and Stop drive a SpeechSynthesizer.
 * While that synthesizer field is non-null, the malpractice combo and grid clicks are blocked. The
 * confirm checkbox enables the Confirm button, which sends currentData to clsBroadsheet.Confirm
 * and then reloads the centre and paper lists.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using FontAwesome.Sharp;
using AlmeZa.Classes;
using AlmeZa.Models;

#endregion

namespace AlmeZa.Forms
{
    public class frmMalpReadBroadsheet : Form
    {
        /// <summary>
        /// Serves both as the only key written into _messagesByCulture and as the culture name that
        /// getDefaultVoice matches against installed voices.
        /// </summary>
        private const string en = "en-US";
        /// <summary>
        /// Holds at most one text per culture; TestMessage and PreviewSheetData both overwrite the
        /// en entry rather than adding to it.
        /// </summary>
        private readonly IDictionary<string, string> _messagesByCulture = new Dictionary<string, string>();
        /// <summary>
        /// Created fresh by each Read and disposed and set to null by Stop; it stays non-null after
        /// speech ends until Stop, so the selection handlers keep refusing changes until then.
        /// </summary>
        private SpeechSynthesizer objSpeechSynthesizer;
        private VoiceInfo defaultVoice;
        public string PaperCode;
        /// <summary>
        /// loadPapers appends to this list without clearing it, so codes accumulate across repeated
        /// loads.
        /// </summary>
        private List<string> lstPapers = new List<string>();
        private COMESDataContext db = new COMESDataContext();

        /// <summary>
        /// Rows from the last getBroadsheetData call; cboRules is filled from it and its selection
        /// handler looks rows up here, while Search rebinds the grid without touching it.
        /// </summary>
        private List<vwBroadSheet> broadsheetData = new List<vwBroadSheet>();
        /// <summary>
        /// Replaced on each loadMalpCode call and used only to drop repeated malpractice codes from
        /// the combo.
        /// </summary>
        private List<string> MalpCodeList = new List<string>();
        private List<vwMalpReference> lstMalpReference = new List<vwMalpReference>();

        /// <summary>
        /// The row last passed to PreviewSheetData and the one btnConfirm_Click confirms; it stays
        /// null until a row is previewed.
        /// </summary>
        private vwBroadSheet currentData;

        private IContainer components = null;
        private GroupBox grpBroadsheetDetails;
        private ComboBox cboCentres;
        private ComboBox cboPapers;
        private Label label8;
        private Label label7;
        private Label label10;
        private ComboBox cboCandMalp;
        private GroupBox grpRecordHolder;
        private GroupBox grpConfirmAndSave;
        private CheckBox chkConfirm;
        private IconButton btnClose;
        private RichTextBox rtbBroadsheetContent;
        private IconButton btnConfirm;
        private IconButton btnStop;
        private IconButton btnPause;
        private IconButton btnRead;
        private IconButton btnResume;
        private TrackBar trbBarRate;
        private GroupBox grpButtonHolder;
        private Label label1;
        private ComboBox cboRules;
        private Label lblMalpDescription;
        private GroupBox grpExistingItemHolder;
        private DataGridView dgDataExisting;
        internal GroupBox GroupBox7;
        internal Label lblSelectedDetails;
        internal Button btnSearch;
        internal Label Label18;
        internal TextBox txtSearch;
        private GroupBox grpSpeedControl;
        private IconPictureBox iconPictureBox1;
        private Label label2;
        private ComboBox cboVoiceGender;
        private Label label3;


        public frmMalpReadBroadsheet()
        {
            // TestMessage writes into rtbBroadsheetContent, so it must run after the controls are
            // created here.
            InitializeComponent();
            TestMessage();
        }

        private void confirmData()
        {
            // Passes true to Confirm for the shown row, then reloads the centre and paper combos,
            // which puts both back on their "(select)" entries; any exception reaches
            // btnConfirm_Click.
            try
            {
                clsBroadsheet.Confirm(currentData, true);
                LoadData();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        private void LoadData()
        {
            // loadPapers is called with no centre, so it passes an empty centre number to
            // GetPapers.
            loadCentres();
            loadPapers();
            this.Text = ContextDataProvider.MARKINGEXAM + " " + ContextDataProvider.MARKINGYEAR + " @ " +
                        ContextDataProvider.MARKINGVENUE;
        }

        private void loadPapers(string centreNo = "")
        {

            cboPapers.Items.Clear();
            cboPapers.BeginUpdate();
            // Index 0 is a placeholder with an empty SubjectCode; the selection handlers test
            // SelectedIndex > 0 so choosing it does nothing.
            cboPapers.Items.Add(new SubjectListing { SubjectName = "(select)", SubjectCode = "" });
            var list = clsBroadsheet.GetPapers(centreNo);
            
            foreach (var paper in list)
            {
                lstPapers.Add(paper.SubjectCode.ToString());
                cboPapers.Items.Add(paper);
            }

            // These names must match SubjectListing property names for the combo to show names and
            // return codes.
            cboPapers.DisplayMember = "SubjectName";
            cboPapers.ValueMember = "SubjectCode";
            cboPapers.EndUpdate();
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so this does
            // not trigger a data load.
            cboPapers.SelectedIndex = 0;
        }

        private void loadMalpCode(string centreNo, string paperCode)
        {
            // Only the first entry per MalpracticeCode is added, e.g. codes 103, 103, 105 give the
            // placeholder, 103 and 105.
            MalpCodeList = new List<string>();
            cboCandMalp.Items.Clear();
            cboCandMalp.BeginUpdate();
            cboCandMalp.Items.Add(new vwMalpracticeCode { MalpracticeCode = "", MalpracticeDescription = "(select malpractice description)", PluralCode = "", SingularCode = "", SourceCode = "", RuleCode = "" });
            var data = ContextDataProvider.GetMalpracticeCodeListing(centreNo, paperCode);
            foreach (var malpracticeCode in data)
            {
            if (!MalpCodeList.Contains(malpracticeCode.MalpracticeCode))
            {
                cboCandMalp.Items.Add(malpracticeCode);
                MalpCodeList.Add(malpracticeCode.MalpracticeCode);
                    
                }
                
            }
            cboCandMalp.DisplayMember = "MalpracticeDescription";
            cboCandMalp.ValueMember = "MalpracticeCode";
            cboCandMalp.EndUpdate();
            cboCandMalp.SelectedIndex = 0;
            // The reference list is refreshed on every paper selection, independently of the combo
            // contents.
            lstMalpReference = ContextDataProvider.GetMalpReference();

        }
        private void loadCentres()
        {
            cboCentres.Items.Clear();
            var list = clsBroadsheet.GetCentres();
            cboCentres.BeginUpdate();
            // Placeholder with an empty CentreNo; Search casts whatever is selected, so with this
            // entry chosen it queries with an empty centre number.
            cboCentres.Items.Add(new vwCentre { CentreName = "(select)", CentreNo = "" });

            foreach (var centre in list)
            {
                cboCentres.Items.Add(centre);
            }

            cboCentres.DisplayMember = "CentreName";
            cboCentres.ValueMember = "CentreNo";
            cboCentres.EndUpdate();
            cboCentres.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds one entry per row, repeats included, and selects index 1 when rows exist so the
        /// combo shows the rule of the first row, which getBroadsheetData previews.
        /// </summary>
        private void loadRules()
        {
            cboRules.Items.Clear();
            cboRules.Items.Add("(select)");
            foreach (var item in broadsheetData)
            {
                cboRules.Items.Add(item.RuleCode);
            }
            cboRules.SelectedIndex = (broadsheetData.Count > 0) ? 1 : 0;
        }
        private void getBroadsheetData(string centreNo, string paperCode = "", string malpCode = "")
        {
            try
            {
                // Rules are loaded before the preview so the combo and the text box refer to the
                // same first row.
                broadsheetData = clsBroadsheet.Get(centreNo, paperCode, malpCode);
                loadRules();
                // With no rows the previous preview text and currentData are left as they were.
                if (broadsheetData.Count > 0)
                {
                    var data = broadsheetData.FirstOrDefault();
                    PreviewSheetData( data);
                }
                // Binding must come before HideColumns and DisableGrid, because the grid only has
                // columns once its DataSource is set.
                dgDataExisting.DataSource = broadsheetData;
                HideColumns();
                DisableGrid();


            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        private void HideColumns()
        {
            // Keeps columns 0 to 4, 6, 8 and 9 visible and hides 5, 7 and 10 to 19; the bound type
            // must yield at least 20 columns or Columns[i] throws.
            for (var i = 0; i < 20; i++)
            {
                if (i <= 4) continue;
                if (i == 6) continue;
                if (i == 8) continue;
                if (i == 9) continue;

                dgDataExisting.Columns[i].Visible = false;
            }

          
            // Removes the empty new-row line at the bottom of the grid.
            dgDataExisting.AllowUserToAddRows = false;
        }

        /// <summary>
        /// Reverse().Reverse() gives back the original characters, and joining them with spaces
        /// makes the synthesizer read codes digit by digit. For example, Candidates "005, 001,010"
        /// is sorted by trimmed value to 001, 005, 010 and becomes "0 0 1, 0 0 5, 0 1 0".
        /// </summary>
        private void PreviewSheetData(vwBroadSheet data)
        {

            // Set before the text is built, so Confirm always targets the row the user is looking
            // at.
            currentData = data;
            rtbBroadsheetContent.Clear();
            lblMalpDescription.Text = string.Format("Malpractice Code: {0}", data.MalpracticeDescription);

            var arrCandidates = data.Candidates.Split(',');
            var arrSortedCandidates = arrCandidates.OrderBy(s => s.Trim()).ToArray();
            var arrSpokenCandidates = arrSortedCandidates.Select(s => string.Join(" ", s.Trim().Reverse().Reverse())).ToArray();
            
            var strCandidates = string.Join(", ",arrSpokenCandidates);
            
            // The \n breaks lay the text out in lines in the box; PaperName is inserted unspaced
            // so it is spoken as words.
            _messagesByCulture[en] = string.Format("Center Number {0}, \nPaper Code: {1}, {2}, \nMalpractice Code: {3}, \n\nList of Candidates: \n{4}. \n\nThank you.", 
                string.Join(" ", data.CentreNumber.Reverse().Reverse()),
                string.Join(" ", data.PaperCode.Reverse().Reverse()),
                data.PaperName,
                string.Join(" ", data.MalpracticeCode.Reverse().Reverse()),
                strCandidates);


            // Read speaks the box's text, not the dictionary entry, so any edits typed into the
            // box are spoken too.
            rtbBroadsheetContent.AppendText(_messagesByCulture[en]);

        }
        private void ResetFields()
        {
            // Clears every malpractice item including the placeholder; the centre handler calls
            // this, so the combo stays empty until a paper is chosen.
            lblMalpDescription.Text = "";
            rtbBroadsheetContent.Clear();
            dgDataExisting.DataSource = null;
            cboCandMalp.Items.Clear();
        }

        private void ResizeMe()
        {
            // Uses the outer Height and Width with fixed margins. For a Width of 1420,
            // grpRecordHolder gets 1420 - 710 + 150 = 860 and grpExistingItemHolder starts at 870
            // with width 530.
            grpExistingItemHolder.Height = (this.Height - (grpBroadsheetDetails.Height + grpConfirmAndSave.Height + 50));
            grpRecordHolder.Height = (this.Height - (grpBroadsheetDetails.Height + grpConfirmAndSave.Height + 20));
            grpRecordHolder.Width = (this.Width - (this.Width / 2) + 150);
            grpExistingItemHolder.Left = grpRecordHolder.Width + 10;
            grpExistingItemHolder.Width = this.Width - (grpRecordHolder.Width + 30);
            // The text box leaves room for the button holder: 860 - (117 + 20) = 723 wide, with
            // the holder placed at 733.
            rtbBroadsheetContent.Width = (grpRecordHolder.Width - (grpButtonHolder.Width + 20));
            rtbBroadsheetContent.Height = (grpRecordHolder.Height - 70);
            grpButtonHolder.Left = rtbBroadsheetContent.Width + 10;
            lblMalpDescription.Width = (grpBroadsheetDetails.Width - 100);
        }

        private void getDefaultVoice()
        {

            // Reads from objSpeechSynthesizer, so it needs a live synthesizer; defaultVoice stays
            // null if no en-US voice is installed.
            var installedVoices = objSpeechSynthesizer.GetInstalledVoices();


            foreach (var installedVoice in installedVoices)
            {
                if (installedVoice.VoiceInfo.Culture.Name == en)
                {
                    defaultVoice = installedVoice.VoiceInfo;
                    break;
                }
            }

        }

        /// <summary>
        /// Makes every bound column read-only so clicks only select rows.
        /// </summary>
        private void DisableGrid()
        {
            foreach (DataGridViewColumn column in dgDataExisting.Columns)
            {
                column.ReadOnly = true;
            }
        }

        private void Search(string strSearch)
        {
            var centreData = (vwCentre) cboCentres.SelectedItem;
            if (!String.IsNullOrEmpty(strSearch))
            {
                // Clearing the source first makes the grid rebuild its columns for the new list
                // before HideColumns indexes them.
                dgDataExisting.DataSource = null;
                // The search text is matched against the paper and malpractice codes of the
                // selected centre. It runs on every keystroke, with up to 7 characters.
                dgDataExisting.DataSource = clsBroadsheet.Get(centreData.CentreNo, strSearch);
            }
            else
            {
                dgDataExisting.DataSource = clsBroadsheet.Get(centreData.CentreNo);
            }

            DisableGrid();
            HideColumns();
        }


        private void TestMessage()
        {
            // Gives Read something to speak before any row is chosen; the first PreviewSheetData
            // clears it.
            _messagesByCulture[en] =
                "For Test Purpose only \nCenter Number 4250101 \nPaper Code 2 0 3 0 0 2   \nMalpractice Code 1 0 3 \nList of Candidates  001, 002, 003, 004, 005, 010";
            rtbBroadsheetContent.AppendText(_messagesByCulture[en]);
        }
        #region Events

        private void frmMalpReadBroadsheet_Load(object sender, EventArgs e)
        {
            // Only Read starts enabled; Pause and Stop are enabled by Read, and Resume by Pause.
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            btnRead.Enabled = true;
            btnResume.Enabled = false;
            LoadData();
            // Items are Female then Male, so index 1 selects Male.
            cboVoiceGender.SelectedIndex = 1;
            ResizeMe();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            if (objSpeechSynthesizer != null)
            {
                // Disposing the previous synthesizer makes a second Read start over instead of
                // overlapping two voices.
                objSpeechSynthesizer.Dispose();
            }

            if (rtbBroadsheetContent.Text != "")
            {
                objSpeechSynthesizer = new SpeechSynthesizer();
                objSpeechSynthesizer.SetOutputToDefaultAudioDevice();
                // Any text other than "Male", including text typed into the combo, selects a
                // female voice.
                if (cboVoiceGender.Text == "Male")
                {
                    objSpeechSynthesizer.SelectVoiceByHints(VoiceGender.Male);
                }
                else
                {
                    objSpeechSynthesizer.SelectVoiceByHints(VoiceGender.Female);
                }

                objSpeechSynthesizer.Volume = 100;
                // The track bar runs from -10 to its default maximum of 10, the synthesizer's rate
                // range, and starts at -1.
                objSpeechSynthesizer.Rate = trbBarRate.Value;
                // SpeakAsync returns at once, so Pause, Stop and the rate bar act while speech
                // continues.
                objSpeechSynthesizer.SpeakAsync(rtbBroadsheetContent.Text);
                btnPause.Enabled = true;
                btnStop.Enabled = true;
                // The voice is fixed for this reading; Stop re-enables the combo.
                cboVoiceGender.Enabled = false;
            }
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            if (objSpeechSynthesizer != null)
            {
                // Only a speaking synthesizer is paused; Read is disabled so it cannot restart
                // speech while paused.
                if (objSpeechSynthesizer.State == SynthesizerState.Speaking)
                {
                    objSpeechSynthesizer.Pause();
                    btnRead.Enabled = false;
                    btnResume.Enabled = true;
                }
            }
        }

        private void btnResume_Click(object sender, EventArgs e)
        {
            if (objSpeechSynthesizer != null)
            {
                if (objSpeechSynthesizer.State == SynthesizerState.Paused)
                {
                    // Reapplies the current track bar value before speech continues.
                    objSpeechSynthesizer.Rate = trbBarRate.Value;
                    objSpeechSynthesizer.Resume();
                    btnRead.Enabled = false;
                    btnRead.Enabled = true;
                }
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {

            if (objSpeechSynthesizer != null)
            {
                // Disposing ends speech; setting the field to null clears the in-progress check
                // used by the grid and the malpractice combo.
                objSpeechSynthesizer.Dispose();
                objSpeechSynthesizer = null;
                btnRead.Enabled = true;
                btnResume.Enabled = false;
                btnPause.Enabled = false;
                btnStop.Enabled = false;
            }

            // Runs even when nothing was playing, so closing the form or pressing Stop always
            // re-enables voice selection.
            cboVoiceGender.Enabled = true;
        }

      

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmMalpReadBroadsheet_Resize(object sender, EventArgs e)
        {
            ResizeMe();
        }

        private void cboRules_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboRules.SelectedIndex > 0)
            {
                var ruleCode = cboRules.SelectedItem.ToString();
                // Looks up by rule code, so with two rows sharing a code either combo entry
                // previews the first of them.
                var data = broadsheetData.FirstOrDefault(c => c.RuleCode == ruleCode);
                PreviewSheetData(data);
            }
        }

        private void cboCandMalp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboCandMalp.SelectedIndex > 0)
            {
                // A non-null synthesizer blocks reloading so the text being read does not change
                // under it; the combo still shows the new choice.
                if (objSpeechSynthesizer != null)
                {
                    MessageBox.Show("Please complete the reading of the current data before you proceed.", "In Progress",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                var centreData = (vwCentre)cboCentres.SelectedItem;

                var paperData = (SubjectListing)(cboPapers.SelectedItem);
                 
                var malCodeData = (vwMalpracticeCode)cboCandMalp.SelectedItem;
                    
                try
                    {
                    getBroadsheetData(centreData.CentreNo, paperData.SubjectCode, malCodeData.MalpracticeCode);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
        }

        private void cboPapers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboPapers.SelectedIndex > 0)
            {
                var centreData = (vwCentre)cboCentres.SelectedItem;
                var paperData = (SubjectListing)(cboPapers.SelectedItem);
                // The malpractice combo is rebuilt for this centre and paper before the rows are
                // reloaded with both filters.
                loadMalpCode(centreData.CentreNo, paperData.SubjectCode);
                try {
                    getBroadsheetData(centreData.CentreNo, paperData.SubjectCode);
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
            
        }

        private void cboCentres_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboCentres.SelectedIndex > 0)
            {
                var centreData = (vwCentre)cboCentres.SelectedItem;
                // Papers are reloaded for the chosen centre before ResetFields empties the
                // malpractice combo and the grid.
                loadPapers(centreData.CentreNo);
                ResetFields();
                try
                {
                    getBroadsheetData(centreData.CentreNo);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
       

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Trimmed text is searched on every change; exceptions only go to the console, so
                // typing is never interrupted.
                var searchCriteria = txtSearch.Text.Trim();
                Search(searchCriteria);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }


        private void dgDataExisting_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                if (objSpeechSynthesizer != null)
                {
                    MessageBox.Show("Please complete the reading of the current data before you proceed.", "In Progress",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Lets pending window messages run before the current row is read.
                Application.DoEvents();

                // CurrentRow.DataBoundItem is the vwBroadSheet bound to the row, whether it came
                // from getBroadsheetData or from Search.
                var currentMalp = (vwBroadSheet)dgDataExisting.CurrentRow.DataBoundItem;

                if (currentMalp != null)
                {
                    lblSelectedDetails.Text = "Centre No: " + currentMalp.CentreNumber +
                                              ", PaperCode: " + currentMalp.PaperCode +
                                              ", MalpCode: " + currentMalp.MalpracticeCode;
                    PreviewSheetData(currentMalp);
                }
                else
                {
                    lblSelectedDetails.Text = "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        #endregion

        private void frmMalpReadBroadsheet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reuses the Stop handler so speech ends and the synthesizer is disposed when the form
            // closes.
            btnStop_Click(sender, e);
        }

        private void trbBarRate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (objSpeechSynthesizer != null)
                {
                    // The new rate is set on the live synthesizer as the bar moves; errors only go
                    // to the console.
                    objSpeechSynthesizer.Rate = trbBarRate.Value;
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            // currentData is null until a row has been previewed, so confirming just the sample
            // text shows this warning.
            if (currentData != null)
            {
                confirmData();
            }
            else
            {
                MessageBox.Show("You have not selected any Broadsheet data to confirm", "Confirm Data Required",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void chkConfirm_CheckedChanged(object sender, EventArgs e)
        {
            // The Confirm button starts disabled, so only this checkbox can enable it.
            btnConfirm.Enabled = chkConfirm.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. The search box is limited to 7 characters and the
        /// voice combo order (Female, Male) is what the Load handler's index 1 relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpBroadsheetDetails = new GroupBox();
            this.lblMalpDescription = new Label();
            this.label1 = new Label();
            this.cboRules = new ComboBox();
            this.label10 = new Label();
            this.cboCandMalp = new ComboBox();
            this.cboCentres = new ComboBox();
            this.cboPapers = new ComboBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.grpRecordHolder = new GroupBox();
            this.grpSpeedControl = new GroupBox();
            this.trbBarRate = new TrackBar();
            this.grpButtonHolder = new GroupBox();
            this.label3 = new Label();
            this.cboVoiceGender = new ComboBox();
            this.iconPictureBox1 = new IconPictureBox();
            this.label2 = new Label();
            this.btnRead = new IconButton();
            this.btnResume = new IconButton();
            this.btnPause = new IconButton();
            this.btnStop = new IconButton();
            this.rtbBroadsheetContent = new RichTextBox();
            this.grpConfirmAndSave = new GroupBox();
            this.btnConfirm = new IconButton();
            this.btnClose = new IconButton();
            this.chkConfirm = new CheckBox();
            this.grpExistingItemHolder = new GroupBox();
            this.dgDataExisting = new DataGridView();
            this.GroupBox7 = new GroupBox();
            this.lblSelectedDetails = new Label();
            this.btnSearch = new Button();
            this.Label18 = new Label();
            this.txtSearch = new TextBox();
            this.grpBroadsheetDetails.SuspendLayout();
            this.grpRecordHolder.SuspendLayout();
            this.grpSpeedControl.SuspendLayout();
            ((ISupportInitialize)(this.trbBarRate)).BeginInit();
            this.grpButtonHolder.SuspendLayout();
            ((ISupportInitialize)(this.iconPictureBox1)).BeginInit();
            this.grpConfirmAndSave.SuspendLayout();
            this.grpExistingItemHolder.SuspendLayout();
            ((ISupportInitialize)(this.dgDataExisting)).BeginInit();
            this.GroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBroadsheetDetails
            // 
            this.grpBroadsheetDetails.Controls.Add(this.lblMalpDescription);
            this.grpBroadsheetDetails.Controls.Add(this.label1);
            this.grpBroadsheetDetails.Controls.Add(this.cboRules);
            this.grpBroadsheetDetails.Controls.Add(this.label10);
            this.grpBroadsheetDetails.Controls.Add(this.cboCandMalp);
            this.grpBroadsheetDetails.Controls.Add(this.cboCentres);
            this.grpBroadsheetDetails.Controls.Add(this.cboPapers);
            this.grpBroadsheetDetails.Controls.Add(this.label8);
            this.grpBroadsheetDetails.Controls.Add(this.label7);
            this.grpBroadsheetDetails.Dock = DockStyle.Top;
            this.grpBroadsheetDetails.Font = new Font("Trebuchet MS", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grpBroadsheetDetails.Location = new Point(0, 0);
            this.grpBroadsheetDetails.Margin = new Padding(2, 3, 2, 3);
            this.grpBroadsheetDetails.Name = "grpBroadsheetDetails";
            this.grpBroadsheetDetails.Padding = new Padding(2, 3, 2, 3);
            this.grpBroadsheetDetails.Size = new Size(1420, 147);
            this.grpBroadsheetDetails.TabIndex = 41;
            this.grpBroadsheetDetails.TabStop = false;
            this.grpBroadsheetDetails.Text = "Select Broadsheet details";
            // 
            // lblMalpDescription
            // 
            this.lblMalpDescription.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblMalpDescription.ForeColor = Color.FromArgb(192, 64, 0);
            this.lblMalpDescription.Location = new Point(5, 111);
            this.lblMalpDescription.Margin = new Padding(2, 0, 2, 0);
            this.lblMalpDescription.Name = "lblMalpDescription";
            this.lblMalpDescription.Size = new Size(961, 31);
            this.lblMalpDescription.TabIndex = 39;
            this.lblMalpDescription.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(691, 84);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(75, 20);
            this.label1.TabIndex = 38;
            this.label1.Text = "Rule Code";
            // 
            // cboRules
            // 
            this.cboRules.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboRules.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboRules.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRules.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboRules.FormattingEnabled = true;
            this.cboRules.Location = new Point(769, 79);
            this.cboRules.Margin = new Padding(2, 3, 2, 3);
            this.cboRules.Name = "cboRules";
            this.cboRules.Size = new Size(112, 28);
            this.cboRules.TabIndex = 37;
            this.cboRules.SelectionChangeCommitted += new EventHandler(this.cboRules_SelectionChangeCommitted);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(4, 82);
            this.label10.Margin = new Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(120, 20);
            this.label10.TabIndex = 36;
            this.label10.Text = "Malpractice Type";
            // 
            // cboCandMalp
            // 
            this.cboCandMalp.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cboCandMalp.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboCandMalp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCandMalp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboCandMalp.FormattingEnabled = true;
            this.cboCandMalp.Location = new Point(142, 81);
            this.cboCandMalp.Margin = new Padding(2, 3, 2, 3);
            this.cboCandMalp.Name = "cboCandMalp";
            this.cboCandMalp.Size = new Size(545, 28);
            this.cboCandMalp.TabIndex = 35;
            this.cboCandMalp.SelectionChangeCommitted += new EventHandler(this.cboCandMalp_SelectionChangeCommitted);
            // 
            // cboCentres
            // 
            this.cboCentres.FormattingEnabled = true;
            this.cboCentres.Location = new Point(8, 47);
            this.cboCentres.Margin = new Padding(2, 3, 2, 3);
            this.cboCentres.Name = "cboCentres";
            this.cboCentres.Size = new Size(560, 28);
            this.cboCentres.TabIndex = 9;
            this.cboCentres.SelectionChangeCommitted += new EventHandler(this.cboCentres_SelectionChangeCommitted);
            // 
            // cboPapers
            // 
            this.cboPapers.FormattingEnabled = true;
            this.cboPapers.Location = new Point(572, 47);
            this.cboPapers.Margin = new Padding(2, 3, 2, 3);
            this.cboPapers.Name = "cboPapers";
            this.cboPapers.Size = new Size(309, 28);
            this.cboPapers.TabIndex = 8;
            this.cboPapers.SelectionChangeCommitted += new EventHandler(this.cboPapers_SelectionChangeCommitted);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(568, 24);
            this.label8.Margin = new Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(46, 20);
            this.label8.TabIndex = 4;
            this.label8.Text = "Paper";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 25);
            this.label7.Margin = new Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(91, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "Centre Info:";
            // 
            // grpRecordHolder
            // 
            this.grpRecordHolder.Controls.Add(this.grpSpeedControl);
            this.grpRecordHolder.Controls.Add(this.grpButtonHolder);
            this.grpRecordHolder.Controls.Add(this.rtbBroadsheetContent);
            this.grpRecordHolder.Font = new Font("Segoe UI Symbol", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grpRecordHolder.Location = new Point(8, 153);
            this.grpRecordHolder.Margin = new Padding(2, 3, 2, 3);
            this.grpRecordHolder.Name = "grpRecordHolder";
            this.grpRecordHolder.Padding = new Padding(2, 3, 2, 3);
            this.grpRecordHolder.Size = new Size(764, 454);
            this.grpRecordHolder.TabIndex = 42;
            this.grpRecordHolder.TabStop = false;
            this.grpRecordHolder.Text = "New Records not yet Saved";
            // 
            // grpSpeedControl
            // 
            this.grpSpeedControl.Controls.Add(this.trbBarRate);
            this.grpSpeedControl.Dock = DockStyle.Bottom;
            this.grpSpeedControl.Location = new Point(2, 380);
            this.grpSpeedControl.Name = "grpSpeedControl";
            this.grpSpeedControl.Size = new Size(760, 71);
            this.grpSpeedControl.TabIndex = 19;
            this.grpSpeedControl.TabStop = false;
            this.grpSpeedControl.Text = "Speed Control";
            // 
            // trbBarRate
            // 
            this.trbBarRate.Dock = DockStyle.Fill;
            this.trbBarRate.Location = new Point(3, 21);
            this.trbBarRate.Minimum = -10;
            this.trbBarRate.Name = "trbBarRate";
            this.trbBarRate.Size = new Size(754, 47);
            this.trbBarRate.TabIndex = 17;
            this.trbBarRate.Value = -1;
            this.trbBarRate.ValueChanged += new EventHandler(this.trbBarRate_ValueChanged);
            // 
            // grpButtonHolder
            // 
            this.grpButtonHolder.Controls.Add(this.label3);
            this.grpButtonHolder.Controls.Add(this.cboVoiceGender);
            this.grpButtonHolder.Controls.Add(this.iconPictureBox1);
            this.grpButtonHolder.Controls.Add(this.label2);
            this.grpButtonHolder.Controls.Add(this.btnRead);
            this.grpButtonHolder.Controls.Add(this.btnResume);
            this.grpButtonHolder.Controls.Add(this.btnPause);
            this.grpButtonHolder.Controls.Add(this.btnStop);
            this.grpButtonHolder.Location = new Point(641, 14);
            this.grpButtonHolder.Name = "grpButtonHolder";
            this.grpButtonHolder.Size = new Size(117, 332);
            this.grpButtonHolder.TabIndex = 18;
            this.grpButtonHolder.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(13, 72);
            this.label3.Name = "label3";
            this.label3.Size = new Size(87, 17);
            this.label3.TabIndex = 20;
            this.label3.Text = "Voice Gender";
            // 
            // cboVoiceGender
            // 
            this.cboVoiceGender.Font = new Font("Segoe UI Symbol", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboVoiceGender.FormattingEnabled = true;
            this.cboVoiceGender.Items.AddRange(new object[] {
            "Female",
            "Male"});
            this.cboVoiceGender.Location = new Point(13, 96);
            this.cboVoiceGender.Name = "cboVoiceGender";
            this.cboVoiceGender.Size = new Size(89, 29);
            this.cboVoiceGender.TabIndex = 19;
            // 
            // iconPictureBox1
            // 
            this.iconPictureBox1.BackColor = SystemColors.ButtonHighlight;
            this.iconPictureBox1.ForeColor = Color.Maroon;
            this.iconPictureBox1.IconChar = IconChar.VolumeOff;
            this.iconPictureBox1.IconColor = Color.Maroon;
            this.iconPictureBox1.Location = new Point(4, 21);
            this.iconPictureBox1.Name = "iconPictureBox1";
            this.iconPictureBox1.Size = new Size(32, 32);
            this.iconPictureBox1.TabIndex = 18;
            this.iconPictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Font = new Font("Segoe UI Symbol", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.DarkRed;
            this.label2.Location = new Point(33, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 32);
            this.label2.TabIndex = 17;
            this.label2.Text = "Read Malpractice";
            // 
            // btnRead
            // 
            this.btnRead.FlatStyle = FlatStyle.Flat;
            this.btnRead.Flip = FlipOrientation.Normal;
            this.btnRead.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.ForeColor = Color.Black;
            this.btnRead.IconChar = IconChar.Play;
            this.btnRead.IconColor = Color.Maroon;
            this.btnRead.IconSize = 20;
            this.btnRead.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRead.Location = new Point(13, 132);
            this.btnRead.Name = "btnRead";
            this.btnRead.Rotation = 0D;
            this.btnRead.Size = new Size(87, 27);
            this.btnRead.TabIndex = 12;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new EventHandler(this.btnRead_Click);
            // 
            // btnResume
            // 
            this.btnResume.FlatStyle = FlatStyle.Flat;
            this.btnResume.Flip = FlipOrientation.Normal;
            this.btnResume.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnResume.ForeColor = Color.Black;
            this.btnResume.IconChar = IconChar.Forward;
            this.btnResume.IconColor = Color.Maroon;
            this.btnResume.IconSize = 20;
            this.btnResume.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnResume.Location = new Point(13, 163);
            this.btnResume.Name = "btnResume";
            this.btnResume.Rotation = 0D;
            this.btnResume.Size = new Size(87, 29);
            this.btnResume.TabIndex = 16;
            this.btnResume.Text = "Resume";
            this.btnResume.UseVisualStyleBackColor = true;
            this.btnResume.Click += new EventHandler(this.btnResume_Click);
            // 
            // btnPause
            // 
            this.btnPause.FlatStyle = FlatStyle.Flat;
            this.btnPause.Flip = FlipOrientation.Normal;
            this.btnPause.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPause.ForeColor = Color.Black;
            this.btnPause.IconChar = IconChar.Pause;
            this.btnPause.IconColor = Color.Maroon;
            this.btnPause.IconSize = 20;
            this.btnPause.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPause.Location = new Point(13, 197);
            this.btnPause.Name = "btnPause";
            this.btnPause.Rotation = 0D;
            this.btnPause.Size = new Size(87, 27);
            this.btnPause.TabIndex = 13;
            this.btnPause.Text = "Pause";
            this.btnPause.UseVisualStyleBackColor = true;
            this.btnPause.Click += new EventHandler(this.btnPause_Click);
            // 
            // btnStop
            // 
            this.btnStop.FlatStyle = FlatStyle.Flat;
            this.btnStop.Flip = FlipOrientation.Normal;
            this.btnStop.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.ForeColor = Color.Black;
            this.btnStop.IconChar = IconChar.Stop;
            this.btnStop.IconColor = Color.Maroon;
            this.btnStop.IconSize = 20;
            this.btnStop.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnStop.Location = new Point(13, 228);
            this.btnStop.Name = "btnStop";
            this.btnStop.Rotation = 0D;
            this.btnStop.Size = new Size(87, 27);
            this.btnStop.TabIndex = 15;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // rtbBroadsheetContent
            // 
            this.rtbBroadsheetContent.BorderStyle = BorderStyle.FixedSingle;
            this.rtbBroadsheetContent.Font = new Font("Segoe UI Symbol", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.rtbBroadsheetContent.Location = new Point(7, 14);
            this.rtbBroadsheetContent.Name = "rtbBroadsheetContent";
            this.rtbBroadsheetContent.Size = new Size(628, 332);
            this.rtbBroadsheetContent.TabIndex = 0;
            this.rtbBroadsheetContent.Text = "";
            // 
            // grpConfirmAndSave
            // 
            this.grpConfirmAndSave.Controls.Add(this.btnConfirm);
            this.grpConfirmAndSave.Controls.Add(this.btnClose);
            this.grpConfirmAndSave.Controls.Add(this.chkConfirm);
            this.grpConfirmAndSave.Dock = DockStyle.Bottom;
            this.grpConfirmAndSave.Location = new Point(0, 626);
            this.grpConfirmAndSave.Margin = new Padding(2, 3, 2, 3);
            this.grpConfirmAndSave.Name = "grpConfirmAndSave";
            this.grpConfirmAndSave.Padding = new Padding(2, 3, 2, 3);
            this.grpConfirmAndSave.Size = new Size(1420, 62);
            this.grpConfirmAndSave.TabIndex = 43;
            this.grpConfirmAndSave.TabStop = false;
            this.grpConfirmAndSave.Text = "Confirm the details and click the Confirm Data button";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Enabled = false;
            this.btnConfirm.FlatStyle = FlatStyle.Flat;
            this.btnConfirm.Flip = FlipOrientation.Normal;
            this.btnConfirm.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirm.ForeColor = Color.Teal;
            this.btnConfirm.IconChar = (IconChar)62462;
            this.btnConfirm.IconColor = Color.Teal;
            this.btnConfirm.IconSize = 20;
            this.btnConfirm.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConfirm.Location = new Point(499, 19);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Rotation = 0D;
            this.btnConfirm.Size = new Size(144, 37);
            this.btnConfirm.TabIndex = 12;
            this.btnConfirm.Text = "Confirm Data";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new EventHandler(this.btnConfirm_Click);
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Flip = FlipOrientation.Normal;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.Crimson;
            this.btnClose.IconChar = IconChar.Times;
            this.btnClose.IconColor = Color.Crimson;
            this.btnClose.IconSize = 20;
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(668, 19);
            this.btnClose.Name = "btnClose";
            this.btnClose.Rotation = 0D;
            this.btnClose.Size = new Size(104, 37);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // chkConfirm
            // 
            this.chkConfirm.AutoSize = true;
            this.chkConfirm.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chkConfirm.ForeColor = Color.Maroon;
            this.chkConfirm.Location = new Point(14, 27);
            this.chkConfirm.Margin = new Padding(2, 3, 2, 3);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Size = new Size(297, 21);
            this.chkConfirm.TabIndex = 0;
            this.chkConfirm.Text = "I agree that all entries in the list are correct";
            this.chkConfirm.UseVisualStyleBackColor = true;
            this.chkConfirm.CheckedChanged += new EventHandler(this.chkConfirm_CheckedChanged);
            // 
            // grpExistingItemHolder
            // 
            this.grpExistingItemHolder.Controls.Add(this.dgDataExisting);
            this.grpExistingItemHolder.Controls.Add(this.GroupBox7);
            this.grpExistingItemHolder.Location = new Point(776, 156);
            this.grpExistingItemHolder.Margin = new Padding(2, 3, 2, 3);
            this.grpExistingItemHolder.Name = "grpExistingItemHolder";
            this.grpExistingItemHolder.Padding = new Padding(2, 3, 2, 3);
            this.grpExistingItemHolder.Size = new Size(633, 415);
            this.grpExistingItemHolder.TabIndex = 44;
            this.grpExistingItemHolder.TabStop = false;
            this.grpExistingItemHolder.Text = "Existing Malpractice Records for Centre";
            // 
            // dgDataExisting
            // 
            this.dgDataExisting.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.dgDataExisting.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDataExisting.Dock = DockStyle.Top;
            this.dgDataExisting.Location = new Point(2, 91);
            this.dgDataExisting.Margin = new Padding(2, 3, 2, 3);
            this.dgDataExisting.Name = "dgDataExisting";
            this.dgDataExisting.RowTemplate.Height = 24;
            this.dgDataExisting.Size = new Size(629, 318);
            this.dgDataExisting.TabIndex = 42;
            this.dgDataExisting.CellClick += new DataGridViewCellEventHandler(this.dgDataExisting_CellClick);
            // 
            // GroupBox7
            // 
            this.GroupBox7.Controls.Add(this.lblSelectedDetails);
            this.GroupBox7.Controls.Add(this.btnSearch);
            this.GroupBox7.Controls.Add(this.Label18);
            this.GroupBox7.Controls.Add(this.txtSearch);
            this.GroupBox7.Dock = DockStyle.Top;
            this.GroupBox7.Location = new Point(2, 16);
            this.GroupBox7.Margin = new Padding(2, 3, 2, 3);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Padding = new Padding(2, 3, 2, 3);
            this.GroupBox7.Size = new Size(629, 75);
            this.GroupBox7.TabIndex = 44;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Search By";
            // 
            // lblSelectedDetails
            // 
            this.lblSelectedDetails.AutoSize = true;
            this.lblSelectedDetails.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedDetails.ForeColor = Color.DarkRed;
            this.lblSelectedDetails.Location = new Point(389, 58);
            this.lblSelectedDetails.Margin = new Padding(2, 0, 2, 0);
            this.lblSelectedDetails.Name = "lblSelectedDetails";
            this.lblSelectedDetails.Size = new Size(0, 13);
            this.lblSelectedDetails.TabIndex = 17;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.White;
            this.btnSearch.BackgroundImageLayout = ImageLayout.None;
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.ForeColor = Color.Teal;
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(278, 20);
            this.btnSearch.Margin = new Padding(3, 4, 3, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(82, 28);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "Search";
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.UseVisualStyleBackColor = false;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.Label18.ForeColor = Color.DarkRed;
            this.Label18.Location = new Point(6, 51);
            this.Label18.Margin = new Padding(2, 0, 2, 0);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(222, 13);
            this.Label18.TabIndex = 15;
            this.Label18.Text = "(you can search by Centre No or Paper Code)";
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new Font("Microsoft Sans Serif", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSearch.Location = new Point(9, 20);
            this.txtSearch.Margin = new Padding(2, 3, 2, 3);
            this.txtSearch.MaxLength = 7;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(261, 23);
            this.txtSearch.TabIndex = 14;
            this.txtSearch.TextChanged += new EventHandler(this.txtSearch_TextChanged);
            // 
            // frmMalpReadBroadsheet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonHighlight;
            this.ClientSize = new Size(1420, 688);
            this.Controls.Add(this.grpExistingItemHolder);
            this.Controls.Add(this.grpConfirmAndSave);
            this.Controls.Add(this.grpRecordHolder);
            this.Controls.Add(this.grpBroadsheetDetails);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "frmMalpReadBroadsheet";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Read Broadsheet Data";
            this.FormClosing += new FormClosingEventHandler(this.frmMalpReadBroadsheet_FormClosing);
            this.Load += new EventHandler(this.frmMalpReadBroadsheet_Load);
            this.Resize += new EventHandler(this.frmMalpReadBroadsheet_Resize);
            this.grpBroadsheetDetails.ResumeLayout(false);
            this.grpBroadsheetDetails.PerformLayout();
            this.grpRecordHolder.ResumeLayout(false);
            this.grpSpeedControl.ResumeLayout(false);
            this.grpSpeedControl.PerformLayout();
            ((ISupportInitialize)(this.trbBarRate)).EndInit();
            this.grpButtonHolder.ResumeLayout(false);
            this.grpButtonHolder.PerformLayout();
            ((ISupportInitialize)(this.iconPictureBox1)).EndInit();
            this.grpConfirmAndSave.ResumeLayout(false);
            this.grpConfirmAndSave.PerformLayout();
            this.grpExistingItemHolder.ResumeLayout(false);
            ((ISupportInitialize)(this.dgDataExisting)).EndInit();
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
