/*
 * Describes one branch of a finBank, with its name, address and SortCode, and lists the payment
 * templates that name this branch.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class finBankBranch
    {
        /// <summary>
        /// The collection starts empty, so templates can be added without a null check.
        /// </summary>
        public finBankBranch()
        {
            this.finPaymentTemplates = new HashSet<finPaymentTemplate>();
        }
    
        public long ID { get; set; }
        public Nullable<long> BankID { get; set; }
        public string BranchName { get; set; }
        public string Address { get; set; }
        public string SortCode { get; set; }
    
        public virtual finBank finBank { get; set; }
        public virtual ICollection<finPaymentTemplate> finPaymentTemplates { get; set; }
    }
}
