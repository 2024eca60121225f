/*
 * Describes a malpractice code with singular and plural forms, a description, a rule code and a
 * source code, linked to its ReportSource and to the CandidateMalpractice records that use it.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class MalpracticeCode
    {
        public MalpracticeCode()
        {
            this.CandidateMalpractices = new HashSet<CandidateMalpractice>();
        }
    
        /// <summary>
        /// The property is named MalpracticeCode1 because C# does not let a member share the name
        /// of its enclosing class.
        /// </summary>
        public string MalpracticeCode1 { get; set; }
        public string SingularCode { get; set; }
        public string PluralCode { get; set; }
        public string MalpracticeDescription { get; set; }
        public string RuleCode { get; set; }
        public string SourceCode { get; set; }
    
        public virtual ICollection<CandidateMalpractice> CandidateMalpractices { get; set; }
        public virtual ReportSource ReportSource { get; set; }
    }
}
