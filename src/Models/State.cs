/*
 * Names a state by numeric code with two nullable zone codes, and links it to banks and examiners
 * through collections the constructor starts empty.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class State
    {
        public State()
        {
            this.finBanks = new HashSet<finBank>();
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
        }
    
        public long Statecode { get; set; }
        public string StateName { get; set; }
        public Nullable<long> GeoPolZone { get; set; }
        public Nullable<long> SOLSATECZoneCode { get; set; }
    
        public virtual ICollection<finBank> finBanks { get; set; }
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
    }
}
