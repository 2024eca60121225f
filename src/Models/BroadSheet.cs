/*
 * Flat row of malpractice data for a centre and paper: codes, a candidates string, a description,
 * user and receiver IDs, a venue code and a confirmation flag. It has no key property and no
 * navigation links.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class BroadSheet
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string MalpracticeCode { get; set; }
        public string Candidates { get; set; }
        public string SourceCode { get; set; }
        public string RuleCode { get; set; }
        public string MalpracticeDescription { get; set; }
        public Nullable<long> HOVID { get; set; }
        public Nullable<long> MalpUserID { get; set; }
        public Nullable<long> MalpReceiverID { get; set; }
        public Nullable<long> MVCode { get; set; }
        /// <summary>
        /// Nullable bool, so confirmation has three states: true, false or not set.
        /// </summary>
        public Nullable<bool> IsConfirmed { get; set; }
    }
}
