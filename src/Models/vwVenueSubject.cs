/*
 * Holds two string properties, SubjectCode and SubjectName, both null until assigned.
 */
namespace AlmeZa.Models
{
    public class vwVenueSubject
    {
        public string SubjectCode { get; set; }
        public string SubjectName { get; set; }
    }
}
