/*
 * Holds one flat record with the same properties and types as vwTeamMaster, plus three extra
 * strings: Surname_1, FirstName_1 and OtherName_1. The class has no logic. Any relation between
 * these values and the rest of the record comes only from the code that fills the instance.
 */
using System;

namespace AlmeZa.Models
{
    public class vwTeamNotInMaster
    {
        public long TeamId { get; set; }
        public Nullable<long> acMvCode { get; set; }
        public string PaperCode { get; set; }
        /// <summary>
        /// ExaminerID is a non-nullable long and TeamId is too, so both read 0 when unset, unlike
        /// the Nullable&lt;long&gt; members, which read null.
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
        /// <summary>
        /// Surname_1, FirstName_1 and OtherName_1 are independent of Surname, FirstName and
        /// OtherName. Nothing here keeps them equal, and either set can be null on its own.
        /// </summary>
        public string Surname_1 { get; set; }
        public string FirstName_1 { get; set; }
        public string OtherName_1 { get; set; }
        public Nullable<long> TitleId { get; set; }
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<long> ContactState { get; set; }
        public Nullable<long> QualCode { get; set; }
        public Nullable<long> JoinExamType { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        /// <summary>
        /// AllocateSW and isReallocated are Nullable&lt;bool&gt;, so null must be handled
        /// separately from false.
        /// </summary>
        public Nullable<bool> AllocateSW { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
    }
}
