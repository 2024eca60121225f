/*
 * Maps a numeric qualification code to its name and links it to examiners, qualification listings
 * and uploaded images through three collections that the constructor starts empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class Qualification
    {
        public Qualification()
        {
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
            this.TempExaminerQualificationListings = new HashSet<TempExaminerQualificationListing>();
            this.UploadedImages = new HashSet<UploadedImage>();
        }
    
        /// <summary>
        /// QualCode is a non-nullable long, so a new instance holds 0 until a value is set.
        /// </summary>
        public long QualCode { get; set; }
        public string QualName { get; set; }
    
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
        public virtual ICollection<TempExaminerQualificationListing> TempExaminerQualificationListings { get; set; }
        public virtual ICollection<UploadedImage> UploadedImages { get; set; }
    }
}
