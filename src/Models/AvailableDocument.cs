/*
 * Record for one stored document, holding its file name, file type and raw bytes, optionally tied
 * to an upload document type through a nullable key.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class AvailableDocument
    {
        public long ID { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public byte[] FileContent { get; set; }
        public Nullable<long> UploadDocTypeID { get; set; }
    
        public virtual UploadDocumentType UploadDocumentType { get; set; }
    }
}
