/*
 * Describes one bank branch by name, address, bank code and sort code, and links it to the bank
 * accounts held there.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class Bank
    {
        public Bank()
        {
            // Starting with an empty set keeps BankAccounts non-null, so callers can add or
            // enumerate before anything is loaded.
            this.BankAccounts = new HashSet<BankAccount>();
        }
    
        public long ID { get; set; }
        public string BANKNAME { get; set; }
        public string BRANCHNAME { get; set; }
        public string BRANCHADDRESS { get; set; }
        public string BANKCODE { get; set; }
        public string BRANCHSORTCODE { get; set; }
    
        public virtual ICollection<BankAccount> BankAccounts { get; set; }
    }
}
