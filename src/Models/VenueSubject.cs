/*
 * Pairs a row ID with a subject code and its Subject navigation.
 */
namespace AlmeZa.Models
{
    public partial class VenueSubject
    {
        public long ID { get; set; }
        public string SubjectCode { get; set; }
    
        public virtual Subject Subject { get; set; }
    }
}
