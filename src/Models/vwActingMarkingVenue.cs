/*
 * Flat marking venue row giving the name, town code, SN and acMVCode beside the venue code, with
 * no navigations.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class vwActingMarkingVenue
    {
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> MTownCode { get; set; }
        public Nullable<long> SN { get; set; }
        public Nullable<long> acMVCode { get; set; }
    }
}
