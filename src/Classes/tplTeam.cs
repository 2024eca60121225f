/*
 * Bundles team, examiner, paper and script-count values as plain settable properties with no logic
 * or validation.
 */
namespace AlmeZa.Classes
{
    public class tplTeam
    {
        public long TeamId { get; set; }
        public long MVCode { get; set; }
        public string PaperCode { get; set; }
        public long ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team1 { get; set; }
        public long RankCode { get; set; }
        public long Group { get; set; }
        public long NoOfScripts { get; set; }
        public bool isReallocated { get; set; }
        /// <summary>
        /// Nothing ties this to isReallocated; if it is never set, it reads as 0, the default for
        /// long.
        /// </summary>
        public long ReallocatedToExaminerId { get; set; }
        public bool HasExtraAllocation { get; set; }
    }
}
