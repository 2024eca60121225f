/*
 * Holds the bytes of one uploaded image for an examiner and qualification. The bytes sit in
 * UploadedImage1 because a member cannot share its class's name.
 */
namespace AlmeZa.Models
{
    public partial class UploadedImage
    {
        public long ID { get; set; }
        public long ExaminerID { get; set; }
        public long QualCode { get; set; }
        public byte[] UploadedImage1 { get; set; }
    
        public virtual Qualification Qualification { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
