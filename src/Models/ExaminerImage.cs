/*
 * Keeps photos of one examiner from four sides plus a signature image as byte arrays, with created
 * and updated dates and a link to a TempExaminerMaster.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class ExaminerImage
    {
        public long ID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public byte[] FrontImage { get; set; }
        public byte[] LeftImage { get; set; }
        public byte[] RightImage { get; set; }
        public byte[] BackImage { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        public byte[] SignImage { get; set; }
    
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
