/*
 * Records one sampled candidate score for a paper at a marking venue. Score is kept as text, so
 * any arithmetic on it needs a parse first.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class QualityControlSample
    {
        public long ID { get; set; }
        public string CandNo { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string Score { get; set; }
    
        public virtual MarkingVenue MarkingVenue { get; set; }
    }
}
