/*
 * Repeats the scalar examiner fields of TempExaminerMaster and adds CurrentExaminerID, ReplaceType
 * and ID. It has no navigation properties and no constructor, so linked records have to be found
 * through their codes.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class TempExaminerMasterChanx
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
        public Nullable<long> acMVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        public Nullable<bool> AllocateSW { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
        /// <summary>
        /// CurrentExaminerID sits beside ExaminerID, so one row carries two examiner IDs. Both are
        /// non-nullable long and start at 0.
        /// </summary>
        public long CurrentExaminerID { get; set; }
        /// <summary>
        /// ReplaceType is free text, so any check on it is a string comparison, and case matters
        /// under ordinal equality.
        /// </summary>
        public string ReplaceType { get; set; }
        public Nullable<long> CourseID { get; set; }
        public long ID { get; set; }
    }
}
