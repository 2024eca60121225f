/*
 * Names a subject by string code with a nullable active flag, and links it to venue subject
 * entries through a collection that starts empty.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Subject
    {
        public Subject()
        {
            this.VenueSubjects = new HashSet<VenueSubject>();
        }
    
        public string SubjectCode { get; set; }
        public string SubjectName { get; set; }
        public Nullable<bool> IsActive { get; set; }
    
        public virtual ICollection<VenueSubject> VenueSubjects { get; set; }
    }
}
