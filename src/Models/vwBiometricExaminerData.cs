/*
 * Flat row combining one examiner's captured fingerprint data, photo, names, codes and venue
 * details, with no navigations.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class vwBiometricExaminerData
    {
        public long ID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        /// <summary>
        /// Each finger field and PhotoImage is a separate byte array that is null when not set. An
        /// array is a mutable reference, so changing its contents changes them for every holder of
        /// that array.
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
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string UniqueCode { get; set; }
        public Nullable<long> acMVCode { get; set; }
        public string ExaminerCode { get; set; }
        /// <summary>
        /// DateCaptured is nullable, so rows without a capture time read as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> DateCaptured { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> RankCode { get; set; }
        public byte[] PhotoImage { get; set; }
    }
}
