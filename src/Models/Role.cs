/*
 * Names a staff role by numeric ID and links it to the staff profiles holding that role, through a
 * set the constructor starts empty.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class Role
    {
        public Role()
        {
            this.StaffProfiles = new HashSet<StaffProfile>();
        }
    
        public long RoleID { get; set; }
        public string RoleName { get; set; }
    
        public virtual ICollection<StaffProfile> StaffProfiles { get; set; }
    }
}
