/*
 * Fetches the data for one of the reports numbered 1 to 15 and shows it in the crvReport viewer.
 * reportController picks the report and PaperCode narrows most of them to one paper. ShowReport
 * pairs each number with a report document and data from ClsReports or ClsSEAPDCOffences, then
 * builds the window title from the report title, marking venue and paper. For report 12, cboReport
 * chooses between the examiner and staff lists, and each change of choice rebuilds the report.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlmeZa.Classes;
using AlmeZa.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace AlmeZa
{
    /// <summary>
    /// Shows the report chosen by reportController (1-15) for PaperCode in the report viewer.
    /// </summary>
    public partial class frmReports : Form
    {
        /// <summary>
        /// Paper to report on; null or empty means all papers, as do reports 2 and 4 whatever it
        /// holds.
        /// </summary>
        public string PaperCode { get; set; }
        /// <summary>
        /// Report number read by ShowReport; any value outside 1 to 15 returns before the viewer or
        /// title is touched.
        /// </summary>
        public int reportController { get; set; }

        public frmReports()
        {
            InitializeComponent();
        }

        private void frmReports_Load(object sender, EventArgs e)
        {
            // The SEAPDC reports (12) list either examiner or staff offences.
            cboReport.Visible = reportController == 12;
            // Report 12 needs a choice first, so it only selects the first entry;
            // cboReport_SelectedIndexChanged calls ShowReport on a selection change, while every
            // other report is shown straight away.
            if (cboReport.Visible)
                cboReport.SelectedIndex = 0;
            else
                ShowReport();
        }

        private void cboReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void ShowReport()
        {
            ClsReports reports = new ClsReports();
            int mv = ContextDataProvider.MVCODE;
            // True when there is no paper or the report is the all-paper variant 2 or 4; it picks
            // the paper list for report 13 and puts All Papers in the title.
            bool allPapers = string.IsNullOrEmpty(PaperCode) || reportController == 2 || reportController == 4;
            ReportDocument report = new ReportDocument();
            object data;
            try
            {
                // Only the data fetch is guarded: on an exception the message is shown and the
                // viewer keeps what it showed before.
                switch (reportController)
                {
                    case 1: report.Title = "Provisional List"; data = reports.GetReportProvisionalList(mv, PaperCode); break;
                    case 2: report.Title = "Provisional List"; data = reports.GetReportProvisionalList(mv); break;
                    case 3: report.Title = "Final List"; data = reports.GetReportFinalList(mv, PaperCode); break;
                    case 4: report.Title = "Final List"; data = reports.GetReportFinalList(mv); break;
                    case 5: report.Title = "List of Examiners"; data = reports.GetReportExaminerListing(); break;
                    case 6: report.Title = "Audit Trail"; data = reports.GetReportAuditTrail(); break;
                    case 7: report.Title = "Broadsheet"; data = reports.GetReportBroadSheet(); break;
                    // Reports 8 and 12 use a cached layout and set no report.Title, so their title
                    // starts from that layout's own.
                    case 8: report = new CachedrptStaffList().CreateReport(); data = reports.GetReportStaffList(); break;
                    case 9: report.Title = "Quality Control Sample"; data = reports.GetQualityControlSample(); break;
                    case 10: report.Title = "Centres for Scrutiny"; data = reports.GetCentresForScrutiny(false); break;
                    case 11: report.Title = "Examiners Fees Calculated Templates"; data = reports.GetReportFinPaymentTemplate(mv, PaperCode); break;
                    case 12:
                        bool staff = cboReport.SelectedIndex == 1;
                        report = staff ? new CachedrptSEAPDCStaffList().CreateReport() : new CachedrptSEAPDCExaminerList().CreateReport();
                        data = staff ? reports.getSPDCStaffOffence() : reports.getSPDCExaminerOffences();
                        break;
                    case 13:
                        report.Title = "Examiners Payment Schedule";
                        // Collects the payment templates of each paper, every paper's SubjectCode
                        // when allPapers holds, into one flat list.
                        data = (allPapers ? ContextDataProvider.AllPapers.Select(p => p.SubjectCode) : new[] { PaperCode })
                            .SelectMany(p => ClsSEAPDCOffences.getPaymentTemplate(p)).ToList();
                        break;
                    case 14: report.Title = "Payment Summary"; data = PaymentSummary(reports.GetReportFinPaymentTemplate(mv, PaperCode)); break;
                    case 15:
                        report.Title = "Tax Summary";
                        // Keeps only the eleven listed fee columns in this order; ToTable throws
                        // if one is absent, and the catch shows it.
                        data = new DataView(reports.GetReportFinPaymentTemplate(mv, PaperCode)).ToTable(false, "PaperCode", "ExaminerCode", "Surname", "FirstName",
                            "OtherName", "AccountNo", "BankName", "MarkingAmount", "LumpSum", "CalculatedTax", "CalculatedDevLevy");
                        break;
                    default: return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "::Reports::", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            report.SetDataSource(data);
            string paper = allPapers ? "All Papers" : ContextDataProvider.AllPapers.Where(p => p.SubjectCode == PaperCode)
                .Select(p => p.SubjectName).DefaultIfEmpty(PaperCode).First();
            // Example: report 3 with no rows gives "Final List  -  venue Marking Venue  -  paper
            // name  -  No record present", where the paper name falls back to PaperCode if no
            // paper matches.
            report.Title = string.Format("{0}  -  {1} Marking Venue  -  {2}{3}", report.Title, ContextDataProvider.MARKINGVENUE, paper,
                report.GetDataTable().Rows.Count == 0 ? "  -  No record present" : "");
            Text = report.Title;
            crvReport.ReportSource = report;
        }

        /// <summary>
        /// Totals of the calculated fees per paper.
        /// </summary>
        private static DataTable PaymentSummary(DataTable fees)
        {
            string[] sums = { "NoOfScripts", "MarkingAmount", "LumpSum", "AdditionalPayment", "CalculatedTax", "CalculatedDevLevy" };
            DataTable summary = new DataTable();
            summary.Columns.Add("PaperCode");
            summary.Columns.Add("PaperName");
            summary.Columns.Add("Examiners", typeof(int));
            foreach (string column in sums)
                summary.Columns.Add(column, typeof(decimal));
            // Groups rows by PaperCode text, takes PaperName from the group's first row and counts
            // its rows as Examiners; nulls sum as 0, so MarkingAmount rows of 100 and null give
            // 100 with Examiners 2, and empty input returns the bare columns.
            foreach (var paper in fees.Rows.Cast<DataRow>().GroupBy(r => r["PaperCode"].ToString()))
            {
                DataRow row = summary.Rows.Add(paper.Key, paper.First()["PaperName"], paper.Count());
                foreach (string column in sums)
                    row[column] = paper.Sum(r => r.IsNull(column) ? 0m : Convert.ToDecimal(r[column]));
            }
            return summary;
        }
    }
}
