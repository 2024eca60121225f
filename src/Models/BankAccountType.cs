/*
 * Names a kind of bank account and collects the accounts of that kind; the constructor keeps that
 * collection non-null from the start.
 */
namespace AlmeZa.Models
{
    using System.Collections.Generic;
    
    public partial class BankAccountType
    {
        public BankAccountType()
        {
            this.BankAccounts = new HashSet<BankAccount>();
        }
    
        public long ID { get; set; }
        public string AccountType { get; set; }
    
        public virtual ICollection<BankAccount> BankAccounts { get; set; }
    }
}
