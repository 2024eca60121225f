/*
 * Gives a status Description, identified by ID, and lists the finPaymentTemplate rows that point
 * to it through their finMarkingStatu navigation.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class finMarkingStatu
    {
        public finMarkingStatu()
        {
            this.finPaymentTemplates = new HashSet<finPaymentTemplate>();
        }
    
        public long ID { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<finPaymentTemplate> finPaymentTemplates { get; set; }
    }
}
