/*
 * Flat row of a candidate malpractice case with CandidateLower, CandidateFrom, CandidateTo and
 * CandidateUpper held as strings, so comparing them compares text: 9 sorts after 10 under ordinal
 * order.
 */
namespace AlmeZa.Models
{
    public partial class vwCandidateMalpractice
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string CandidateMalpracticeCode { get; set; }
        public string CandidateLower { get; set; }
        public string CandidateFrom { get; set; }
        public string CandidateTo { get; set; }
        public string CandidateUpper { get; set; }
        public long Id { get; set; }
        public string MalpReference { get; set; }
    }
}
