/*
 * Records a per-examiner script count row whose marked and allocated counts, examiner id and
 * isReallocated flag are nullable, so null stands for an unknown value distinct from 0 or false.
 */
namespace AlmeZa
{
    public class tempFinPaymentTemplateHistory
    {
        public long ID { get; set; }
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public long? ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public long? NoOfScriptsMarked { get; set; }
        public long? NoOfScriptsAllocated { get; set; }
        public bool? isReallocated { get; set; }
    }
}
