/*
 * Gives the application its Entity Framework context over the database. An instance connects
 * through the connection string named COMESEntities and exposes one DbSet per mapped entity type.
 * It tracks objects that are loaded or added and writes their changes back when the inherited
 * SaveChanges is called. LINQ queries against the sets are translated to SQL and run only when
 * enumerated. The entity classes are plain property bags joined by virtual navigation properties.
 * The class is partial, so another file can add members to it. Because OnModelCreating throws, the
 * mapping must come from model metadata named in that connection string.
 */
namespace AlmeZa.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class COMESEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string called COMESEntities
        /// in the application configuration, and fail at first use if there is none. The
        /// constructor itself opens nothing; the connection is used only when the first query or
        /// save runs.
        /// </summary>
        public COMESEntities()
            : base("name=COMESEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it would build the model from the classes by Code
        /// First conventions. Throwing UnintentionalCodeFirstException blocks that path, so the
        /// context works only with the mapping supplied through the named connection string. If
        /// that entry were replaced by a plain provider connection string, the first query would
        /// fail here.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set is public with a setter so that DbContext can assign it when the context is
        /// constructed. Being virtual, a set can be overridden by a derived context or a test
        /// double. An entity type added to the model without a property here is still reachable
        /// through Set&lt;T&gt;().
        /// </summary>
        public virtual DbSet<AuditTrail> AuditTrails { get; set; }
        public virtual DbSet<AvailableDocument> AvailableDocuments { get; set; }
        public virtual DbSet<BankAccount> BankAccounts { get; set; }
        public virtual DbSet<BankAccountType> BankAccountTypes { get; set; }
        public virtual DbSet<Bank> Banks { get; set; }
        public virtual DbSet<BiometricExaminerData> BiometricExaminerDatas { get; set; }
        public virtual DbSet<CandidateIndex> CandidateIndexes { get; set; }
        public virtual DbSet<CandidateMalpractice> CandidateMalpractices { get; set; }
        public virtual DbSet<CandMalpracticeReference> CandMalpracticeReferences { get; set; }
        public virtual DbSet<Centre> Centres { get; set; }
        public virtual DbSet<CentresForScrutinyCategory> CentresForScrutinyCategories { get; set; }
        /// <summary>
        /// Property names and type names differ here and in a few other places: finMarkingStatus
        /// holds finMarkingStatu, TempExaminerMasterChanges holds TempExaminerMasterChanx, and
        /// tempTeamChanges holds tempTeamChanx. Generic code must use the type name, while queries
        /// go through the property name.
        /// </summary>
        public virtual DbSet<Cours> Courses { get; set; }
        public virtual DbSet<CTeam> CTeams { get; set; }
        public virtual DbSet<CurrentExam> CurrentExams { get; set; }
        public virtual DbSet<DocumentType> DocumentTypes { get; set; }
        public virtual DbSet<ExaminerBiometric> ExaminerBiometrics { get; set; }
        public virtual DbSet<ExaminerBiometricTemplate> ExaminerBiometricTemplates { get; set; }
        public virtual DbSet<ExaminerImage> ExaminerImages { get; set; }
        public virtual DbSet<ExaminerMaster> ExaminerMasters { get; set; }
        public virtual DbSet<ExamType> ExamTypes { get; set; }
        public virtual DbSet<finBankBranch> finBankBranches { get; set; }
        public virtual DbSet<finBank> finBanks { get; set; }
        public virtual DbSet<finMarkingStatu> finMarkingStatus { get; set; }
        public virtual DbSet<finPaymentSetting> finPaymentSettings { get; set; }
        public virtual DbSet<finPaymentTemplate> finPaymentTemplates { get; set; }
        public virtual DbSet<finPaymentTemplateHistory> finPaymentTemplateHistories { get; set; }
        public virtual DbSet<MarkingVenue> MarkingVenues { get; set; }
        public virtual DbSet<Paper> Papers { get; set; }
        public virtual DbSet<Qualification> Qualifications { get; set; }
        public virtual DbSet<QualityControlSample> QualityControlSamples { get; set; }
        public virtual DbSet<Rank> Ranks { get; set; }
        public virtual DbSet<ReportSource> ReportSources { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<Setup> Setups { get; set; }
        public virtual DbSet<spdcOffenceCategory> spdcOffenceCategories { get; set; }
        public virtual DbSet<spdcOffence> spdcOffences { get; set; }
        public virtual DbSet<spdcOffenceSetting> spdcOffenceSettings { get; set; }
        public virtual DbSet<spdcPenaltySetting> spdcPenaltySettings { get; set; }
        public virtual DbSet<StaffProfile> StaffProfiles { get; set; }
        public virtual DbSet<StaffSubject> StaffSubjects { get; set; }
        public virtual DbSet<State> States { get; set; }
        public virtual DbSet<Status> Status { get; set; }
        public virtual DbSet<Subject> Subjects { get; set; }
        public virtual DbSet<Team> Teams { get; set; }
        public virtual DbSet<tempExaminerEdited> tempExaminerEditeds { get; set; }
        public virtual DbSet<TempExaminerMaster> TempExaminerMasters { get; set; }
        public virtual DbSet<TempExaminerMasterChanx> TempExaminerMasterChanges { get; set; }
        public virtual DbSet<TempExaminerQualificationListing> TempExaminerQualificationListings { get; set; }
        public virtual DbSet<tempTeam> tempTeams { get; set; }
        public virtual DbSet<Title> Titles { get; set; }
        public virtual DbSet<UploadDocumentType> UploadDocumentTypes { get; set; }
        public virtual DbSet<UploadedImage> UploadedImages { get; set; }
        public virtual DbSet<UploadGroup> UploadGroups { get; set; }
        public virtual DbSet<UploadPaper> UploadPapers { get; set; }
        public virtual DbSet<VenueSubject> VenueSubjects { get; set; }
        public virtual DbSet<cExaminerMaster> cExaminerMasters { get; set; }
        public virtual DbSet<tempTeamChanx> tempTeamChanges { get; set; }
        public virtual DbSet<vwActingMarkingVenue> vwActingMarkingVenues { get; set; }
        public virtual DbSet<vwAvailableSubject> vwAvailableSubjects { get; set; }
        public virtual DbSet<vwAvailableTeam> vwAvailableTeams { get; set; }
        public virtual DbSet<vwBankAccount> vwBankAccounts { get; set; }
        public virtual DbSet<vwBankBranch> vwBankBranches { get; set; }
        public virtual DbSet<vwBiometricExaminerData> vwBiometricExaminerDatas { get; set; }
        public virtual DbSet<vwBroadsheetGenerator> vwBroadsheetGenerators { get; set; }
        public virtual DbSet<vwCandidateMalpractice> vwCandidateMalpractices { get; set; }
        public virtual DbSet<vwCentre> vwCentres { get; set; }
        public virtual DbSet<vwCurrentExam> vwCurrentExams { get; set; }
        public virtual DbSet<vwCurrentTempExaminer> vwCurrentTempExaminers { get; set; }
        public virtual DbSet<vwExaminerBiometricTemplate> vwExaminerBiometricTemplates { get; set; }
        public virtual DbSet<vwExaminerMaster> vwExaminerMasters { get; set; }
        public virtual DbSet<vwExaminerTeam> vwExaminerTeams { get; set; }
        public virtual DbSet<vwFinalListForExport> vwFinalListForExports { get; set; }
        public virtual DbSet<vwFinalListTeamForExport> vwFinalListTeamForExports { get; set; }
        public virtual DbSet<vwInactiveExaminer> vwInactiveExaminers { get; set; }
        public virtual DbSet<vwMalpListing> vwMalpListings { get; set; }
        public virtual DbSet<vwMalpracticeCode> vwMalpracticeCodes { get; set; }
        public virtual DbSet<vwMalpracticeWithoutWidespread> vwMalpracticeWithoutWidespreads { get; set; }
        public virtual DbSet<vwMalpracticeWithWidespread> vwMalpracticeWithWidespreads { get; set; }
        public virtual DbSet<vwMalpReference> vwMalpReferences { get; set; }
        public virtual DbSet<vwMVinUse> vwMVinUses { get; set; }
        public virtual DbSet<vwOffenceSetting> vwOffenceSettings { get; set; }
        public virtual DbSet<vwPaper> vwPapers { get; set; }
        public virtual DbSet<vwPaperListing> vwPaperListings { get; set; }
        public virtual DbSet<vwProvisionalLetter> vwProvisionalLetters { get; set; }
        public virtual DbSet<vwReportSource> vwReportSources { get; set; }
        public virtual DbSet<vwReportSourceExist> vwReportSourceExists { get; set; }
        public virtual DbSet<vwReportSourceNotExist> vwReportSourceNotExists { get; set; }
        public virtual DbSet<vwSPDCExaminerOffence> vwSPDCExaminerOffences { get; set; }
        public virtual DbSet<vwSPDCStaffOffence> vwSPDCStaffOffences { get; set; }
        public virtual DbSet<vwStaffHOV> vwStaffHOVs { get; set; }
        public virtual DbSet<vwStaffMalpOfficer> vwStaffMalpOfficers { get; set; }
        public virtual DbSet<vwStaffProfile> vwStaffProfiles { get; set; }
        public virtual DbSet<vwStaffSubjectHistory> vwStaffSubjectHistories { get; set; }
        public virtual DbSet<vwTeam> vwTeams { get; set; }
        public virtual DbSet<vwTeamMaster> vwTeamMasters { get; set; }
        public virtual DbSet<vwTeamNotInMaster> vwTeamNotInMasters { get; set; }
        public virtual DbSet<vwTeamRaw> vwTeamRaws { get; set; }
        public virtual DbSet<vwTeamReport> vwTeamReports { get; set; }
        public virtual DbSet<vwTeamsWithAbsent> vwTeamsWithAbsents { get; set; }
        public virtual DbSet<vwTeamsWithExaminerId> vwTeamsWithExaminerIds { get; set; }
        public virtual DbSet<vwTeamsWithNullExaminerId> vwTeamsWithNullExaminerIds { get; set; }
        public virtual DbSet<vwTempExaminerMaster> vwTempExaminerMasters { get; set; }
        public virtual DbSet<vwTempExaminerMasterListing> vwTempExaminerMasterListings { get; set; }
        public virtual DbSet<vwVenuePaper> vwVenuePapers { get; set; }
        public virtual DbSet<vwVenueSubjectPaper> vwVenueSubjectPapers { get; set; }
        public virtual DbSet<vwVenueSubject> vwVenueSubjects { get; set; }
        public virtual DbSet<vwVenueSubjectsInTemp> vwVenueSubjectsInTemps { get; set; }
        public virtual DbSet<vwTeamFinal> vwTeamFinals { get; set; }
        public virtual DbSet<vwBroadSheet> vwBroadSheets { get; set; }
        public virtual DbSet<MalpracticeCode> MalpracticeCodes { get; set; }
        public virtual DbSet<BroadSheet> BroadSheets { get; set; }
        public virtual DbSet<CentresForScrutiny> CentresForScrutinies { get; set; }
        public virtual DbSet<vwCentresForScrutiny> vwCentresForScrutinies { get; set; }
        public virtual DbSet<SourceUsed> SourceUseds { get; set; }
        public virtual DbSet<vwFinCalculatedPaymentTemplate> vwFinCalculatedPaymentTemplates { get; set; }
        public virtual DbSet<vwFinPaymentTemplate> vwFinPaymentTemplates { get; set; }
        /// <summary>
        /// All sets share this instance's change tracker. Within one instance, two queries that
        /// return the same entity type with the same key give back the same object, so an edit made
        /// through one result shows in the other. One instance must not be used from several
        /// threads at once, and it should be disposed when the unit of work ends.
        /// </summary>
        public virtual DbSet<finTempExaminerMerger> finTempExaminerMergers { get; set; }
    }
}
