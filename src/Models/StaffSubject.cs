/*
 * Assigns a staff member to a paper for a marking year. MarkingYear is a string here, while Setup
 * keeps it as long?, so matching the two needs a conversion.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class StaffSubject
    {
        public long ID { get; set; }
        public Nullable<long> StaffId { get; set; }
        public string PaperCode { get; set; }
        public string MarkingYear { get; set; }
    
        public virtual Paper Paper { get; set; }
        public virtual StaffProfile StaffProfile { get; set; }
    }
}
