/*
 * Carries an examiner's details as a flat record: names, title, rank, date of birth, contact
 * state, town, address, phone and email, qualification, course and status. It also holds join and
 * first-promotion exam type and year, a marking count and two boolean flags. Related records are
 * referenced only by numeric codes. The class has no navigation properties, so code must look up
 * titles, states, ranks and venues itself.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class ExaminerMaster
    {
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public Nullable<long> TitleId { get; set; }
        public Nullable<long> RankCode { get; set; }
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
        public Nullable<bool> AllocateSW { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
        /// <summary>
        /// acMVCode is a second code of the same kind as MVCode; MarkingVenue carries the same pair
        /// of fields, and both are nullable here.
        /// </summary>
        public Nullable<long> acMVCode { get; set; }
        public Nullable<long> CourseID { get; set; }
    }
}
