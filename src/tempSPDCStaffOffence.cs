/*
 * Mirrors tempSPDCExaminerOffence for a staff member: it has the same offence, penalty, category
 * and reporting keys, but StaffID and the office, contact and login text replace the examiner
 * fields.
 */
using System;

namespace AlmeZa
{
    public class tempSPDCStaffOffence
    {
        public long ID { get; set; }
        public long OffenceSettingID { get; set; }
        public string NatureOfOffence { get; set; }
        public string OffencePenalty { get; set; }
        public string Code { get; set; }
        public string OffenceCategory { get; set; }
        public long PenaltyID { get; set; }
        public long OffenceCategoryID { get; set; }
        public long StaffID { get; set; }
        public long ReportingOfficerID { get; set; }
        /// <summary>
        /// DateCreated is non-nullable, so a row that is never set reads DateTime.MinValue instead
        /// of null.
        /// </summary>
        public DateTime DateCreated { get; set; }
        public long CreatedBy { get; set; }
        public string ReportedStaff { get; set; }
        public string Office { get; set; }
        public string Phone { get; set; }
        public string EmailAddress { get; set; }
        public string Username { get; set; }
        public string LPNo { get; set; }
        public string ReportingOfficer { get; set; }
        public long MVCode { get; set; }
        public string MarkingVenue { get; set; }
    }
}
