/*
 * Pairs an ExaminerID with a NewExaminerID, along with ExaminerCode and UniqueCode, and has no
 * navigation properties, so calling code must look up either examiner itself.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class finTempExaminerMerger
    {
        public long ID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public Nullable<long> NewExaminerID { get; set; }
        public string ExaminerCode { get; set; }
        public string UniqueCode { get; set; }
    }
}
