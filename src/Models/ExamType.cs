/*
 * Names an exam type and gives navigation to the CurrentExam, Setup and TempExaminerMaster records
 * that point at it.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class ExamType
    {
        /// <summary>
        /// The three collections start as empty HashSets, so a new ExamType can take related
        /// records before it is saved.
        /// </summary>
        public ExamType()
        {
            this.CurrentExams = new HashSet<CurrentExam>();
            this.Setups = new HashSet<Setup>();
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
        }
    
        public long ExamTypeId { get; set; }
        public string ExamTypeName { get; set; }
    
        public virtual ICollection<CurrentExam> CurrentExams { get; set; }
        public virtual ICollection<Setup> Setups { get; set; }
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
    }
}
