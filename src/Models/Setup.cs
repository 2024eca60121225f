/*
 * Holds per-venue settings: exam type, marking year, several staff IDs for venue roles and two
 * progress flags, with navigations to the exam type and marking venue.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class Setup
    {
        public long MvCode { get; set; }
        public Nullable<long> OperatorId { get; set; }
        public Nullable<long> ExamTypeId { get; set; }
        public Nullable<long> MarkingYear { get; set; }
        public Nullable<long> HeadofVenueId { get; set; }
        /// <summary>
        /// Both bool flags are non-nullable and start false. SubjectOfficerId is a plain long and
        /// starts at 0, while the other officer IDs start null.
        /// </summary>
        public bool ImportedVenueData { get; set; }
        public bool BackupCreated { get; set; }
        public long SubjectOfficerId { get; set; }
        public Nullable<long> MalpOfficerId { get; set; }
        public Nullable<long> AccountOfficerId { get; set; }
        public Nullable<long> MalpReceiverId { get; set; }
        public string MalpSourceId { get; set; }
    
        public virtual ExamType ExamType { get; set; }
        public virtual MarkingVenue MarkingVenue { get; set; }
    }
}
