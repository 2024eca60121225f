/*
 * Records an exam by ExamId, optionally tied to an ExamType (through ExamTypeId and its
 * navigation) and to a Year.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class CurrentExam
    {
        public long ExamId { get; set; }
        public Nullable<long> ExamTypeId { get; set; }
        public Nullable<long> Year { get; set; }
    
        public virtual ExamType ExamType { get; set; }
    }
}
