/*
 * Records one candidate malpractice case for a centre and paper: the malpractice code, four
 * candidate bound fields, a widespread marker, the total who sat, and the form and source details
 * it was reported with. Id is the only non-string key. Centre, paper, malpractice code, report
 * source and source used are also reachable as navigation properties alongside the string codes.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class CandidateMalpractice
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string CandidateMalpracticeCode { get; set; }
        public string CandidateLower { get; set; }
        public string CandidateFrom { get; set; }
        public string CandidateTo { get; set; }
        public string CandidateUpper { get; set; }
        public string Widespread { get; set; }
        /// <summary>
        /// Nullable, so a case can carry no total of candidates sat, which is distinct from zero.
        /// </summary>
        public Nullable<long> CandidateTotalSat { get; set; }
        public string SourceCode { get; set; }
        public string FormNo { get; set; }
        public string FormUsage { get; set; }
        public string FormRecordNo { get; set; }
        public string UserId { get; set; }
        public string SourceId { get; set; }
        public long Id { get; set; }
        public string MalpReference { get; set; }
    
        public virtual ReportSource ReportSource { get; set; }
        public virtual Paper Paper { get; set; }
        public virtual Centre Centre { get; set; }
        public virtual MalpracticeCode MalpracticeCode { get; set; }
        public virtual SourceUsed SourceUsed { get; set; }
    }
}
