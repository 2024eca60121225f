/*
 * Holds one offence row tied to an examiner: numeric keys for the setting, penalty, category,
 * examiner and reporting officer, plus the matching display text. The non-nullable longs read 0
 * and DateCreated reads DateTime.MinValue until they are set.
 */
using System;

namespace AlmeZa
{
    public class tempSPDCExaminerOffence
    {
        public long ID { get; set; }
        public long OffenceSettingID { get; set; }
        public string NatureOfOffence { get; set; }
        public string OffencePenalty { get; set; }
        public string Code { get; set; }
        public string OffenceCategory { get; set; }
        public long PenaltyID { get; set; }
        public long OffenceCategoryID { get; set; }
        public long ExaminerID { get; set; }
        public long ReportingOfficerID { get; set; }
        public DateTime DateCreated { get; set; }
        public long CreatedBy { get; set; }
        public string PaperCode { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string ContactAddress { get; set; }
        public string ReportingOfficer { get; set; }
        /// <summary>
        /// MVCode is numeric, while MarkingVenue carries the venue's display text.
        /// </summary>
        public long MVCode { get; set; }
        public string MarkingVenue { get; set; }
    }
}
