/*
 * Describes a course by ID and CourseName, and lists the TempExaminerMaster and
 * TempExaminerQualificationListing records that refer to it.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class Cours
    {
        /// <summary>
        /// Both collections start as empty HashSets, so navigation code can Add to them without a
        /// null check.
        /// </summary>
        public Cours()
        {
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
            this.TempExaminerQualificationListings = new HashSet<TempExaminerQualificationListing>();
        }
    
        public long ID { get; set; }
        public string CourseName { get; set; }
    
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
        public virtual ICollection<TempExaminerQualificationListing> TempExaminerQualificationListings { get; set; }
    }
}
