/*
 * Names an offence category and groups the offence settings in it through a collection that the
 * constructor starts empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class spdcOffenceCategory
    {
        public spdcOffenceCategory()
        {
            this.spdcOffenceSettings = new HashSet<spdcOffenceSetting>();
        }
    
        public long ID { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<spdcOffenceSetting> spdcOffenceSettings { get; set; }
    }
}
