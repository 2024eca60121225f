/*
 * Lists one document type name, identified by ID, with an optional isDefault flag.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class DocumentType
    {
        public long ID { get; set; }
        public string DocType { get; set; }
        public Nullable<bool> isDefault { get; set; }
    }
}
