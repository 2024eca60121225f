/*
 * Names an upload group and holds the document types in it, starting with an empty collection.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class UploadGroup
    {
        public UploadGroup()
        {
            this.UploadDocumentTypes = new HashSet<UploadDocumentType>();
        }
    
        public long UploadGroupID { get; set; }
        public string UploadGroups { get; set; }
    
        public virtual ICollection<UploadDocumentType> UploadDocumentTypes { get; set; }
    }
}
