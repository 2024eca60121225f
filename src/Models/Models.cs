/*
 * Declares plain data classes that group identifiers, names, codes, contact details, amounts,
 * images and flags, with nothing but public auto-implemented get/set properties. No class has a
 * constructor, a method, validation or static state, so there is no call order to keep and no
 * shared data between instances. An instance holds exactly what was last assigned and derives
 * nothing from it. Classes relate only through matching property names such as ExaminerID, TeamId,
 * PaperCode and MVCode, and a maintainer must watch nullability: Nullable<T> properties can be
 * null, plain long and DateTime read as their defaults when unset, and strings and byte arrays
 * read as null.
 */
namespace AlmeZa.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// MarkingYear is nullable but ExamTypeId is a plain long, so an unset ExamTypeId reads as 0
    /// and cannot be told apart from an explicit 0. An unset MarkingYear reads as null with
    /// HasValue false.
    /// </summary>
    public class vwCurrentExam
    {
        public Nullable<long> MarkingYear { get; set; }
        public string ExamTypeName { get; set; }
        public long ExamTypeId { get; set; }
        public string MVName { get; set; }
    }

    /// <summary>
    /// Rank is carried twice: ActingRankName with a numeric ActingRankcode, and RankName with no
    /// numeric code in this class. Nothing keeps a name and its code in step, so setting one leaves
    /// the other unchanged.
    /// </summary>
    public class vwCurrentTempExaminer
    {

        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public Nullable<long> TitleId { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone { get; set; }
        public string JoinExamTypeName { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        /// <summary>
        /// MarkedPrevious has three states: true, false and null. A test written as MarkedPrevious
        /// == true treats null like false. Reading MarkedPrevious.Value when it is null throws
        /// InvalidOperationException.
        /// </summary>
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<long> StatusId { get; set; }
        public string ContactTown { get; set; }
        public string ActingRankName { get; set; }
        public string ACMVName { get; set; }
        public string RankName { get; set; }
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string Team { get; set; }
    }
    /// <summary>
    /// Holds twenty finger byte arrays, ten ending in Finger and ten ending in Sample, plus six
    /// image arrays. The auto-properties store the array reference as given, so the getter returns
    /// that same instance. Writing into the returned array changes this object's data, and it also
    /// changes any other object holding the same array. To keep them independent, assign a copy.
    /// </summary>
    public class vwExaminerBiometricTemplate
    {
        public long ID { get; set; }
        public string UniqueCode { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        /// <summary>
        /// An unset array property reads as null, not as an empty array. Code must check for null
        /// before taking Length, because null.Length throws.
        /// </summary>
        public byte[] LeftThumbFinger { get; set; }
        public byte[] LeftIndexFinger { get; set; }
        public byte[] LeftMiddleFinger { get; set; }
        public byte[] LeftRingFinger { get; set; }
        public byte[] LeftSmallFinger { get; set; }
        public byte[] RightThumbFinger { get; set; }
        public byte[] RightIndexFinger { get; set; }
        public byte[] RightMiddleFinger { get; set; }
        public byte[] RightRingFinger { get; set; }
        public byte[] RightSmallFinger { get; set; }
        public byte[] LeftThumbSample { get; set; }
        public byte[] LeftIndexSample { get; set; }
        public byte[] LeftMiddleSample { get; set; }
        public byte[] LeftRingSample { get; set; }
        public byte[] LeftSmallSample { get; set; }
        public byte[] RightThumbSample { get; set; }
        public byte[] RightIndexSample { get; set; }
        public byte[] RightMiddleSample { get; set; }
        public byte[] RightRingSample { get; set; }
        public byte[] RightSmallSample { get; set; }
        /// <summary>
        /// FrontImg and FrontImage are two separate properties. Assigning one leaves the other as
        /// it was, so code reading a front image has to use the one that was actually filled.
        /// </summary>
        public byte[] FrontImg { get; set; }
        public Nullable<System.DateTime> CreatedDate { get; set; }
        public Nullable<System.DateTime> UpdatedDate { get; set; }
        /// <summary>
        /// CapturedMVCode and acMVCode are nullable, while MVCode further down is a plain long that
        /// reads as 0 when unset. The class does not relate the three codes to one another.
        /// </summary>
        public Nullable<long> CapturedMVCode { get; set; }
        public byte[] FrontImage { get; set; }
        public byte[] LeftImage { get; set; }
        public byte[] RightImage { get; set; }
        public byte[] BackImage { get; set; }
        public byte[] SigImage { get; set; }
        public Nullable<long> acMVCode { get; set; }
        public string PaperCode { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public long MVCode { get; set; }
        public Nullable<long> Group { get; set; }
    }
   
    /// <summary>
    /// StatusId pairs with StatusName and CourseID pairs with CourseName. Nothing here keeps either
    /// pair consistent, so changing an id does not update its name.
    /// </summary>
    public class vwExaminerMaster
    {
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public Nullable<long> TitleId { get; set; }
        public Nullable<long> RankCode { get; set; }
        /// <summary>
        /// DOB is a nullable DateTime, so a missing value is null rather than DateTime.MinValue.
        /// Use DOB.HasValue before DOB.Value.
        /// </summary>
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<long> ContactState { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone { get; set; }
        public Nullable<long> QualCode { get; set; }
        public Nullable<long> JoinExamType { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        public Nullable<bool> AllocateSW { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
        public string StatusName { get; set; }
        public Nullable<long> CourseID { get; set; }
        public string CourseName { get; set; }

    }
    /// <summary>
    /// ExaminerID and TeamId are plain longs, while acMvCode and MVCode are nullable. Copying
    /// MVCode into a class where it is a plain long needs GetValueOrDefault(), which turns null
    /// into 0, or an explicit null check.
    /// </summary>
    public class vwExaminerTeam
    {
        public long TeamId { get; set; }
        public Nullable<long> acMvCode { get; set; }
        public string PaperCode { get; set; }
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        /// <summary>
        /// SN is a nullable long. The class assigns it no ordering or uniqueness.
        /// </summary>
        public Nullable<long> SN { get; set; }
        public string Telephone { get; set; }
        public string ContactAddress { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<long> StatusId { get; set; }
        public string StatusName { get; set; }
    }
   

    /// <summary>
    /// Matches vwExaminerMaster property for property up to StatusId, except that it lacks
    /// StatusName and CourseName and adds acMVCode. A name-by-name copy from a vwExaminerMaster
    /// fills every property here except acMVCode, which stays null.
    /// </summary>
    public class vwFinalListForExport
    {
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
        public Nullable<long> MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        public Nullable<bool> AllocateSW { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
        public Nullable<long> acMVCode { get; set; }
        public Nullable<long> CourseID { get; set; }
    }

    /// <summary>
    /// isReallocated and ReallocatedToExaminerId are independent. The class allows isReallocated to
    /// be false while an examiner id is set, and the reverse too. MVCode is a plain long here, but
    /// ExaminerId is nullable.
    /// </summary>
    public class vwFinalListTeamForExport
    {
        public long TeamId { get; set; }
        public long MVCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> RankCode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
        public Nullable<bool> HasExtraAllocation { get; set; }
    }
    /// <summary>
    /// All money values are Nullable&lt;decimal&gt;, and C# lifts arithmetic over nulls. For
    /// example, MarkingAmount 500 plus AdditionalPayment null yields null, not 500. Totals
    /// therefore need GetValueOrDefault() on each term, which here gives 500 + 0 = 500.
    /// </summary>
    public class vwFinCalculatedPaymentTemplate
    {
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public string PaperName { get; set; }
        /// <summary>
        /// MarkingAmount, CalculatedTax and CalculatedDevLevy are stored as assigned. The class
        /// computes none of them from ScriptFee, VATRate or DevelopmentLevy, so changing a rate
        /// leaves the calculated amounts unchanged.
        /// </summary>
        public Nullable<decimal> MarkingAmount { get; set; }
        public Nullable<decimal> CalculatedTax { get; set; }
        public Nullable<decimal> CalculatedDevLevy { get; set; }
        public Nullable<bool> Vetted { get; set; }
        public Nullable<bool> Reported { get; set; }
        public Nullable<decimal> LumpSum { get; set; }
        public string AccountNo { get; set; }
        public string AccountName { get; set; }
        public Nullable<long> MarkingStatusID { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string ShortName { get; set; }
        public string SortCode { get; set; }
        public string BranchName { get; set; }
        public string BankAddress { get; set; }
        public string MarkingStatus { get; set; }
        public Nullable<decimal> ScriptFee { get; set; }
        public string ExamTypeName { get; set; }
        public Nullable<long> MarkingYear { get; set; }
        /// <summary>
        /// PaymentDate is nullable, so an unset value is null.
        /// </summary>
        public Nullable<System.DateTime> PaymentDate { get; set; }
        public Nullable<decimal> AdditionalPayment { get; set; }
        public Nullable<decimal> VATRate { get; set; }
        public Nullable<decimal> DevelopmentLevy { get; set; }
    }

    /// <summary>
    /// Shares its first fifteen properties with vwFinCalculatedPaymentTemplate. It adds
    /// NoOfScripts, HeadBranchOffice and HeadBranchAddress. It omits ScriptFee, ExamTypeName,
    /// MarkingYear, PaymentDate, VATRate, DevelopmentLevy, BranchName and BankAddress.
    /// </summary>
    public class vwFinPaymentTemplate
    {
        public long TeamId { get; set; }
        /// <summary>
        /// acMvCode is a plain long here but nullable in vwTeam and vwExaminerTeam. Assigning from
        /// those needs .Value, which throws on null, or GetValueOrDefault(), which stores 0.
        /// </summary>
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        public long MVCode { get; set; }
        public string MVName { get; set; }
        public string PaperName { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<decimal> MarkingAmount { get; set; }
        public Nullable<decimal> CalculatedTax { get; set; }
        public Nullable<decimal> CalculatedDevLevy { get; set; }
        public Nullable<bool> Vetted { get; set; }
        public Nullable<bool> Reported { get; set; }
        public string AccountNo { get; set; }
        public string AccountName { get; set; }
        public Nullable<long> MarkingStatusID { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string ShortName { get; set; }
        public string HeadBranchOffice { get; set; }
        public string HeadBranchAddress { get; set; }
        public string SortCode { get; set; }
        public string MarkingStatus { get; set; }
        public Nullable<decimal> LumpSum { get; set; }
        public Nullable<decimal> AdditionalPayment { get; set; }
    }
    /// <summary>
    /// StatusId and StatusName are independent properties, so filtering on one says nothing about
    /// the other.
    /// </summary>
    public class vwInactiveExaminer
    {
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string ContactAddress { get; set; }
        public string Telephone { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MVName { get; set; }
        public string PaperCode { get; set; }
        public string EmailAddress { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> StatusId { get; set; }
        public string StatusName { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
    }
    /// <summary>
    /// HeadofVenueId and MalpOfficerId share names with properties of vwStaffHOV and
    /// vwStaffMalpOfficer, while MalpReceiverId has no namesake in this namespace. The code
    /// property is spelled MvCode here but MVCode in other classes. C# names are case-sensitive, so
    /// exact-name matching treats them as different.
    /// </summary>
    public class vwMalpListing
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string MalpracticeCode { get; set; }
        public string CandidateLower { get; set; }
        public string RuleCode { get; set; }
        public string SourceCode { get; set; }
        public Nullable<long> HeadofVenueId { get; set; }
        public Nullable<long> MalpOfficerId { get; set; }
        public Nullable<long> MalpReceiverId { get; set; }
        public long MvCode { get; set; }
    }
    /// <summary>
    /// vwMalpReference has these same six properties with the same names and types, plus three
    /// more.
    /// </summary>
    public class vwMalpracticeCode
    {
        public string MalpracticeCode { get; set; }
        public string SingularCode { get; set; }
        public string PluralCode { get; set; }
        public string MalpracticeDescription { get; set; }
        public string RuleCode { get; set; }
        public string SourceCode { get; set; }
    }
    /// <summary>
    /// Same fifteen properties, names and types as vwMalpracticeWithWidespread, but the two are
    /// distinct types. One cannot be assigned to the other without copying each property.
    /// </summary>
    public class vwMalpracticeWithoutWidespread
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string CandidateMalpracticeCode { get; set; }
        /// <summary>
        /// The candidate range bounds are strings, so ordinal comparison is character by character.
        /// For example, "9" compares greater than "10" because '9' is greater than '1'. Numeric
        /// range checks must parse these first.
        /// </summary>
        public string CandidateLower { get; set; }
        public string CandidateFrom { get; set; }
        public string CandidateTo { get; set; }
        public string CandidateUpper { get; set; }
        /// <summary>
        /// Widespread is free text. The class places no limit on its values.
        /// </summary>
        public string Widespread { get; set; }
        public Nullable<long> CandidateTotalSat { get; set; }
        public string SourceCode { get; set; }
        public string FormNo { get; set; }
        public string FormUsage { get; set; }
        public string FormRecordNo { get; set; }
        public string UserId { get; set; }
        public string SourceId { get; set; }
    }
    /// <summary>
    /// Mirrors vwMalpracticeWithoutWidespread exactly, and nothing in the class distinguishes an
    /// instance of one from the other.
    /// </summary>
    public class vwMalpracticeWithWidespread
    {
        public string CentreNumber { get; set; }
        public string PaperCode { get; set; }
        public string CandidateMalpracticeCode { get; set; }
        public string CandidateLower { get; set; }
        public string CandidateFrom { get; set; }
        public string CandidateTo { get; set; }
        public string CandidateUpper { get; set; }
        public string Widespread { get; set; }
        public Nullable<long> CandidateTotalSat { get; set; }
        public string SourceCode { get; set; }
        public string FormNo { get; set; }
        public string FormUsage { get; set; }
        public string FormRecordNo { get; set; }
        public string UserId { get; set; }
        public string SourceId { get; set; }
    }
    /// <summary>
    /// Extends the six vwMalpracticeCode properties with displayText, word and description, all
    /// strings that default to null.
    /// </summary>
    public class vwMalpReference
    {
        public string MalpracticeCode { get; set; }
        public string SingularCode { get; set; }
        public string PluralCode { get; set; }
        public string MalpracticeDescription { get; set; }
        public string RuleCode { get; set; }
        public string SourceCode { get; set; }
        public string displayText { get; set; }
        public string word { get; set; }
        public string description { get; set; }
    }
    /// <summary>
    /// MVCode is a plain long that reads as 0 when unset, while MVName reads as null.
    /// </summary>
    public class vwMVinUse
    {
        public string MVName { get; set; }
        public long MVCode { get; set; }
    }
    /// <summary>
    /// Its seven properties reappear by name and type in vwSPDCExaminerOffence and
    /// vwSPDCStaffOffence, which also add OffenceSettingID. OffenceCategory text and
    /// OffenceCategoryID are not linked in the class.
    /// </summary>
    public class vwOffenceSetting
    {
        public long ID { get; set; }
        public string NatureOfOffence { get; set; }
        public string OffencePenalty { get; set; }
        public string Code { get; set; }
        public string OffenceCategory { get; set; }
        public Nullable<long> PenaltyID { get; set; }
        public Nullable<long> OffenceCategoryID { get; set; }
    }
    /// <summary>
    /// Has the same two string properties as vwPaperListing, but the two are separate types.
    /// </summary>
    public class vwPaper
    {
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
    }
    public class vwPaperListing
    {
        public string PaperCode { get; set; }
        public string PaperName { get; set; }
    }
    /// <summary>
    /// Carries both ACMVName and DefaultMVName, and acMvCode but no MVCode property. TeamId and
    /// ExaminerID are plain longs that read as 0 when unset.
    /// </summary>
    public class vwProvisionalLetter
    {
        public string ExamTypeName { get; set; }
        public Nullable<long> MarkingYear { get; set; }
        public string ExaminerCode { get; set; }
        public long ExaminerID { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        public string RankName { get; set; }
        public Nullable<long> Group { get; set; }
        public string PaperName { get; set; }
        public string ACMVName { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string Telephone { get; set; }
        public Nullable<long> acMvCode { get; set; }
        public string PaperCode { get; set; }
        public string ContactAddress { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public string EmailAddress { get; set; }
        public string StatusName { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string DefaultMVName { get; set; }
        public string Uniquecode { get; set; }
        public long TeamId { get; set; }
    }
    /// <summary>
    /// Has the same ten properties, names and types as vwReportSourceNotExist. acMvCode and MVCode
    /// are plain longs here.
    /// </summary>
    public class vwReportSource
    {
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public long MVCode { get; set; }
    }
    /// <summary>
    /// Adds names and contact details to the vwReportSource properties. Its MVCode is nullable,
    /// unlike the plain long in vwReportSource, so copying it back needs a null check or
    /// GetValueOrDefault().
    /// </summary>
    public class vwReportSourceExist
    {
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string Telephone { get; set; }
        public string ContactAddress { get; set; }
        public Nullable<long> MVCode { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<long> StatusId { get; set; }


    }
    public class vwReportSourceNotExist
    {
        public long TeamId { get; set; }
        public long acMvCode { get; set; }
        public string PaperCode { get; set; }
        public Nullable<long> ExaminerId { get; set; }
        public string ExaminerCode { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public long MVCode { get; set; }
    }
    /// <summary>
    /// DateCreated is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather
    /// than null. Code cannot tell a missing date from that value.
    /// </summary>
    public class vwSPDCExaminerOffence
    {
        public long ID { get; set; }
        public Nullable<long> OffenceSettingID { get; set; }
        public string NatureOfOffence { get; set; }
        public string OffencePenalty { get; set; }
        public string Code { get; set; }
        public string OffenceCategory { get; set; }
        public Nullable<long> PenaltyID { get; set; }
        public Nullable<long> OffenceCategoryID { get; set; }
        public Nullable<long> ExaminerID { get; set; }
        public Nullable<long> ReportingOfficerID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public Nullable<long> CreatedBy { get; set; }
        public string PaperCode { get; set; }
        public string ExaminerCode { get; set; }
        public string ReportingOfficer { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MarkingVenue { get; set; }
    }
    /// <summary>
    /// Repeats the offence properties of vwSPDCExaminerOffence. It has StaffID and staff contact
    /// fields in place of ExaminerID, PaperCode and ExaminerCode.
    /// </summary>
    public class vwSPDCStaffOffence
    {
        public long ID { get; set; }
        public Nullable<long> OffenceSettingID { get; set; }
        public string NatureOfOffence { get; set; }
        public string OffencePenalty { get; set; }
        public string Code { get; set; }
        public string OffenceCategory { get; set; }
        public Nullable<long> PenaltyID { get; set; }
        public Nullable<long> OffenceCategoryID { get; set; }
        public Nullable<long> StaffID { get; set; }
        public Nullable<long> ReportingOfficerID { get; set; }
        public System.DateTime DateCreated { get; set; }
        public Nullable<long> CreatedBy { get; set; }
        public string ReportedStaff { get; set; }
        public string Office { get; set; }
        public string Phone { get; set; }
        public string EmailAddress { get; set; }
        public string Username { get; set; }
        public string LPNo { get; set; }
        public string ReportingOfficer { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MarkingVenue { get; set; }
    }
    /// <summary>
    /// Matches vwStaffMalpOfficer in shape. Only the name property (HOV versus MalpOfficer) and the
    /// id property (HeadofVenueId versus MalpOfficerId) differ. MvCode is a plain long.
    /// </summary>
    public class vwStaffHOV
    {
        public long StaffId { get; set; }
        public string HOV { get; set; }
        public string Designation { get; set; }
        public string Office { get; set; }
        public string Phone { get; set; }
        public Nullable<long> HeadofVenueId { get; set; }
        public long MvCode { get; set; }
        public string MVName { get; set; }
    }
    public class vwStaffMalpOfficer
    {
        public long StaffId { get; set; }
        public string MalpOfficer { get; set; }
        public string Designation { get; set; }
        public string Office { get; set; }
        public string Phone { get; set; }
        public Nullable<long> MalpOfficerId { get; set; }
        public long MvCode { get; set; }
        public string MVName { get; set; }
    }
    /// <summary>
    /// RoleID and RoleName are independent, so changing RoleID does not update RoleName.
    /// </summary>
    public class vwStaffProfile
    {
        public long StaffId { get; set; }
        public string FullName { get; set; }
        public string Designation { get; set; }
        public string Office { get; set; }
        public string Phone { get; set; }
        public string EmailAddress { get; set; }
        public string Username { get; set; }
        public Nullable<long> RoleID { get; set; }
        public string RoleName { get; set; }
    }
    public class vwStaffSubjectHistory
    {
        public Nullable<long> StaffId { get; set; }
        public string PaperCode { get; set; }
        /// <summary>
        /// MarkingYear is a string here but a Nullable&lt;long&gt; in other classes. Matching
        /// across them needs long.TryParse, and sorting the strings directly puts "9" after "10".
        /// </summary>
        public string MarkingYear { get; set; }
        public string EmailAddress { get; set; }
        public string Phone { get; set; }
        public Nullable<long> MvCode { get; set; }
        public long ExamTypeId { get; set; }
        public string ExamTypeName { get; set; }
    }
    /// <summary>
    /// The widest class here. Its properties cover what vwExaminerTeam carries plus PaperName,
    /// MarkedPrevious, personal fields and reallocation fields. NoOfScripts, isReallocated and
    /// ReallocatedToExaminerId use the same names and types as in vwFinalListTeamForExport.
    /// </summary>
    public class vwTeam
    {
        public long TeamId { get; set; }
        public Nullable<long> acMvCode { get; set; }
        public string PaperCode { get; set; }
        public long ExaminerID { get; set; }
        public string Uniquecode { get; set; }
        public string ExaminerCode { get; set; }
        public string Surname { get; set; }
        public string FirstName { get; set; }
        public string OtherName { get; set; }
        public string Team { get; set; }
        public Nullable<long> ActingRankcode { get; set; }
        public string ActingRankName { get; set; }
        public Nullable<long> Group { get; set; }
        public Nullable<long> RankCode { get; set; }
        public string RankName { get; set; }
        public string ACMVName { get; set; }
        public Nullable<long> SN { get; set; }
        public string Telephone { get; set; }
        public string ContactAddress { get; set; }
        public Nullable<long> MVCode { get; set; }
        public string MVName { get; set; }
        public Nullable<long> NoOfMarking { get; set; }
        public Nullable<long> AcLevel { get; set; }
        public string EmailAddress { get; set; }
        public Nullable<long> StatusId { get; set; }
        public Nullable<bool> MarkedPrevious { get; set; }
        public string StatusName { get; set; }
        public string PaperName { get; set; }
        /// <summary>
        /// Surname_1, FirstName_1 and OtherName_1 are separate from Surname, FirstName and
        /// OtherName. Nothing copies values between them, so each set holds only what was assigned
        /// to it.
        /// </summary>
        public string Surname_1 { get; set; }
        public string FirstName_1 { get; set; }
        public string OtherName_1 { get; set; }
        public Nullable<long> TitleId { get; set; }
        public Nullable<System.DateTime> DOB { get; set; }
        public Nullable<long> ContactState { get; set; }
        public Nullable<long> QualCode { get; set; }
        public Nullable<long> JoinExamType { get; set; }
        public Nullable<long> JoinYear { get; set; }
        public Nullable<long> FirstPromoExamType { get; set; }
        public Nullable<long> FirstPromoYear { get; set; }
        public Nullable<bool> AllocateSW { get; set; }
        public string ContactTown { get; set; }
        public Nullable<long> NoOfScripts { get; set; }
        public Nullable<bool> isReallocated { get; set; }
        public Nullable<long> ReallocatedToExaminerId { get; set; }
    }
}
