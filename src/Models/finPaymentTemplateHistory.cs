/*
 * Keeps a dated record of a script count for an examiner, identified by ExaminerCode, ExaminerID
 * and UniqueCode. It also holds the venue, account number, remarks and an isReallocated flag, with
 * navigations to the MarkingVenue and the TempExaminerMaster.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class finPaymentTemplateHistory
    {
        public long ID { get; set; }
        public string ExaminerCode { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<System.DateTime> DateCaptured { get; set; }
        public Nullable<long> MVCode { get; set; }
        /// <summary>
        /// isReallocated is nullable, so readers must handle null as a third state, distinct from
        /// false.
        /// </summary>
        public Nullable<bool> isReallocated { get; set; }
        public string Remarks { get; set; }
        public string AccountNo { get; set; }
        public string UniqueCode { get; set; }
    
        public virtual MarkingVenue MarkingVenue { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
