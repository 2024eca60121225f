/*
 * Represents one staff user: contact details, login name, password bytes, login flags, role and
 * venue, with links to audit entries, offence records and subject assignments. Audit trails come
 * as two separate collections and offences as three, so one staff member can sit in several
 * distinct relationships of the same type.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class StaffProfile
    {
        public StaffProfile()
        {
            this.AuditTrails = new HashSet<AuditTrail>();
            // AuditTrails1 is a set separate from AuditTrails. Adding an entry to one does not
            // place it in the other, and the same holds for the three offence sets.
            this.AuditTrails1 = new HashSet<AuditTrail>();
            this.spdcOffences = new HashSet<spdcOffence>();
            this.spdcOffences1 = new HashSet<spdcOffence>();
            this.spdcOffences2 = new HashSet<spdcOffence>();
            this.StaffSubjects = new HashSet<StaffSubject>();
        }
    
        public long StaffId { get; set; }
        public string FullName { get; set; }
        public string Designation { get; set; }
        public string Office { get; set; }
        public string Phone { get; set; }
        public string EmailAddress { get; set; }
        public string Username { get; set; }
        public byte[] Password { get; set; }
        /// <summary>
        /// shouldLogin and rememberPassword are bool?, so each can be true, false or null. A check
        /// such as == true treats null the same as false.
        /// </summary>
        public Nullable<bool> shouldLogin { get; set; }
        public Nullable<bool> rememberPassword { get; set; }
        public Nullable<long> RoleID { get; set; }
        public Nullable<long> MvCode { get; set; }
        public string LPNo { get; set; }
    
        public virtual ICollection<AuditTrail> AuditTrails { get; set; }
        public virtual ICollection<AuditTrail> AuditTrails1 { get; set; }
        public virtual MarkingVenue MarkingVenue { get; set; }
        public virtual Role Role { get; set; }
        public virtual ICollection<spdcOffence> spdcOffences { get; set; }
        public virtual ICollection<spdcOffence> spdcOffences1 { get; set; }
        public virtual ICollection<spdcOffence> spdcOffences2 { get; set; }
        public virtual ICollection<StaffSubject> StaffSubjects { get; set; }
    }
}
