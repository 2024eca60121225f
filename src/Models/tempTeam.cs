/*
 * Repeats the Team fields without navigations. Here the label can be named Team, and MVCode is
 * nullable, so a row may lack a venue, whereas Team.MVCode is a plain long.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class tempTeam
    {
        public long TeamId { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> RankCode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
        public Nullable<bool> HasExtraAllocation { get; set; }
    }
}
