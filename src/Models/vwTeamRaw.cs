/*
 * Holds eight get/set properties with no logic. Only TeamId is non-nullable, and unlike the other
 * team types there is no acMvCode.
 */
using System;

namespace AlmeZa.Models
{
    public class vwTeamRaw
    {
        public long TeamId { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> RankCode { get; set; }
        public Nullable<long> Group { get; set; }
    }
}
