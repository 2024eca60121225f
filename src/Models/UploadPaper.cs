/*
 * Pairs a row ID with a paper code and its Paper navigation.
 */
namespace AlmeZa.Models
{
    public partial class UploadPaper
    {
        public long ID { get; set; }
        public string PaperCode { get; set; }
    
        public virtual Paper Paper { get; set; }
    }
}
