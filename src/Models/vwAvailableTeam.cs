/*
 * Flat row naming a team for a paper at a venue. Every field may be null.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class vwAvailableTeam
    {
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public string Team { get; set; }
    }
}
