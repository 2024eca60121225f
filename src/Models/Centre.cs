/*
 * Names an examination centre by number and collects its candidate malpractice records. The
 * constructor starts that set empty rather than null.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class Centre
    {
        public Centre()
        {
            this.CandidateMalpractices = new HashSet<CandidateMalpractice>();
        }
    
        public string CentreNo { get; set; }
        public string CentreName { get; set; }
    
        public virtual ICollection<CandidateMalpractice> CandidateMalpractices { get; set; }
    }
}
