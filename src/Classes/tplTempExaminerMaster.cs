/*
 * Holds one examiner master record as plain settable properties, with no logic or validation.
 * Numeric codes default to 0, strings to null and flags to false, and the non-nullable DOB
 * defaults to DateTime.MinValue, so an unset field cannot be told apart from one explicitly set to
 * those values.
 */
using System;


namespace AlmeZa.Classes
{
    public class tplTempExaminerMaster
    {
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public long TitleId { get; set; }
        public long RankCode { get; set; }
        public DateTime DOB { get; set; }
        public long ContactState { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone { get; set; }
        public long QualCode { get; set; }
        public long JoinExamType { get; set; }
        public long JoinYear { get; set; }
        public long NoOfMarking { get; set; }
        public long MVCode { get; set; }
        public long acMVCode { get; set; }
        public string PaperCode { get; set; }
        public long FirstPromoExamType { get; set; }
        public long FirstPromoYear { get; set; }
        public bool AllocateSW { get; set; }
        public bool MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public long StatusId { get; set; }
        public long CourseID { get; set; }
    }
}
