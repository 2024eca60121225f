/*
 * Pairs numeric ID and MVCode keys with display names for a centre and paper; unset long values
 * read as 0.
 */
namespace AlmeZa
{
    public class tempCentresForScrutiny
    {
        public long ID { get; set; }
        public long MVCode { get; set; }
        public string CentreNo { get; set; }
        public string PaperCode { get; set; }
        public string CategotyOfScrutiny { get; set; }

        public string PaperName { get; set; }
        public string CentreName { get; set; }
        public string MVName { get; set; }



    }
}
