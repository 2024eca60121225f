/*
 * Names an examiner status by numeric ID and links it to the examiners holding that status through
 * a collection that starts empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class Status
    {
        public Status()
        {
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
        }
    
        public long StatusId { get; set; }
        public string StatusName { get; set; }
    
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
    }
}
