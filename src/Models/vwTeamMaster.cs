/*
 * Carries one flat record of get/set properties with no behaviour. It combines the team and rank
 * fields also found in vwTeamFinal with personal and contact fields such as Surname, Telephone,
 * EmailAddress and DOB. Nothing in the class validates values or keeps related fields in step, so
 * consistency depends entirely on the code that fills it.
 */
using System;

namespace AlmeZa.Models
{
    public class vwTeamMaster
    {
        /// <summary>
        /// TeamId and ExaminerID are the only non-nullable members and default to 0 on a new
        /// instance.
        /// </summary>
        public long TeamId { get; set; }
        /// <summary>
        /// acMvCode is Nullable&lt;long&gt; here but a plain long in vwTeamFinal, so copying from
        /// this type into that one needs a null check or a default value.
        /// </summary>
        public Nullable<long> acMvCode { get; set; }
        public string PaperCode { get; set; }
        /// <summary>
        /// Spelled ExaminerID here and ExaminerId in vwTeamFinal, so code that matches properties
        /// by exact name will not pair the two.
        /// </summary>
        public long ExaminerID { get; set; }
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
        public Nullable<bool> MarkedPrevious { get; set; }
        public string StatusName { get; set; }
        public string PaperName { get; set; }
        public Nullable<long> TitleId { get; set; }
        /// <summary>
        /// DOB is Nullable&lt;DateTime&gt;, so an unset date reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<long> ContactState { get; set; }
        public Nullable<long> QualCode { get; set; }
        public Nullable<long> JoinExamType { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        /// <summary>
        /// AllocateSW and MarkedPrevious are Nullable&lt;bool&gt;, so callers must decide how to
        /// treat null.
        /// </summary>
        public Nullable<bool> AllocateSW { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
    }
}
