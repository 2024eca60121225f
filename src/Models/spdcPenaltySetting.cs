/*
 * Names a penalty by code and description and links it to the offence settings that use it,
 * through a collection that starts empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class spdcPenaltySetting
    {
        public spdcPenaltySetting()
        {
            this.spdcOffenceSettings = new HashSet<spdcOffenceSetting>();
        }
    
        public long ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<spdcOffenceSetting> spdcOffenceSettings { get; set; }
    }
}
