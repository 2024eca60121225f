/*
 * Names a scrutiny category and gathers the centres flagged under it. The set starts empty, so it
 * is never null on a new object.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class CentresForScrutinyCategory
    {
        public CentresForScrutinyCategory()
        {
            this.CentresForScrutinies = new HashSet<CentresForScrutiny>();
        }
    
        public long ID { get; set; }
        public string CategoryOfScrutiny { get; set; }
    
        public virtual ICollection<CentresForScrutiny> CentresForScrutinies { get; set; }
    }
}
