/*
 * Describes a bank by name, code, short name and head branch office and address, with an optional
 * StateCode and its State. It lists its finBankBranch rows and the finPaymentTemplate rows that
 * refer to it.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class finBank
    {
        /// <summary>
        /// Both collections start empty, so branches and templates can be added to a new bank
        /// before it is saved.
        /// </summary>
        public finBank()
        {
            this.finBankBranches = new HashSet<finBankBranch>();
            this.finPaymentTemplates = new HashSet<finPaymentTemplate>();
        }
    
        public long ID { get; set; }
        public string BankName { get; set; }
        public string BankCode { get; set; }
        public string ShortName { get; set; }
        public Nullable<long> StateCode { get; set; }
        public string HeadBranchOffice { get; set; }
        public string HeadBranchAddress { get; set; }
    
        public virtual ICollection<finBankBranch> finBankBranches { get; set; }
        public virtual State State { get; set; }
        public virtual ICollection<finPaymentTemplate> finPaymentTemplates { get; set; }
    }
}
