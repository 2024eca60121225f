/*
 * Names an examiner title by numeric ID and links it to examiners through a collection that the
 * constructor starts empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class Title
    {
        public Title()
        {
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
        }
    
        public long TitleID { get; set; }
        public string ExaminerTitle { get; set; }
    
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
    }
}
