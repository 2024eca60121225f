/*
 * Wraps a single string value, CandIndex, with no key or relations.
 */
namespace AlmeZa.Models
{
    public partial class CandidateIndex
    {
        public string CandIndex { get; set; }
    }
}
