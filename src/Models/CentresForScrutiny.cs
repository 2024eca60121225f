/*
 * Flags a centre and paper for scrutiny at a marking venue under a category, optionally down to
 * one candidate number. Venue and category are nullable keys with navigation properties.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class CentresForScrutiny
    {
        public long ID { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string CentreNo { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> CentresForScrutinyCatID { get; set; }
        public string CandNumber { get; set; }
    
        public virtual CentresForScrutinyCategory CentresForScrutinyCategory { get; set; }
        public virtual MarkingVenue MarkingVenue { get; set; }
    }
}
