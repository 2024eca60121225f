/*
 * Links one examiner to one qualification and course, keeping the three nullable codes beside
 * navigations to the examiner, qualification and course records.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class TempExaminerQualificationListing
    {
        public long QualID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public Nullable<long> QualCode { get; set; }
        public Nullable<long> CourseID { get; set; }
    
        public virtual Cours Cours { get; set; }
        public virtual Qualification Qualification { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
