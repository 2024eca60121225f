/*
 * Collects one examiner's payment row as auto-properties with no logic: identity, rank, venue,
 * bank details and money fields. Counts and ids are non-nullable long and amounts are decimal, so
 * unset values read as 0, and rates and fees keep exact decimal digits instead of binary rounding.
 * Each amount is stored as given, and no total is derived inside the class.
 */
using System;

namespace AlmeZa
{
    public class tempFinCalculatedPaymentTemplate
    {
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public long ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        /// <summary>
        /// ActingRankCode is a string here while RankCode is a long, so the two codes cannot be
        /// compared without a conversion.
        /// </summary>
        public string ActingRankCode { get; set; }
        public string ActingRankName { get; set; }
        public long Group { get; set; }
        public long RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        /// <summary>
        /// MVCode is a string in this class, whereas tempTeamFinal and tempTeamsWithAbsent declare
        /// MVCode as a long.
        /// </summary>
        public string MVCode { get; set; }
        public string MVName { get; set; }
        public long NoOfMarking { get; set; }
        public string PaperName { get; set; }
        public string Telephone { get; set; }
        public string ContactAddress { get; set; }
        public string StatusName { get; set; }
        public long NoOfScripts { get; set; }
        public decimal MarkingAmount { get; set; }
        public decimal CalculatedTax { get; set; }
        public decimal CalculatedDevLevy { get; set; }
        public bool Vetted { get; set; }
        public bool Reported { get; set; }
        public decimal LumpSum { get; set; }
        public decimal CoordFee { get; set; }
        public decimal AttendanceFee { get; set; }
        public decimal VettingFee { get; set; }
        public decimal ReportFee { get; set; }
        public string AccountNo { get; set; }
        public string AccountName { get; set; }
        public long MarkingStatusID { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string ShortName { get; set; }
        public string SortCode { get; set; }
        public string BranchName { get; set; }
        public string BankAddress { get; set; }
        public string MarkingStatus { get; set; } 
        public decimal ScriptFee { get; set; }
        public string ExamTypeName { get; set; }
        public string MarkingYear { get; set; }
        /// <summary>
        /// PaymentDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime PaymentDate { get; set; }
        public decimal AdditionalPayment { get; set; }
        public decimal VATRate { get; set; }
        public decimal DevelopmentLevy { get; set; }
    }
}
