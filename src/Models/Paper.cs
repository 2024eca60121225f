/*
 * Holds one paper record: its codes, name, nullable fee and counters, plus six navigation
 * collections to the records that refer to it. The constructor gives every collection an empty
 * set, so code that builds a new Paper can add related items straight away.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Paper
    {
        public Paper()
        {
            // Each collection starts as an empty HashSet rather than null. The setters stay
            // public, so a caller that later assigns null brings back the null case.
            this.CandidateMalpractices = new HashSet<CandidateMalpractice>();
            this.finPaymentTemplates = new HashSet<finPaymentTemplate>();
            this.StaffSubjects = new HashSet<StaffSubject>();
            this.Teams = new HashSet<Team>();
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
            this.UploadPapers = new HashSet<UploadPaper>();
        }
    
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
        public string LongCode { get; set; }
        public Nullable<decimal> MarkFee { get; set; }
        public Nullable<bool> IsPopular { get; set; }
        public string SubjectCode { get; set; }
        public Nullable<long> TLNopaper { get; set; }
        public Nullable<long> AENopaper { get; set; }
    
        public virtual ICollection<CandidateMalpractice> CandidateMalpractices { get; set; }
        public virtual ICollection<finPaymentTemplate> finPaymentTemplates { get; set; }
        public virtual ICollection<StaffSubject> StaffSubjects { get; set; }
        public virtual ICollection<Team> Teams { get; set; }
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
        public virtual ICollection<UploadPaper> UploadPapers { get; set; }
    }
}
