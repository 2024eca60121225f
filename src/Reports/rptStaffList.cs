namespace AlmeZa.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Staff list of the marking venue; frmReports gives it its rows through SetDataSource.
    /// </summary>
    public class rptStaffList : ReportDocument
    {
        public rptStaffList()
        {
            Title = "Marking Venue Staff List";
        }
    }

    /// <summary>
    /// SEAPDC offences recorded against marking venue staff.
    /// </summary>
    public class rptSEAPDCStaffList : ReportDocument
    {
        public rptSEAPDCStaffList()
        {
            Title = "SEAPDC Staff Offences";
        }
    }

    /// <summary>
    /// SEAPDC offences recorded against examiners.
    /// </summary>
    public class rptSEAPDCExaminerList : ReportDocument
    {
        public rptSEAPDCExaminerList()
        {
            Title = "SEAPDC Examiner Offences";
        }
    }
}
