using System.Windows.Forms;
namespace AlmeZa {
    partial class frmMain {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void ResizeMe() {
            this.menuStrip.Width = this.Width;
        }

        private void rbtnPaymentSetting_Click(object sender, System.EventArgs e) {
        }

        private void updateMalpracticeSourceToolStripMenuItem_Click(object sender, System.EventArgs e) {
            CloseActiveForms();
            AlmeZa.Forms.frmFinPaymentSettings frm = new AlmeZa.Forms.frmFinPaymentSettings();
            frm.Text = "Update Malpractice Source...";
            frm.grpMalpracticeSource.Visible = true;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        private void rbpUploadQualityControl_Click(object sender, System.EventArgs e) {

        }

        private void paymentSummaryToolStripMenuItem_Click(object sender, System.EventArgs e) {
            CloseActiveForms();
            frmReports frm = new frmReports();
            frm.PaperCode = "";
            frm.reportController = 14;
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void rbtnPaymentSummary_Click(object sender, System.EventArgs e) {
            paymentSummaryToolStripMenuItem_Click(sender, e);
        }

        private void restartAlmeZaSToolStripMenuItem_Click(object sender, System.EventArgs e) {
            RestartMyApp();
        }

        private void recoverSubjectPaperToolStripMenuItem_Click(object sender, System.EventArgs e) {
            CloseActiveForms();
            AlmeZa.Forms.frmExaminerRecoverSubjectPaper frm = new AlmeZa.Forms.frmExaminerRecoverSubjectPaper();
            frm.Text = "Recover Examiners in Paper";
            frm.grpTeam.Visible = true;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
            RestartMyApp();
        }

        private void ribbonPanel7_Click(object sender, System.EventArgs e) {
            AlmeZa.Classes.ClsPaymentSettings.updatePaymentSettings(true);
        }

        private void downloadMalpracticeDataToolStripMenuItem_Click(object sender, System.EventArgs e) {
            string filename = "PEDMalpracticeData" + System.DateTime.Now.Year;
            bool result = AlmeZa.Classes.BackUpFileManager.DownloadMalpUpdate(filename);
            if (result) {
                System.Windows.Forms.MessageBox.Show("The Malpractice Data was successfully restored from the online server", "Operation Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void rbtMergeExaminerData_Click(object sender, System.EventArgs e) {
            CloseActiveForms();
            frmExportData frm = new frmExportData();
            frm.MdiParent = this;
            frm.btnExport.Text = "Start FinalList Merge...";
            frm.label2.Text = "Merge Examiner Final List";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void rbpMergeExaminerData_Click(object sender, System.EventArgs e) {
            rbtMergeExaminerData_Click(sender, e);
        }

        private void exportFinalListForMergingToolStripMenuItem_Click(object sender, System.EventArgs e) {
            CloseActiveForms();
            frmExportData frm = new frmExportData();
            frm.MdiParent = this;
            frm.btnExport.Text = "Export Data for Merging...";
            frm.label2.Text = "Export Examiner Final List to be Merged";
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Show();
        }

        private void rbpExportMergeData_Click(object sender, System.EventArgs e) {
            exportFinalListForMergingToolStripMenuItem_Click(sender, e);
        }

        private void rbtnSEAPDCReports_Click(object sender, System.EventArgs e) {
            sEAPDCReportsToolStripMenuItem_Click(sender, e);
        }

        private void readBroadsheetDataToolStripMenuItem_Click(object sender, System.EventArgs e) {
            CloseActiveForms();
            AlmeZa.Forms.frmMalpReadBroadsheet frm = new AlmeZa.Forms.frmMalpReadBroadsheet();
            frm.MdiParent = this;
            frm.Text = "Read Broadsheet Malpractice details";
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void taxSummaryToolStripMenuItem_Click(object sender, System.EventArgs e) {
            CloseActiveForms();
            frmReports frm = new frmReports();
            frm.PaperCode = "";
            frm.reportController = 15;
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }

        private void rbtnTaxSummary_Click(object sender, System.EventArgs e) {
            taxSummaryToolStripMenuItem_Click(sender, e);
        }

        private void rbtnReadBroadsheetData_Click(object sender, System.EventArgs e) {
            readBroadsheetDataToolStripMenuItem_Click(sender, e);
        }
    }
}
