/*
 * Flat pair of centre number and centre name, both strings.
 */
namespace AlmeZa.Models
{
    public partial class vwCentre
    {
        public string CentreNo { get; set; }
        public string CentreName { get; set; }
    }
}
