/*
 * Holds a full biometric capture in a single row: for each of the ten fingers, a Finger byte array
 * and a matching Sample byte array. It also holds a front image and a signature image. All are raw
 * bytes, and no format is checked here. The row carries ExaminerID, UniqueCode, creation and
 * update dates and CapturedMVCode, and links to a TempExaminerMaster through its navigation.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class ExaminerBiometricTemplate
    {
        public long ID { get; set; }
        public string UniqueCode { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        /// <summary>
        /// Each array can be null on its own, so readers must check each finger separately rather
        /// than assume a complete set.
        /// </summary>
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
        /// <summary>
        /// The Sample arrays pair one-for-one with the Finger arrays above by hand and digit; code
        /// handling one finger should read the matching pair by name.
        /// </summary>
        public byte[] LeftThumbSample { get; set; }
        public byte[] LeftIndexSample { get; set; }
        public byte[] LeftMiddleSample { get; set; }
        public byte[] LeftRingSample { get; set; }
        public byte[] LeftSmallSample { get; set; }
        public byte[] RightThumbSample { get; set; }
        public byte[] RightIndexSample { get; set; }
        public byte[] RightMiddleSample { get; set; }
        public byte[] RightRingSample { get; set; }
        public byte[] RightSmallSample { get; set; }
        public byte[] FrontImg { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public Nullable<long> CapturedMVCode { get; set; }
        public byte[] SigImage { get; set; }
    
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
