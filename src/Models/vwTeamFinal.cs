/*
 * Holds one flat record of get/set properties with no logic of its own, so whatever code creates
 * an instance decides every value and nothing here checks them against each other.
 */
using System;

namespace AlmeZa.Models
{
    public class vwTeamFinal
    {
        /// <summary>
        /// TeamId, acMvCode and MVCode are plain longs that read 0 on a new instance, while the
        /// Nullable&lt;long&gt; members start as null.
        /// </summary>
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        public Nullable<long> SN { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public string PaperName { get; set; }
        /// <summary>
        /// isReallocated and HasExtraAllocation are Nullable&lt;bool&gt;, so readers must treat
        /// null as a third state besides true and false.
        /// </summary>
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
        public Nullable<bool> HasExtraAllocation { get; set; }
    }
}
