/*
 * Stores biometric data captured for one examiner: a unique key, one byte array per finger, a
 * photo, the capture date and a venue code. The examiner and venue links are nullable, so a
 * capture row can exist without either of them.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class BiometricExaminerData
    {
        public long ID { get; set; }
        public string UniqueCode { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        /// <summary>
        /// Each finger is its own byte array, so any one finger can be stored or left null
        /// independently of the others.
        /// </summary>
        public byte[] FingerUniqueKey { get; set; }
        public byte[] LeftThumbFinger { get; set; }
        public byte[] LeftIndexFinger { get; set; }
        public byte[] LeftMiddleFinger { get; set; }
        public byte[] LeftRingFinger { get; set; }
        public byte[] LeftSmallFinger { get; set; }
        public byte[] RightThumbFinger { get; set; }
        public byte[] RightIndexFinger { get; set; }
        public byte[] RightMiddleFinger { get; set; }
        public byte[] RightRingFinger { get; set; }
        public byte[] RightSmallFinger { get; set; }
        public Nullable<System.DateTime> DateCaptured { get; set; }
        public Nullable<long> MVCode { get; set; }
        public byte[] PhotoImage { get; set; }
    
        public virtual MarkingVenue MarkingVenue { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
