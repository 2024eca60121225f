/*
 * Stores one fingerprint capture as raw bytes in FingerImage, with its capture date, a UniqueCode,
 * an optional ExaminerID and a navigation to a TempExaminerMaster record.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class ExaminerBiometric
    {
        public long ID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public byte[] FingerImage { get; set; }
        public Nullable<System.DateTime> DateCaptured { get; set; }
        public string UniqueCode { get; set; }
    
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
