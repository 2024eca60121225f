/*
 * Holds two string properties, PaperCode and PaperName, both null until assigned.
 */
namespace AlmeZa.Models
{
    public class vwVenueSubjectsInTemp
    {
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
    }
}
