/*
 * Central examiner record holding names, contact details, rank, qualification, joining and
 * promotion history, marking venue, paper and status, most of them given both as a scalar code and
 * as a navigation property. The constructor starts all ten collections as empty sets, so a new
 * examiner can gather bank accounts, biometric data, images, payment templates, offences and
 * qualification listings without null checks. The single-valued navigations such as Cours,
 * ExamType, State and Title stay null until set. Scalar codes and navigations are independent
 * auto-properties, so changing RankCode does not change Rank, and changing Rank does not change
 * RankCode.
 */
namespace AlmeZa.Models
{
    using System;
    using System.Collections.Generic;
    
    public partial class TempExaminerMaster
    {
        public TempExaminerMaster()
        {
            this.BankAccounts = new HashSet<BankAccount>();
            this.BiometricExaminerDatas = new HashSet<BiometricExaminerData>();
            this.ExaminerBiometrics = new HashSet<ExaminerBiometric>();
            this.ExaminerBiometricTemplates = new HashSet<ExaminerBiometricTemplate>();
            this.ExaminerImages = new HashSet<ExaminerImage>();
            this.finPaymentTemplates = new HashSet<finPaymentTemplate>();
            this.finPaymentTemplateHistories = new HashSet<finPaymentTemplateHistory>();
            this.spdcOffences = new HashSet<spdcOffence>();
            this.TempExaminerQualificationListings = new HashSet<TempExaminerQualificationListing>();
            this.UploadedImages = new HashSet<UploadedImage>();
        }
    
        /// <summary>
        /// ExaminerID is a non-nullable long, so a new instance holds 0 until a key is assigned.
        /// Every other numeric field here is nullable and starts null.
        /// </summary>
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public Nullable<long> TitleId { get; set; }
        public Nullable<long> RankCode { get; set; }
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<long> ContactState { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone { get; set; }
        public Nullable<long> QualCode { get; set; }
        public Nullable<long> JoinExamType { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        /// <summary>
        /// MVCode and acMVCode are two separate venue codes, and MarkingVenue and MarkingVenue1 are
        /// two separate venue navigations, so one examiner can refer to two different venues at
        /// once.
        /// </summary>
        public Nullable<long> MVCode { get; set; }
        public Nullable<long> acMVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        /// <summary>
        /// AllocateSW and MarkedPrevious are bool? with three states. A test such as AllocateSW ==
        /// true skips both false and null.
        /// </summary>
        public Nullable<bool> AllocateSW { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
        public Nullable<long> CourseID { get; set; }
    
        public virtual ICollection<BankAccount> BankAccounts { get; set; }
        public virtual ICollection<BiometricExaminerData> BiometricExaminerDatas { get; set; }
        public virtual Cours Cours { get; set; }
        public virtual ICollection<ExaminerBiometric> ExaminerBiometrics { get; set; }
        public virtual ICollection<ExaminerBiometricTemplate> ExaminerBiometricTemplates { get; set; }
        public virtual ICollection<ExaminerImage> ExaminerImages { get; set; }
        public virtual ExamType ExamType { get; set; }
        public virtual ICollection<finPaymentTemplate> finPaymentTemplates { get; set; }
        public virtual ICollection<finPaymentTemplateHistory> finPaymentTemplateHistories { get; set; }
        public virtual MarkingVenue MarkingVenue { get; set; }
        public virtual MarkingVenue MarkingVenue1 { get; set; }
        public virtual Paper Paper { get; set; }
        public virtual Qualification Qualification { get; set; }
        public virtual Rank Rank { get; set; }
        public virtual ICollection<spdcOffence> spdcOffences { get; set; }
        public virtual State State { get; set; }
        public virtual Status Status { get; set; }
        /// <summary>
        /// tempExaminerEdited is a single reference, not a collection, so at most one such record
        /// hangs off each examiner object.
        /// </summary>
        public virtual tempExaminerEdited tempExaminerEdited { get; set; }
        public virtual Title Title { get; set; }
        public virtual ICollection<TempExaminerQualificationListing> TempExaminerQualificationListings { get; set; }
        public virtual ICollection<UploadedImage> UploadedImages { get; set; }
    }
}
