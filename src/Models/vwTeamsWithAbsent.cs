/*
 * Holds the same properties and types as vwTeamFinal except HasExtraAllocation, which it lacks.
 * The class is a plain get/set record with no logic, so instances carry only what the filling code
 * assigns.
 */
using System;

namespace AlmeZa.Models
{
    public class vwTeamsWithAbsent
    {
        public long TeamId { get; set; }
        /// <summary>
        /// acMvCode and MVCode are non-nullable and default to 0, whereas ExaminerId can be null.
        /// </summary>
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
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public string PaperName { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        /// <summary>
        /// isReallocated is Nullable&lt;bool&gt;, and ReallocatedToExaminerId is an independent
        /// Nullable&lt;long&gt;. The class does not tie the two together.
        /// </summary>
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
    }
}
