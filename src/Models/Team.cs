/*
 * Places one examiner in a team for a paper at a marking venue, with rank, group, script count and
 * reallocation flags.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class Team
    {
        public long TeamId { get; set; }
        public long MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        /// <summary>
        /// The team label is named Team1 because C# forbids a member with the same name as its
        /// enclosing class. tempTeam, a different class, can use the name Team.
        /// </summary>
        public string Team1 { get; set; }
        public Nullable<long> RankCode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
        public Nullable<bool> HasExtraAllocation { get; set; }
    
        public virtual MarkingVenue MarkingVenue { get; set; }
        public virtual Paper Paper { get; set; }
        public virtual Rank Rank { get; set; }
    }
}
