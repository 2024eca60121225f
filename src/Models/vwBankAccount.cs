/*
 * Flat row joining an examiner's IDs and paper to the bank name, branch name, address and sort
 * code. All of these are text except the nullable examiner ID.
 */
namespace AlmeZa.Models
{
    using System;
    
    public partial class vwBankAccount
    {
        public Nullable<long> ExaminerId { get; set; }
        public string PaperCode { get; set; }
        public string ExaminerCode { get; set; }
        public string BANKNAME { get; set; }
        public string BRANCHNAME { get; set; }
        public string BRANCHADDRESS { get; set; }
        public string BRANCHSORTCODE { get; set; }
    }
}
