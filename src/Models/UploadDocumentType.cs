/*
 * Names an upload document type, places it in an optional upload group and links it to available
 * documents through a collection that starts empty.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class UploadDocumentType
    {
        public UploadDocumentType()
        {
            this.AvailableDocuments = new HashSet<AvailableDocument>();
        }
    
        public long UploadDocTypeID { get; set; }
        public string UploadDocumentTypes { get; set; }
        public Nullable<long> UploadGroupID { get; set; }
    
        public virtual ICollection<AvailableDocument> AvailableDocuments { get; set; }
        public virtual UploadGroup UploadGroup { get; set; }
    }
}
