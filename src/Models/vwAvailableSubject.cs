/*
 * Flat pair of subject code and name, with no ID or navigation.
 */
namespace AlmeZa.Models
{
    public partial class vwAvailableSubject
    {
        public string SubjectCode { get; set; }
        public string SubjectName { get; set; }
    }
}
