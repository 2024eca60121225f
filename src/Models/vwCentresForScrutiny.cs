/*
 * Flat row listing a centre, paper and candidate number at a marking venue under a scrutiny
 * category, with names beside codes. ID is its only non-nullable field.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class vwCentresForScrutiny
    {
        public long ID { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MVName { get; set; }
        public string CentreNo { get; set; }
        public string CentreName { get; set; }
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
        public Nullable<long> CentresForScrutinyCatID { get; set; }
        public string CategoryOfScrutiny { get; set; }
        public string CandNumber { get; set; }
    }
}
