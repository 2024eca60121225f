/*
 * Stores an examiner's capture record as text: one string per finger on each hand, a matching
 * sample string per finger, and front and signature images, all held as strings rather than bytes.
 * The timestamps, the examiner id and the capture venue code are nullable, while ID is a plain
 * long that reads 0 until set.
 */
using System;

namespace AlmeZa
{
    public class tmpExaminerBiometricTemplate
    {
        public long ID { get; set; }
        public string UniqueCode { get; set; }
        public long? ExaminerID { get; set; }
        /// <summary>
        /// The ten finger fields and the ten sample fields run in the same order, left hand then
        /// right, thumb through small finger.
        /// </summary>
        public string LeftThumbFinger { get; set; }
        public string LeftIndexFinger { get; set; }
        public string LeftMiddleFinger { get; set; }
        public string LeftRingFinger { get; set; }
        public string LeftSmallFinger { get; set; }
        public string RightThumbFinger { get; set; }
        public string RightIndexFinger { get; set; }
        public string RightMiddleFinger { get; set; }
        public string RightRingFinger { get; set; }
        public string RightSmallFinger { get; set; }
        public string LeftThumbSample { get; set; }
        public string LeftIndexSample { get; set; }
        public string LeftMiddleSample { get; set; }
        public string LeftRingSample { get; set; }
        public string LeftSmallSample { get; set; }
        public string RightThumbSample { get; set; }
        public string RightIndexSample { get; set; }
        public string RightMiddleSample { get; set; }
        public string RightRingSample { get; set; }
        public string RightSmallSample { get; set; }
        public string FrontImg { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public long? CapturedMVCode { get; set; }
        public string SigImage { get; set; }
    }
}
