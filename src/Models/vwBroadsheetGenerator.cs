/*
 * Flat row of malpractice codes for a centre and paper, with three nullable officer IDs and a
 * required venue code MvCode, which starts at 0 when unset.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class vwBroadsheetGenerator
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string MalpracticeCode { get; set; }
        public string SourceCode { get; set; }
        public string RuleCode { get; set; }
        public Nullable<long> HOVID { get; set; }
        public Nullable<long> MalpUserID { get; set; }
        public Nullable<long> MalpReceiverID { get; set; }
        public long MvCode { get; set; }
    }
}
