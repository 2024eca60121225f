/*
 * Holds examiner identity text with nullable ids, plus a finger image kept both as a
 * System.Drawing Bitmap and as a byte array; no code here keeps those two in step.
 */
using System.Drawing;

namespace AlmeZa
{
    public class tempExaminerBiometricTemplate
    {
        public string PaperCode { get; set; }
        public long? ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public long? BiometricID { get; set; }
        public Bitmap FingerImage { get; set; }
        public byte[] FingerImageByte { get; set; }



    }
}
