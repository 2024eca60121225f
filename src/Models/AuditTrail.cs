/*
 * Holds one audit record: the staff ID that performed an action, its description, an optional date
 * and a work group, with two separate navigation references to StaffProfile.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class AuditTrail
    {
        public long ID { get; set; }
        public long StaffId { get; set; }
        public string ActionPerformed { get; set; }
        public string OperationDescription { get; set; }
        public Nullable<System.DateTime> OperationDate { get; set; }
        public string WorkGroup { get; set; }
    
        public virtual StaffProfile StaffProfile { get; set; }
        public virtual StaffProfile StaffProfile1 { get; set; }
    }
}
