/*
 * Defines one offence type with its description. It links to a category and a penalty setting
 * through nullable IDs and navigations, and to recorded offences through a collection that starts
 * empty.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class spdcOffenceSetting
    {
        public spdcOffenceSetting()
        {
            this.spdcOffences = new HashSet<spdcOffence>();
        }
    
        public long ID { get; set; }
        public string Description { get; set; }
        public Nullable<long> PenaltyID { get; set; }
        public Nullable<long> OffenceCategoryID { get; set; }
    
        public virtual spdcOffenceCategory spdcOffenceCategory { get; set; }
        public virtual ICollection<spdcOffence> spdcOffences { get; set; }
        public virtual spdcPenaltySetting spdcPenaltySetting { get; set; }
    }
}
