/*
 * Records one account number and ties an examiner, a bank and an account type to it. Each of these
 * links is a nullable key with a matching navigation property.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class BankAccount
    {
        public long ID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public Nullable<long> BankID { get; set; }
        public string AccountNo { get; set; }
        public Nullable<long> AccountTypeID { get; set; }
    
        public virtual BankAccountType BankAccountType { get; set; }
        public virtual Bank Bank { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
