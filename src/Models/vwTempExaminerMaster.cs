using System;

namespace AlmeZa.Models
{
    /// <summary>
    /// Holds examiner personal, contact and status fields as plain get/set properties with no team
    /// members and no logic. ExaminerID is the only non-nullable member, so every other field can
    /// be absent on an instance.
    /// </summary>
    public class vwTempExaminerMaster
    {
        /// <summary>
        /// ExaminerID is a plain long and defaults to 0, which cannot be told apart from an
        /// explicit 0.
        /// </summary>
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public Nullable<long> TitleId { get; set; }
        public Nullable<long> RankCode { get; set; }
        /// <summary>
        /// DOB is Nullable&lt;DateTime&gt;, so an unset date reads as null.
        /// </summary>
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<long> ContactState { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone { get; set; }
        public Nullable<long> QualCode { get; set; }
        public Nullable<long> JoinExamType { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        /// <summary>
        /// AllocateSW, MarkedPrevious and isReallocated are Nullable&lt;bool&gt;, each with a null
        /// state of its own.
        /// </summary>
        public Nullable<bool> AllocateSW { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// CourseID appears here without a matching CourseName, unlike in vwTeamsWithExaminerId.
        /// </summary>
        public Nullable<long> CourseID { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
    }
}
