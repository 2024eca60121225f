/*
 * Holds an examiner code and a nullable ACMvCode for one examiner, with navigations to that
 * examiner and to a marking venue.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class tempExaminerEdited
    {
        public string ExaminerCode { get; set; }
        public long ExaminerID { get; set; }
        public Nullable<long> ACMvCode { get; set; }
    
        public virtual MarkingVenue MarkingVenue { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
