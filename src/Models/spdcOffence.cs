/*
 * Records one offence against an examiner at a venue, pointing to an offence setting and carrying
 * a required creation time and several nullable staff IDs.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class spdcOffence
    {
        public long ID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public Nullable<long> ReportingOfficerID { get; set; }
        public Nullable<long> MVCode { get; set; }
        public Nullable<long> OffenceSettingID { get; set; }
        public Nullable<long> StaffID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public Nullable<long> CreatedBy { get; set; }
    
        public virtual MarkingVenue MarkingVenue { get; set; }
        /// <summary>
        /// StaffProfile, StaffProfile1 and StaffProfile2 are three independent references, so one
        /// offence can point at up to three staff records, or at the same one more than once.
        /// </summary>
        public virtual StaffProfile StaffProfile { get; set; }
        public virtual StaffProfile StaffProfile1 { get; set; }
        public virtual spdcOffenceSetting spdcOffenceSetting { get; set; }
        public virtual StaffProfile StaffProfile2 { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
