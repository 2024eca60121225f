/*
 * Flat row for one malpractice entry on a broadsheet. It holds centre, paper, malpractice and rule
 * codes, candidates, exam type and year, venue name, and the name, designation and office of three
 * officers.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class vwBroadSheet
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
        public string MalpracticeCode { get; set; }
        /// <summary>
        /// Candidates is a single string value rather than a collection. IsConfirmed further down
        /// is bool?, with null as a third state.
        /// </summary>
        public string Candidates { get; set; }
        public string SourceCode { get; set; }
        public string RuleCode { get; set; }
        public string MalpracticeDescription { get; set; }
        public Nullable<long> MarkingYear { get; set; }
        public string ExamTypeName { get; set; }
        public string HOVFullName { get; set; }
        public string HOVDesignation { get; set; }
        public string HOVOffice { get; set; }
        public string MalpOfficerFullName { get; set; }
        public string MalpOfficerDesignation { get; set; }
        public string MalpOfficerOffice { get; set; }
        public string MalpReceiverFullName { get; set; }
        public string MalpReceiverDesignation { get; set; }
        public string MalpReceiverOffice { get; set; }
        public string MVName { get; set; }
        public Nullable<bool> IsConfirmed { get; set; }
    }
}
