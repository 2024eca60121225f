/*
 * Flat examiner record covering identity and names, title, rank, birth date, contact details,
 * qualification, joining exam and year, marking count, venue and paper, first promotion, two flags
 * and a status. It has no navigation properties. Every field except ExaminerID is a string or
 * nullable, so any of them can be absent.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class cExaminerMaster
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
        /// <summary>
        /// Nullable count, so an unknown number of markings is distinct from zero.
        /// </summary>
        public Nullable<long> NoOfMarking { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        /// <summary>
        /// AllocateSW and MarkedPrevious are tri-state: true, false or unset.
        /// </summary>
        public Nullable<bool> AllocateSW { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
    }
}
