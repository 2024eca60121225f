/*
 * Lookup entry pairing a word with display text and a description, plus a nullable active flag.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class CandMalpracticeReference
    {
        public long ID { get; set; }
        public string word { get; set; }
        public string displayText { get; set; }
        public string description { get; set; }
        public Nullable<bool> isActive { get; set; }
    }
}
