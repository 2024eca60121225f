/*
 * Carries one record linking an MVCode, a paper code, an examiner (by id and by code), a team, a
 * rank and a group; TeamId is its only numeric field that cannot be null.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class CTeam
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
