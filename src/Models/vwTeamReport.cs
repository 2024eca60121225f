/*
 * Holds one flat record of get/set properties with no behaviour. Compared with vwTeamFinal it adds
 * StatusName, ExamTypeName and MarkingYear and leaves out NoOfScripts and the reallocation fields.
 */
using System;

namespace AlmeZa.Models
{
    public class vwTeamReport
    {
        public long TeamId { get; set; }
        /// <summary>
        /// acMvCode and MVCode are plain longs that default to 0, while ExaminerId and RankCode are
        /// nullable.
        /// </summary>
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public long MVCode { get; set; }
        public string ActingRankName { get; set; }
        public string RankName { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public string ACMVName { get; set; }
        public Nullable<long> SN { get; set; }
        public string MVName { get; set; }
        public string StatusName { get; set; }
        public string ExamTypeName { get; set; }
        public string PaperName { get; set; }
        /// <summary>
        /// MarkingYear is Nullable&lt;long&gt; and reads null until set.
        /// </summary>
        public Nullable<long> MarkingYear { get; set; }
    }
}
