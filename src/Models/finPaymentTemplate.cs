/*
 * Records one payment line for an examiner on a paper. It holds the script count, marking amount,
 * lump sum and additional payment, along with stored tax and development levy, vetting and
 * reporting flags, bank, branch and account details, marking status and remarks. Navigations reach
 * the bank, branch, status, venue, paper and TempExaminerMaster the row refers to.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class finPaymentTemplate
    {
        public long ID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<decimal> MarkingAmount { get; set; }
        /// <summary>
        /// CalculatedTax and CalculatedDevLevy are stored values. Nothing in this class derives
        /// them from the amounts or from finPaymentSetting, so they change only when code assigns
        /// them.
        /// </summary>
        public Nullable<decimal> CalculatedTax { get; set; }
        public Nullable<bool> Vetted { get; set; }
        public Nullable<bool> Reported { get; set; }
        public Nullable<long> MVCode { get; set; }
        public Nullable<long> BankID { get; set; }
        public Nullable<long> BankBranchID { get; set; }
        /// <summary>
        /// AccountNo and AccountName are plain strings on the row itself, so they keep their values
        /// even if the linked bank or branch records change.
        /// </summary>
        public string AccountNo { get; set; }
        public string AccountName { get; set; }
        public Nullable<long> MarkingStatusID { get; set; }
        public Nullable<decimal> LumpSum { get; set; }
        public string Remarks { get; set; }
        public Nullable<decimal> AdditionalPayment { get; set; }
        public Nullable<decimal> CalculatedDevLevy { get; set; }
        public string UniqueCode { get; set; }
    
        public virtual finBankBranch finBankBranch { get; set; }
        public virtual finBank finBank { get; set; }
        public virtual finMarkingStatu finMarkingStatu { get; set; }
        public virtual MarkingVenue MarkingVenue { get; set; }
        public virtual Paper Paper { get; set; }
        public virtual TempExaminerMaster TempExaminerMaster { get; set; }
    }
}
