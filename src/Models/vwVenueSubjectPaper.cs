/*
 * Holds four independent string properties. Nothing links SubjectCode to PaperCode or LongCode.
 */
namespace AlmeZa.Models
{
    public class vwVenueSubjectPaper
    {
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
        public string LongCode { get; set; }
        public string SubjectCode { get; set; }
    }
}
