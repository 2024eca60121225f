/*
 * Names a report source by a string code and description and links it to candidate malpractice
 * cases and malpractice codes, both collections starting empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class ReportSource
    {
        public ReportSource()
        {
            this.CandidateMalpractices = new HashSet<CandidateMalpractice>();
            this.MalpracticeCodes = new HashSet<MalpracticeCode>();
        }
    
        public string SourceCode { get; set; }
        public string SourceDescription { get; set; }
    
        public virtual ICollection<CandidateMalpractice> CandidateMalpractices { get; set; }
        public virtual ICollection<MalpracticeCode> MalpracticeCodes { get; set; }
    }
}
