using System;

namespace AlmeZa.Models
{
    /// <summary>
    /// Joins team, rank and examiner contact fields with the JoinExamType, JoinYear and FirstPromo
    /// fields in one plain get/set record with no logic. It carries no NoOfScripts or reallocation
    /// members, so code moving data from vwTeamsWithExaminerId into it drops those values.
    /// </summary>
    public class vwTempExaminerMasterListing
    {
        public long TeamId { get; set; }
        /// <summary>
        /// TeamId and acMvCode are non-nullable longs and default to 0, while ExaminerId and MVCode
        /// can be null.
        /// </summary>
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        public Nullable<long> SN { get; set; }
        public string Telephone { get; set; }
        public string ContactAddress { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<long> StatusId { get; set; }
        public string StatusName { get; set; }
        public string PaperName { get; set; }
        /// <summary>
        /// FirstPromoExamType, FirstPromoYear, JoinExamType and JoinYear are independent
        /// Nullable&lt;long&gt; values, and no ordering between the years is enforced.
        /// </summary>
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        public Nullable<long> JoinExamType { get; set; }
        public Nullable<long> JoinYear { get; set; }
    }
}
