/*
 * Holds a team row with its examiner plus a second pair, CurrentExaminerId and
 * CurrentExaminerCode, so one row carries two examiners.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class tempTeamChanx
    {
        public long TeamId { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> RankCode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> CurrentExaminerId { get; set; }
        public string CurrentExaminerCode { get; set; }
    }
}
