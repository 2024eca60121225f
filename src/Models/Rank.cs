/*
 * Describes an examiner rank with its level, paper and script limits and a set of nullable fee
 * amounts, and links to the teams and examiners that use it.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class Rank
    {
        public Rank()
        {
            this.Teams = new HashSet<Team>();
            this.TempExaminerMasters = new HashSet<TempExaminerMaster>();
        }
    
        public long RankCode { get; set; }
        public string RankName { get; set; }
        public Nullable<long> Level { get; set; }
        public Nullable<long> MaxPaper { get; set; }
        /// <summary>
        /// The fees are decimal?, so lifted addition gives null if any operand is null: CoordFee
        /// 500 plus a null AttendanceFee gives null, not 500.
        /// </summary>
        public Nullable<decimal> CoordFee { get; set; }
        public Nullable<decimal> CoordFeeEng { get; set; }
        public Nullable<decimal> AttendanceFee { get; set; }
        public Nullable<decimal> VettingFee { get; set; }
        public Nullable<decimal> ReportFee { get; set; }
        public Nullable<decimal> LumpSum { get; set; }
        public Nullable<long> MinNoOfScripts { get; set; }
    
        public virtual ICollection<Team> Teams { get; set; }
        public virtual ICollection<TempExaminerMaster> TempExaminerMasters { get; set; }
    }
}
