/*
 * Names a source by string ID, name and a second code, srccode, and links it to candidate
 * malpractice cases through a collection the constructor starts empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class SourceUsed
    {
        public SourceUsed()
        {
            this.CandidateMalpractices = new HashSet<CandidateMalpractice>();
        }
    
        public string SourceId { get; set; }
        public string SourceName { get; set; }
        public string srccode { get; set; }
    
        public virtual ICollection<CandidateMalpractice> CandidateMalpractices { get; set; }
    }
}
