/*
 * Flat branch row with name, address, sort code and bank code as strings, keyed by a numeric ID.
 */
namespace AlmeZa.Models
{
    public partial class vwBankBranch
    {
        public long ID { get; set; }
        public string BRANCHNAME { get; set; }
        public string BRANCHADDRESS { get; set; }
        public string BRANCHSORTCODE { get; set; }
        public string BANKCODE { get; set; }
    }
}
