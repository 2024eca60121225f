-- COMES.db schema: tables, the Role rows the role rules recognise, and the views the code reads.
-- Run once as a single command when COMES.db is missing. Table and column names follow the
-- entity classes in Models and the names used by the raw SQL. No foreign keys: vacant team slots
-- and audit rows with StaffId 0 would break them.

-- ===== Tables =====
-- AUTOINCREMENT keys where the code adds rows without a key, keys the code assigns are plain.

CREATE TABLE AuditTrail (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    StaffId INTEGER,
    ActionPerformed TEXT,
    OperationDescription TEXT,
    OperationDate DATETIME,
    WorkGroup TEXT
);

CREATE TABLE AvailableDocuments (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    FileName TEXT,
    FileType TEXT,
    FileContent BLOB,
    UploadDocTypeID INTEGER
);

CREATE TABLE BankAccount (
    ID INTEGER PRIMARY KEY,
    ExaminerID INTEGER,
    BankID INTEGER,
    AccountNo TEXT,
    AccountTypeID INTEGER
);

CREATE TABLE BankAccountType (
    ID INTEGER PRIMARY KEY,
    AccountType TEXT
);

CREATE TABLE Bank (
    ID INTEGER PRIMARY KEY,
    BANKNAME TEXT,
    BRANCHNAME TEXT,
    BRANCHADDRESS TEXT,
    BANKCODE TEXT,
    BRANCHSORTCODE TEXT
);

CREATE TABLE BiometricExaminerData (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UniqueCode TEXT,
    ExaminerID INTEGER,
    FingerUniqueKey BLOB,
    LeftThumbFinger BLOB,
    LeftIndexFinger BLOB,
    LeftMiddleFinger BLOB,
    LeftRingFinger BLOB,
    LeftSmallFinger BLOB,
    RightThumbFinger BLOB,
    RightIndexFinger BLOB,
    RightMiddleFinger BLOB,
    RightRingFinger BLOB,
    RightSmallFinger BLOB,
    DateCaptured DATETIME,
    MVCode INTEGER,
    PhotoImage BLOB
);

CREATE TABLE CandidateIndex (
    CandIndex TEXT NOT NULL PRIMARY KEY
);

CREATE TABLE CandidateMalpractice (
    CentreNumber TEXT,
    PaperCode TEXT,
    CandidateMalpracticeCode TEXT,
    CandidateLower TEXT,
    CandidateFrom TEXT,
    CandidateTo TEXT,
    CandidateUpper TEXT,
    Widespread TEXT,
    CandidateTotalSat INTEGER,
    SourceCode TEXT,
    FormNo TEXT,
    FormUsage TEXT,
    FormRecordNo TEXT,
    UserId TEXT,
    SourceId TEXT,
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    MalpReference TEXT
);

CREATE TABLE CandMalpracticeReference (
    ID INTEGER PRIMARY KEY,
    word TEXT,
    displayText TEXT,
    description TEXT,
    isActive BIT
);

-- ID is not in the entity, it exists because deleting all centres also resets the
-- sqlite_sequence counter for Centre, which only AUTOINCREMENT tables have.
CREATE TABLE Centre (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CentreNo TEXT NOT NULL UNIQUE,
    CentreName TEXT
);

CREATE TABLE CentresForScrutinyCategories (
    ID INTEGER PRIMARY KEY,
    CategoryOfScrutiny TEXT
);

CREATE TABLE Courses (
    ID INTEGER PRIMARY KEY,
    CourseName TEXT
);

CREATE TABLE CTeam (
    TeamId INTEGER PRIMARY KEY,
    MVCode INTEGER,
    PaperCode TEXT,
    ExaminerId INTEGER,
    ExaminerCode TEXT,
    Team TEXT,
    RankCode INTEGER,
    [Group] INTEGER
);

CREATE TABLE CurrentExam (
    ExamId INTEGER PRIMARY KEY,
    ExamTypeId INTEGER,
    [Year] INTEGER
);

CREATE TABLE DocumentType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DocType TEXT,
    isDefault BIT
);

CREATE TABLE ExaminerBiometrics (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerID INTEGER,
    FingerImage BLOB,
    DateCaptured DATETIME,
    UniqueCode TEXT
);

CREATE TABLE ExaminerBiometricTemplates (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    UniqueCode TEXT,
    ExaminerID INTEGER,
    LeftThumbFinger BLOB,
    LeftIndexFinger BLOB,
    LeftMiddleFinger BLOB,
    LeftRingFinger BLOB,
    LeftSmallFinger BLOB,
    RightThumbFinger BLOB,
    RightIndexFinger BLOB,
    RightMiddleFinger BLOB,
    RightRingFinger BLOB,
    RightSmallFinger BLOB,
    LeftThumbSample BLOB,
    LeftIndexSample BLOB,
    LeftMiddleSample BLOB,
    LeftRingSample BLOB,
    LeftSmallSample BLOB,
    RightThumbSample BLOB,
    RightIndexSample BLOB,
    RightMiddleSample BLOB,
    RightRingSample BLOB,
    RightSmallSample BLOB,
    FrontImg BLOB,
    CreatedDate DATETIME,
    UpdatedDate DATETIME,
    CapturedMVCode INTEGER,
    SigImage BLOB
);

CREATE TABLE ExaminerImages (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerID INTEGER,
    FrontImage BLOB,
    LeftImage BLOB,
    RightImage BLOB,
    BackImage BLOB,
    CreatedDate DATETIME,
    UpdatedDate DATETIME,
    SignImage BLOB
);

CREATE TABLE ExaminerMaster (
    ExaminerID INTEGER PRIMARY KEY,
    Uniquecode TEXT,
    Surname TEXT,
    FirstName TEXT,
    OtherName TEXT,
    TitleId INTEGER,
    RankCode INTEGER,
    DOB DATETIME,
    ContactState INTEGER,
    ContactAddress TEXT,
    Telephone TEXT,
    QualCode INTEGER,
    JoinExamType INTEGER,
    JoinYear INTEGER,
    NoOfMarking INTEGER,
    MVCode INTEGER,
    PaperCode TEXT,
    FirstPromoExamType INTEGER,
    FirstPromoYear INTEGER,
    AllocateSW BIT,
    MarkedPrevious BIT,
    EmailAddress TEXT,
    ContactTown TEXT,
    StatusId INTEGER,
    acMVCode INTEGER,
    CourseID INTEGER
);

CREATE TABLE ExamType (
    ExamTypeId INTEGER PRIMARY KEY,
    ExamTypeName TEXT
);

CREATE TABLE finBankBranches (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BankID INTEGER,
    BranchName TEXT,
    Address TEXT,
    SortCode TEXT
);

CREATE TABLE finBanks (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BankName TEXT,
    BankCode TEXT,
    ShortName TEXT,
    StateCode INTEGER,
    HeadBranchOffice TEXT,
    HeadBranchAddress TEXT
);

CREATE TABLE finMarkingStatus (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Description TEXT
);

CREATE TABLE finPaymentSetting (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PaymentDate DATETIME,
    VATRate NUMERIC,
    DevelopmentLevy NUMERIC
);

CREATE TABLE finPaymentTemplate (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerID INTEGER,
    PaperCode TEXT,
    NoOfScripts INTEGER,
    MarkingAmount NUMERIC,
    CalculatedTax NUMERIC,
    Vetted BIT,
    Reported BIT,
    MVCode INTEGER,
    BankID INTEGER,
    BankBranchID INTEGER,
    AccountNo TEXT,
    AccountName TEXT,
    MarkingStatusID INTEGER,
    LumpSum NUMERIC,
    Remarks TEXT,
    AdditionalPayment NUMERIC,
    CalculatedDevLevy NUMERIC,
    UniqueCode TEXT
);

CREATE TABLE finPaymentTemplateHistory (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerCode TEXT,
    ExaminerID INTEGER,
    NoOfScripts INTEGER,
    DateCaptured DATETIME,
    MVCode INTEGER,
    isReallocated BIT,
    Remarks TEXT,
    AccountNo TEXT,
    UniqueCode TEXT
);

CREATE TABLE MarkingVenue (
    MVCode INTEGER PRIMARY KEY,
    MVName TEXT,
    MTownCode INTEGER,
    SN INTEGER,
    acMVCode INTEGER
);

CREATE TABLE Paper (
    PaperCode TEXT NOT NULL PRIMARY KEY,
    PaperName TEXT,
    LongCode TEXT,
    MarkFee NUMERIC,
    IsPopular BIT,
    SubjectCode TEXT,
    TLNopaper INTEGER,
    AENopaper INTEGER
);

CREATE TABLE Qualification (
    QualCode INTEGER PRIMARY KEY,
    QualName TEXT
);

CREATE TABLE QualityControlSample (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CandNo TEXT,
    PaperCode TEXT,
    MVCode INTEGER,
    Score TEXT
);

CREATE TABLE Rank (
    RankCode INTEGER PRIMARY KEY,
    RankName TEXT,
    [Level] INTEGER,
    MaxPaper INTEGER,
    CoordFee NUMERIC,
    CoordFeeEng NUMERIC,
    AttendanceFee NUMERIC,
    VettingFee NUMERIC,
    ReportFee NUMERIC,
    LumpSum NUMERIC,
    MinNoOfScripts INTEGER
);

CREATE TABLE ReportSource (
    SourceCode TEXT NOT NULL PRIMARY KEY,
    SourceDescription TEXT
);

CREATE TABLE Role (
    RoleID INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleName TEXT
);

CREATE TABLE Setup (
    MvCode INTEGER PRIMARY KEY,
    OperatorId INTEGER,
    ExamTypeId INTEGER,
    MarkingYear INTEGER,
    HeadofVenueId INTEGER,
    ImportedVenueData BIT,
    BackupCreated BIT,
    SubjectOfficerId INTEGER,
    MalpOfficerId INTEGER,
    AccountOfficerId INTEGER,
    MalpReceiverId INTEGER,
    MalpSourceId TEXT
);

CREATE TABLE spdcOffenceCategory (
    ID INTEGER PRIMARY KEY,
    Description TEXT
);

CREATE TABLE spdcOffence (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerID INTEGER,
    ReportingOfficerID INTEGER,
    MVCode INTEGER,
    OffenceSettingID INTEGER,
    StaffID INTEGER,
    DateCreated DATETIME,
    CreatedBy INTEGER
);

CREATE TABLE spdcOffenceSetting (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Description TEXT,
    PenaltyID INTEGER,
    OffenceCategoryID INTEGER
);

CREATE TABLE spdcPenaltySetting (
    ID INTEGER PRIMARY KEY,
    Code TEXT,
    Description TEXT
);

CREATE TABLE StaffProfile (
    StaffId INTEGER PRIMARY KEY AUTOINCREMENT,
    FullName TEXT,
    Designation TEXT,
    Office TEXT,
    Phone TEXT,
    EmailAddress TEXT,
    Username TEXT,
    Password BLOB,
    shouldLogin BIT,
    rememberPassword BIT,
    RoleID INTEGER,
    MvCode INTEGER,
    LPNo TEXT
);

CREATE TABLE StaffSubjects (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    StaffId INTEGER,
    PaperCode TEXT,
    MarkingYear TEXT
);

CREATE TABLE State (
    Statecode INTEGER PRIMARY KEY,
    StateName TEXT,
    GeoPolZone INTEGER,
    SOLSATECZoneCode INTEGER
);

CREATE TABLE Status (
    StatusId INTEGER PRIMARY KEY,
    StatusName TEXT
);

CREATE TABLE Subject (
    SubjectCode TEXT NOT NULL PRIMARY KEY,
    SubjectName TEXT,
    IsActive BIT
);

CREATE TABLE Team (
    TeamId INTEGER PRIMARY KEY,
    MVCode INTEGER,
    PaperCode TEXT,
    ExaminerId INTEGER,
    ExaminerCode TEXT,
    Team TEXT,
    RankCode INTEGER,
    [Group] INTEGER,
    NoOfScripts INTEGER,
    isReallocated BIT,
    ReallocatedToExaminerId INTEGER,
    HasExtraAllocation BIT
);

CREATE TABLE tempExaminerEdited (
    ExaminerCode TEXT,
    ExaminerID INTEGER PRIMARY KEY,
    ACMvCode INTEGER
);

CREATE TABLE TempExaminerMaster (
    ExaminerID INTEGER PRIMARY KEY,
    Uniquecode TEXT,
    Surname TEXT,
    FirstName TEXT,
    OtherName TEXT,
    TitleId INTEGER,
    RankCode INTEGER,
    DOB DATETIME,
    ContactState INTEGER,
    ContactAddress TEXT,
    Telephone TEXT,
    QualCode INTEGER,
    JoinExamType INTEGER,
    JoinYear INTEGER,
    NoOfMarking INTEGER,
    MVCode INTEGER,
    acMVCode INTEGER,
    PaperCode TEXT,
    FirstPromoExamType INTEGER,
    FirstPromoYear INTEGER,
    AllocateSW BIT,
    MarkedPrevious BIT,
    EmailAddress TEXT,
    ContactTown TEXT,
    StatusId INTEGER,
    CourseID INTEGER
);

CREATE TABLE TempExaminerMasterChanges (
    ExaminerID INTEGER,
    Uniquecode TEXT,
    Surname TEXT,
    FirstName TEXT,
    OtherName TEXT,
    TitleId INTEGER,
    RankCode INTEGER,
    DOB DATETIME,
    ContactState INTEGER,
    ContactAddress TEXT,
    Telephone TEXT,
    QualCode INTEGER,
    JoinExamType INTEGER,
    JoinYear INTEGER,
    NoOfMarking INTEGER,
    MVCode INTEGER,
    acMVCode INTEGER,
    PaperCode TEXT,
    FirstPromoExamType INTEGER,
    FirstPromoYear INTEGER,
    AllocateSW BIT,
    MarkedPrevious BIT,
    EmailAddress TEXT,
    ContactTown TEXT,
    StatusId INTEGER,
    CurrentExaminerID INTEGER,
    ReplaceType TEXT,
    CourseID INTEGER,
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE TempExaminerQualificationListing (
    QualID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerID INTEGER,
    QualCode INTEGER,
    CourseID INTEGER
);

CREATE TABLE tempTeam (
    TeamId INTEGER PRIMARY KEY,
    MVCode INTEGER,
    PaperCode TEXT,
    ExaminerId INTEGER,
    ExaminerCode TEXT,
    Team TEXT,
    RankCode INTEGER,
    [Group] INTEGER,
    NoOfScripts INTEGER,
    isReallocated BIT,
    ReallocatedToExaminerId INTEGER,
    HasExtraAllocation BIT
);

CREATE TABLE Title (
    TitleID INTEGER PRIMARY KEY,
    ExaminerTitle TEXT
);

CREATE TABLE UploadDocumentTypes (
    UploadDocTypeID INTEGER PRIMARY KEY,
    UploadDocumentTypes TEXT,
    UploadGroupID INTEGER
);

CREATE TABLE UploadedImages (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerID INTEGER,
    QualCode INTEGER,
    UploadedImage BLOB
);

CREATE TABLE UploadGroup (
    UploadGroupID INTEGER PRIMARY KEY,
    UploadGroups TEXT
);

CREATE TABLE UploadPaper (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PaperCode TEXT
);

CREATE TABLE VenueSubjects (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SubjectCode TEXT
);

CREATE TABLE cExaminerMaster (
    ExaminerID INTEGER PRIMARY KEY,
    Uniquecode TEXT,
    Surname TEXT,
    FirstName TEXT,
    OtherName TEXT,
    TitleId INTEGER,
    RankCode INTEGER,
    DOB DATETIME,
    ContactState INTEGER,
    ContactAddress TEXT,
    Telephone TEXT,
    QualCode INTEGER,
    JoinExamType INTEGER,
    JoinYear INTEGER,
    NoOfMarking INTEGER,
    MVCode INTEGER,
    PaperCode TEXT,
    FirstPromoExamType INTEGER,
    FirstPromoYear INTEGER,
    AllocateSW BIT,
    MarkedPrevious BIT,
    EmailAddress TEXT,
    ContactTown TEXT,
    StatusId INTEGER
);

CREATE TABLE tempTeamChanges (
    TeamId INTEGER PRIMARY KEY,
    MVCode INTEGER,
    PaperCode TEXT,
    ExaminerId INTEGER,
    ExaminerCode TEXT,
    Team TEXT,
    RankCode INTEGER,
    [Group] INTEGER,
    CurrentExaminerId INTEGER,
    CurrentExaminerCode TEXT
);

CREATE TABLE MalpracticeCode (
    MalpracticeCode TEXT NOT NULL PRIMARY KEY,
    SingularCode TEXT,
    PluralCode TEXT,
    MalpracticeDescription TEXT,
    RuleCode TEXT,
    SourceCode TEXT
);

CREATE TABLE BroadSheet (
    CentreNumber TEXT,
    PaperCode TEXT,
    MalpracticeCode TEXT,
    Candidates TEXT,
    SourceCode TEXT,
    RuleCode TEXT,
    MalpracticeDescription TEXT,
    HOVID INTEGER,
    MalpUserID INTEGER,
    MalpReceiverID INTEGER,
    MVCode INTEGER,
    IsConfirmed BIT,
    PRIMARY KEY (CentreNumber, PaperCode, MalpracticeCode, RuleCode)
);

CREATE TABLE CentresForScrutiny (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    MVCode INTEGER,
    CentreNo TEXT,
    PaperCode TEXT,
    CentresForScrutinyCatID INTEGER,
    CandNumber TEXT
);

CREATE TABLE SourceUsed (
    SourceId TEXT NOT NULL PRIMARY KEY,
    SourceName TEXT,
    srccode TEXT
);

CREATE TABLE finTempExaminerMerger (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    ExaminerID INTEGER,
    NewExaminerID INTEGER,
    ExaminerCode TEXT,
    UniqueCode TEXT
);

-- Role names must contain the words the role rules test (head, secr, subject, malpractice off, accou).
INSERT INTO Role (RoleID, RoleName) VALUES (1, 'Head of Venue');
INSERT INTO Role (RoleID, RoleName) VALUES (2, 'Secretary');
INSERT INTO Role (RoleID, RoleName) VALUES (3, 'Subject Officer');
INSERT INTO Role (RoleID, RoleName) VALUES (4, 'Malpractice Officer');
INSERT INTO Role (RoleID, RoleName) VALUES (5, 'Account Officer');
-- The default document type is the examiner's photograph (ContextDataProvider.pictureID).
INSERT INTO DocumentType (ID, DocType, isDefault) VALUES (1, 'Passport Photograph', 1);
-- Reference lists the malpractice and SEAPDC jobs choose from and no screen enters. Codes are
-- listed when their SourceCode starts with "M", sources when their srccode contains "MV".
INSERT INTO MalpracticeCode (MalpracticeCode, SingularCode, PluralCode, MalpracticeDescription, RuleCode, SourceCode) VALUES
    ('01', 'S01', 'P01', 'Bringing unauthorised materials into the hall', 'R1', 'M1'),
    ('02', 'S02', 'P02', 'Collusion', 'R2', 'M1'),
    ('03', 'S03', 'P03', 'Impersonation', 'R3', 'M1');
INSERT INTO SourceUsed (SourceId, SourceName, srccode) VALUES ('1', 'Marking Venue', 'MV');
INSERT INTO CentresForScrutinyCategories (ID, CategoryOfScrutiny) VALUES (1, 'Mass Cheating'), (2, 'Collusion');
INSERT INTO spdcOffenceCategory (ID, Description) VALUES (1, 'Marking'), (2, 'Conduct');
INSERT INTO spdcPenaltySetting (ID, Code, Description) VALUES (1, 'P1', 'Warning'), (2, 'P2', 'Suspension'), (3, 'P3', 'Dismissal');


-- ===== Views =====
-- Columns taken straight from a table keep their declared type (BIT, NUMERIC, DATETIME), which
-- the readers rely on. Computed columns are CAST so they arrive as Int64 or String.

-- Venues and simple lists.
CREATE VIEW vwActingMarkingVenue AS
SELECT MVCode, MVName, MTownCode, SN, CAST(IFNULL(acMVCode, MVCode) AS INTEGER) AS acMVCode
FROM MarkingVenue;

CREATE VIEW vwMVinUse AS
SELECT m.MVName, m.MVCode
FROM MarkingVenue m
WHERE m.MVCode IN (SELECT MvCode FROM Setup) OR m.MVCode IN (SELECT MVCode FROM Team);

CREATE VIEW vwCentre AS
SELECT CentreNo, CentreName
FROM Centre;

CREATE VIEW vwPaper AS
SELECT PaperCode, PaperName
FROM Paper;

CREATE VIEW vwPaperListing AS
SELECT PaperCode, PaperName
FROM Paper;

CREATE VIEW vwVenueSubject AS
SELECT s.SubjectCode, s.SubjectName
FROM Subject s
WHERE s.SubjectCode IN (SELECT SubjectCode FROM VenueSubjects);

CREATE VIEW vwAvailableSubject AS
SELECT s.SubjectCode, s.SubjectName
FROM Subject s
WHERE s.SubjectCode NOT IN (SELECT SubjectCode FROM VenueSubjects WHERE SubjectCode IS NOT NULL);

CREATE VIEW vwVenueSubjectPapers AS
SELECT p.PaperCode, p.PaperName, p.LongCode, p.SubjectCode
FROM Paper p
WHERE p.SubjectCode IN (SELECT SubjectCode FROM VenueSubjects);

-- The venue's papers: those of its subjects, and those its team slots are for (the venue
-- subjects screen is not offered).
CREATE VIEW vwVenuePaper AS
SELECT p.PaperCode, p.PaperName
FROM Paper p
WHERE p.SubjectCode IN (SELECT SubjectCode FROM VenueSubjects)
   OR p.PaperCode IN (SELECT PaperCode FROM Team);

CREATE VIEW vwVenueSubjectsInTemp AS
SELECT p.PaperCode, p.PaperName
FROM Paper p
WHERE p.PaperCode IN (SELECT PaperCode FROM TempExaminerMaster)
   OR p.PaperCode IN (SELECT PaperCode FROM Team);

CREATE VIEW vwCurrentExam AS
SELECT s.MarkingYear, x.ExamTypeName, s.ExamTypeId, m.MVName
FROM Setup s
JOIN ExamType x ON x.ExamTypeId = s.ExamTypeId
LEFT JOIN MarkingVenue m ON m.MVCode = s.MvCode;

-- Banks.
CREATE VIEW vwBankBranch AS
SELECT ID, BRANCHNAME, BRANCHADDRESS, BRANCHSORTCODE, BANKCODE
FROM Bank;

CREATE VIEW vwBankAccount AS
SELECT t.ExaminerId, t.PaperCode, t.ExaminerCode, b.BANKNAME, b.BRANCHNAME, b.BRANCHADDRESS, b.BRANCHSORTCODE
FROM BankAccount a
JOIN Team t ON t.ExaminerId = a.ExaminerID
LEFT JOIN Bank b ON b.ID = a.BankID;

-- Staff.
CREATE VIEW vwStaffProfile AS
SELECT sp.StaffId, sp.FullName, sp.Designation, sp.Office, sp.Phone, sp.EmailAddress, sp.Username,
       sp.RoleID, r.RoleName
FROM StaffProfile sp
LEFT JOIN Role r ON r.RoleID = sp.RoleID;

CREATE VIEW vwStaffHOV AS
SELECT sp.StaffId, sp.FullName AS HOV, sp.Designation, sp.Office, sp.Phone, s.HeadofVenueId, s.MvCode, m.MVName
FROM Setup s
JOIN StaffProfile sp ON sp.StaffId = s.HeadofVenueId
LEFT JOIN MarkingVenue m ON m.MVCode = s.MvCode;

CREATE VIEW vwStaffMalpOfficer AS
SELECT sp.StaffId, sp.FullName AS MalpOfficer, sp.Designation, sp.Office, sp.Phone, s.MalpOfficerId, s.MvCode, m.MVName
FROM Setup s
JOIN StaffProfile sp ON sp.StaffId = s.MalpOfficerId
LEFT JOIN MarkingVenue m ON m.MVCode = s.MvCode;

CREATE VIEW vwStaffSubjectHistory AS
SELECT ss.StaffId, ss.PaperCode, ss.MarkingYear, sp.EmailAddress, sp.Phone, sp.MvCode,
       s.ExamTypeId, x.ExamTypeName
FROM StaffSubjects ss
JOIN StaffProfile sp ON sp.StaffId = ss.StaffId
JOIN Setup s ON s.MvCode = sp.MvCode
LEFT JOIN ExamType x ON x.ExamTypeId = s.ExamTypeId;

CREATE VIEW vwAuditTrail AS
SELECT a.ID, a.StaffId, sp.FullName, sp.Designation, a.ActionPerformed, a.OperationDescription,
       a.OperationDate, a.WorkGroup
FROM AuditTrail a
LEFT JOIN StaffProfile sp ON sp.StaffId = a.StaffId;

-- Examiners.
CREATE VIEW vwExaminerMaster AS
SELECT e.ExaminerID, e.Uniquecode, e.Surname, e.FirstName, e.OtherName, e.TitleId, e.RankCode, e.DOB,
       e.ContactState, e.ContactAddress, e.Telephone, e.QualCode, e.JoinExamType, e.JoinYear, e.NoOfMarking,
       e.MVCode, e.PaperCode, e.FirstPromoExamType, e.FirstPromoYear, e.AllocateSW, e.MarkedPrevious,
       e.EmailAddress, e.ContactTown, e.StatusId, s.StatusName, e.CourseID, c.CourseName
FROM ExaminerMaster e
LEFT JOIN Status s ON s.StatusId = e.StatusId
LEFT JOIN Courses c ON c.ID = e.CourseID;

CREATE VIEW vwInactiveExaminer AS
SELECT e.ExaminerID, e.Uniquecode, e.Surname, e.FirstName, e.OtherName, e.ContactAddress, e.Telephone,
       e.RankCode, r.RankName, e.JoinYear, e.MVCode, m.MVName, e.PaperCode, e.EmailAddress, e.ContactTown,
       e.StatusId, s.StatusName, e.NoOfMarking
FROM ExaminerMaster e
LEFT JOIN Rank r ON r.RankCode = e.RankCode
LEFT JOIN MarkingVenue m ON m.MVCode = e.MVCode
LEFT JOIN Status s ON s.StatusId = e.StatusId
WHERE e.ExaminerID NOT IN (SELECT ExaminerID FROM TempExaminerMaster);

-- MVCode is the venue the examiner marks at (acMVCode), which is what callers filter on.
CREATE VIEW vwTempExaminerMaster AS
SELECT e.ExaminerID, e.Uniquecode, e.Surname, e.FirstName, e.OtherName, e.TitleId, e.RankCode, e.DOB,
       e.ContactState, e.ContactAddress, e.Telephone, e.QualCode, e.JoinExamType, e.JoinYear, e.NoOfMarking,
       e.acMVCode AS MVCode, e.PaperCode, e.FirstPromoExamType, e.FirstPromoYear, e.AllocateSW, e.MarkedPrevious,
       e.EmailAddress, e.ContactTown, e.StatusId, s.StatusName, e.CourseID,
       t.NoOfScripts, t.isReallocated, t.ReallocatedToExaminerId
FROM TempExaminerMaster e
LEFT JOIN Status s ON s.StatusId = e.StatusId
LEFT JOIN Team t ON t.ExaminerId = e.ExaminerID AND t.PaperCode = e.PaperCode;

CREATE VIEW vwFinalListForExport AS
SELECT ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState,
       ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, PaperCode,
       FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId,
       acMVCode, CourseID
FROM TempExaminerMaster;

CREATE VIEW vwFinalListTeamForExport AS
SELECT TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts,
       isReallocated, ReallocatedToExaminerId, HasExtraAllocation
FROM Team;

-- Teams. vwTeamFinal is the full slot listing: every Team row (vacant slots too), with the
-- examiner, acting rank (Team.RankCode), substantive rank, acting venue (Team.MVCode = acMvCode)
-- and default venue (examiner's MVCode). The other team views are cut from it.
CREATE VIEW vwTeamFinal AS
SELECT t.TeamId, t.MVCode AS acMvCode, t.PaperCode, t.ExaminerId, e.Uniquecode, t.ExaminerCode,
       CAST(IFNULL(e.Surname, '') AS TEXT) AS Surname, CAST(IFNULL(e.FirstName, '') AS TEXT) AS FirstName, CAST(IFNULL(e.OtherName, '') AS TEXT) AS OtherName,
       CAST(TRIM(IFNULL(e.Surname, '') || ' ' || IFNULL(e.FirstName, '') || ' ' || IFNULL(e.OtherName, '')) AS TEXT) AS FullName,
       t.Team, t.RankCode AS ActingRankcode, ar.RankName AS ActingRankName, t.[Group],
       e.RankCode, r.RankName, av.MVName AS ACMVName, av.SN, e.Telephone, e.NoOfMarking, t.NoOfScripts,
       CAST(IFNULL(e.ContactAddress, '') AS TEXT) AS ContactAddress, CAST(IFNULL(e.MVCode, t.MVCode) AS INTEGER) AS MVCode, dv.MVName,
       ar.Level AS AcLevel, e.EmailAddress, e.StatusId, s.StatusName, p.PaperName, e.CourseID, c.CourseName,
       t.isReallocated, t.ReallocatedToExaminerId, t.HasExtraAllocation,
       e.TitleId, e.DOB, e.ContactState, e.QualCode, e.JoinExamType, e.JoinYear, e.FirstPromoExamType,
       e.FirstPromoYear, e.AllocateSW, e.MarkedPrevious, e.ContactTown
FROM Team t
LEFT JOIN TempExaminerMaster e ON e.ExaminerID = t.ExaminerId
LEFT JOIN Rank ar ON ar.RankCode = t.RankCode
LEFT JOIN Rank r ON r.RankCode = e.RankCode
LEFT JOIN MarkingVenue av ON av.MVCode = t.MVCode
LEFT JOIN MarkingVenue dv ON dv.MVCode = IFNULL(e.MVCode, t.MVCode)
LEFT JOIN Paper p ON p.PaperCode = t.PaperCode
LEFT JOIN Status s ON s.StatusId = e.StatusId
LEFT JOIN Courses c ON c.ID = e.CourseID;

CREATE VIEW vwTeamsWithAbsent AS
SELECT TeamId, acMvCode, PaperCode, ExaminerId, Uniquecode, ExaminerCode, Surname, FirstName, OtherName,
       Team, ActingRankcode, ActingRankName, [Group], RankCode, RankName, ACMVName, SN, Telephone,
       ContactAddress, MVCode, MVName, NoOfMarking, AcLevel, EmailAddress, StatusId, StatusName, PaperName,
       NoOfScripts, isReallocated, ReallocatedToExaminerId
FROM vwTeamFinal;

CREATE VIEW vwTeamsWithExaminerId AS
SELECT TeamId, acMvCode, PaperCode, ExaminerId, Uniquecode, ExaminerCode, Surname, FirstName, OtherName,
       Team, ActingRankcode, ActingRankName, [Group], RankCode, RankName, ACMVName, SN, Telephone,
       ContactAddress, MVCode, MVName, NoOfMarking, AcLevel, EmailAddress, StatusId, StatusName, PaperName,
       CourseID, CourseName, NoOfScripts, isReallocated, ReallocatedToExaminerId, HasExtraAllocation
FROM vwTeamFinal
WHERE ExaminerId IS NOT NULL;

CREATE VIEW vwTeamsWithNullExaminerId AS
SELECT TeamId, acMvCode, PaperCode, ExaminerId, ExaminerCode, Team, ActingRankcode, ActingRankName, [Group],
       RankCode, RankName, ACMVName, SN, MVCode, MVName, AcLevel, PaperName, NoOfScripts, isReallocated,
       ReallocatedToExaminerId, HasExtraAllocation
FROM vwTeamFinal
WHERE ExaminerId IS NULL;

CREATE VIEW vwExaminerTeam AS
SELECT TeamId, acMvCode, PaperCode, ExaminerId AS ExaminerID, Uniquecode, ExaminerCode, Surname, FirstName,
       OtherName, Team, ActingRankcode, ActingRankName, [Group], RankCode, RankName, ACMVName, SN, Telephone,
       ContactAddress, MVCode, MVName, NoOfMarking, AcLevel, EmailAddress, StatusId, StatusName
FROM vwTeamFinal
WHERE Uniquecode IS NOT NULL;

CREATE VIEW vwTempExaminerMasterListing AS
SELECT TeamId, acMvCode, PaperCode, ExaminerId, Uniquecode, ExaminerCode, Surname, FirstName, OtherName,
       Team, ActingRankcode, ActingRankName, [Group], RankCode, RankName, ACMVName, SN, Telephone,
       ContactAddress, MVCode, MVName, NoOfMarking, AcLevel, EmailAddress, StatusId, StatusName, PaperName,
       FirstPromoExamType, FirstPromoYear, JoinExamType, JoinYear
FROM vwTeamFinal
WHERE Uniquecode IS NOT NULL;

CREATE VIEW vwTeamMaster AS
SELECT TeamId, acMvCode, PaperCode, ExaminerId AS ExaminerID, Uniquecode, ExaminerCode, Surname, FirstName,
       OtherName, Team, ActingRankcode, ActingRankName, [Group], RankCode, RankName, ACMVName, SN, Telephone,
       ContactAddress, MVCode, MVName, NoOfMarking, AcLevel, EmailAddress, StatusId, MarkedPrevious,
       StatusName, PaperName, TitleId, DOB, ContactState, QualCode, JoinExamType, JoinYear, FirstPromoExamType,
       FirstPromoYear, AllocateSW, ContactTown, NoOfScripts, isReallocated, ReallocatedToExaminerId
FROM vwTeamFinal
WHERE Uniquecode IS NOT NULL;

-- vwTeam adds the ExaminerMaster names (_1), vwTeamNotInMaster keeps the slots whose examiner
-- is not in ExaminerMaster.
CREATE VIEW vwTeam AS
SELECT f.TeamId, f.acMvCode, f.PaperCode, f.ExaminerId AS ExaminerID, f.Uniquecode, f.ExaminerCode,
       f.Surname, f.FirstName, f.OtherName, f.Team, f.ActingRankcode, f.ActingRankName, f.[Group],
       f.RankCode, f.RankName, f.ACMVName, f.SN, f.Telephone, f.ContactAddress, f.MVCode, f.MVName,
       f.NoOfMarking, f.AcLevel, f.EmailAddress, f.StatusId, f.MarkedPrevious, f.StatusName, f.PaperName,
       m.Surname AS Surname_1, m.FirstName AS FirstName_1, m.OtherName AS OtherName_1,
       f.TitleId, f.DOB, f.ContactState, f.QualCode, f.JoinExamType, f.JoinYear, f.FirstPromoExamType,
       f.FirstPromoYear, f.AllocateSW, f.ContactTown, f.NoOfScripts, f.isReallocated, f.ReallocatedToExaminerId
FROM vwTeamFinal f
JOIN ExaminerMaster m ON m.ExaminerID = f.ExaminerId
WHERE f.Uniquecode IS NOT NULL;

CREATE VIEW vwTeamNotInMaster AS
SELECT f.TeamId, f.acMvCode, f.PaperCode, f.ExaminerId AS ExaminerID, f.Uniquecode, f.ExaminerCode,
       f.Surname, f.FirstName, f.OtherName, f.Team, f.ActingRankcode, f.ActingRankName, f.[Group],
       f.RankCode, f.RankName, f.ACMVName, f.SN, f.Telephone, f.ContactAddress, f.MVCode, f.MVName,
       f.NoOfMarking, f.AcLevel, f.EmailAddress, f.StatusId, f.MarkedPrevious, f.StatusName, f.PaperName,
       m.Surname AS Surname_1, m.FirstName AS FirstName_1, m.OtherName AS OtherName_1,
       f.TitleId, f.DOB, f.ContactState, f.QualCode, f.JoinExamType, f.JoinYear, f.FirstPromoExamType,
       f.FirstPromoYear, f.AllocateSW, f.ContactTown, f.NoOfScripts, f.isReallocated, f.ReallocatedToExaminerId
FROM vwTeamFinal f
LEFT JOIN ExaminerMaster m ON m.ExaminerID = f.ExaminerId
WHERE f.Uniquecode IS NOT NULL AND m.ExaminerID IS NULL;

CREATE VIEW vwTeamRaw AS
SELECT TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group]
FROM Team;

CREATE VIEW vwAvailableTeams AS
SELECT DISTINCT MVCode, PaperCode, Team
FROM Team;

CREATE VIEW vwReportSource AS
SELECT t.TeamId, t.MVCode AS acMvCode, t.PaperCode, t.ExaminerId, t.ExaminerCode, t.Team,
       t.RankCode AS ActingRankcode, t.[Group], e.RankCode, CAST(IFNULL(e.MVCode, t.MVCode) AS INTEGER) AS MVCode
FROM Team t
LEFT JOIN TempExaminerMaster e ON e.ExaminerID = t.ExaminerId;

CREATE VIEW vwReportSourceExist AS
SELECT t.TeamId, t.MVCode AS acMvCode, t.PaperCode, t.ExaminerId, e.Uniquecode, t.ExaminerCode,
       e.Surname, e.FirstName, e.OtherName, t.Team, t.RankCode AS ActingRankcode, t.[Group], e.RankCode,
       e.Telephone, e.ContactAddress, e.MVCode, e.NoOfMarking, e.EmailAddress, e.StatusId
FROM Team t
JOIN TempExaminerMaster e ON e.ExaminerID = t.ExaminerId;

CREATE VIEW vwReportSourceNotExist AS
SELECT t.TeamId, t.MVCode AS acMvCode, t.PaperCode, t.ExaminerId, t.ExaminerCode, t.Team,
       t.RankCode AS ActingRankcode, t.[Group], t.RankCode, t.MVCode
FROM Team t
WHERE t.ExaminerId IS NULL OR t.ExaminerId NOT IN (SELECT ExaminerID FROM TempExaminerMaster);

CREATE VIEW vwTeamReports AS
SELECT f.TeamId, f.acMvCode, f.PaperCode, f.ExaminerId, f.ExaminerCode, f.Team, f.ActingRankcode, f.[Group],
       f.RankCode, f.MVCode, f.ActingRankName, f.RankName, f.AcLevel, f.ACMVName, f.SN, f.MVName, f.StatusName,
       x.ExamTypeName, f.PaperName, s.MarkingYear,
       f.Uniquecode, f.Surname, f.FirstName, f.OtherName, f.FullName, f.Telephone, f.ContactAddress,
       f.EmailAddress, f.NoOfMarking, f.NoOfScripts
FROM vwTeamFinal f
LEFT JOIN Setup s ON s.MvCode = f.acMvCode
LEFT JOIN ExamType x ON x.ExamTypeId = s.ExamTypeId;

-- Letters: built on ExaminerMaster (not TempExaminerMaster), because loading the venue data
-- fills TempExaminerMaster from this view after emptying it. RankName is the acting rank.
CREATE VIEW vwProvisionalLetter AS
SELECT x.ExamTypeName, s.MarkingYear, t.ExaminerCode, t.ExaminerId AS ExaminerID, e.Surname, e.FirstName,
       e.OtherName, t.Team, ar.RankName, t.[Group], p.PaperName, av.MVName AS ACMVName,
       t.RankCode AS ActingRankcode, e.Telephone, t.MVCode AS acMvCode, t.PaperCode, e.ContactAddress,
       ar.Level AS AcLevel, e.NoOfMarking, e.EmailAddress, st.StatusName, e.MarkedPrevious,
       dv.MVName AS DefaultMVName, e.Uniquecode, t.TeamId
FROM Team t
JOIN ExaminerMaster e ON e.ExaminerID = t.ExaminerId
LEFT JOIN Rank ar ON ar.RankCode = t.RankCode
LEFT JOIN Paper p ON p.PaperCode = t.PaperCode
LEFT JOIN MarkingVenue av ON av.MVCode = t.MVCode
LEFT JOIN MarkingVenue dv ON dv.MVCode = e.MVCode
LEFT JOIN Setup s ON s.MvCode = t.MVCode
LEFT JOIN ExamType x ON x.ExamTypeId = s.ExamTypeId
LEFT JOIN Status st ON st.StatusId = e.StatusId;

CREATE VIEW vwCurrentTempExaminers AS
SELECT e.ExaminerID, e.Uniquecode, e.TitleId, e.ContactAddress, e.Telephone, jx.ExamTypeName AS JoinExamTypeName,
       e.JoinYear, e.NoOfMarking, e.MarkedPrevious, e.EmailAddress, e.StatusId, e.ContactTown,
       ar.RankName AS ActingRankName, av.MVName AS ACMVName, r.RankName, t.PaperCode, p.PaperName,
       t.RankCode AS ActingRankcode, t.Team,
       t.ExaminerCode, e.Surname, e.FirstName, e.OtherName, t.[Group], t.MVCode AS acMvCode
FROM Team t
JOIN TempExaminerMaster e ON e.ExaminerID = t.ExaminerId
LEFT JOIN ExamType jx ON jx.ExamTypeId = e.JoinExamType
LEFT JOIN Rank ar ON ar.RankCode = t.RankCode
LEFT JOIN Rank r ON r.RankCode = e.RankCode
LEFT JOIN MarkingVenue av ON av.MVCode = t.MVCode
LEFT JOIN Paper p ON p.PaperCode = t.PaperCode;

-- Payments.
CREATE VIEW vwFinPaymentTemplate AS
SELECT f.TeamId, f.acMvCode, f.PaperCode, f.ExaminerId, f.ExaminerCode, f.Team, f.ActingRankcode,
       f.ActingRankName, f.[Group], f.RankCode, f.RankName, f.ACMVName, f.MVCode, f.MVName, f.PaperName,
       b.NoOfScripts, b.MarkingAmount, b.CalculatedTax, b.CalculatedDevLevy, b.Vetted, b.Reported,
       b.AccountNo, b.AccountName, b.MarkingStatusID, k.BankCode, k.BankName, k.ShortName, k.HeadBranchOffice,
       k.HeadBranchAddress, d.SortCode, c.Description AS MarkingStatus, b.LumpSum, b.AdditionalPayment
FROM vwTeamFinal f
LEFT JOIN finPaymentTemplate b ON b.ExaminerID = f.ExaminerId
LEFT JOIN finMarkingStatus c ON c.ID = b.MarkingStatusID
LEFT JOIN finBankBranches d ON d.ID = b.BankBranchID
LEFT JOIN finBanks k ON k.ID = b.BankID;

-- NoOfScripts here is the marked count from the payment template, the fee columns come from the
-- acting rank, ScriptFee from the paper, the rates from the latest payment setting.
CREATE VIEW vwFinCalculatedPaymentTemplate AS
SELECT f.TeamId, f.acMvCode, f.PaperCode, f.ExaminerId, f.Uniquecode, f.ExaminerCode, f.Surname,
       f.FirstName, f.OtherName, f.Team, f.ActingRankcode, f.ActingRankName, f.[Group], f.RankCode,
       f.RankName, f.ACMVName, f.MVCode, f.MVName, f.NoOfMarking, f.PaperName, f.Telephone, f.ContactAddress,
       f.StatusName, b.NoOfScripts, b.MarkingAmount, b.CalculatedTax, b.CalculatedDevLevy, b.Vetted,
       b.Reported, b.LumpSum, ar.CoordFee, ar.AttendanceFee, ar.VettingFee, ar.ReportFee, b.AccountNo,
       b.AccountName, b.MarkingStatusID, k.BankCode, k.BankName, k.ShortName, d.SortCode, d.BranchName,
       d.Address AS BankAddress, c.Description AS MarkingStatus, p.MarkFee AS ScriptFee, x.ExamTypeName,
       s.MarkingYear, ps.PaymentDate, b.AdditionalPayment, ps.VATRate, ps.DevelopmentLevy
FROM vwTeamFinal f
LEFT JOIN finPaymentTemplate b ON b.ExaminerID = f.ExaminerId
LEFT JOIN finMarkingStatus c ON c.ID = b.MarkingStatusID
LEFT JOIN finBankBranches d ON d.ID = b.BankBranchID
LEFT JOIN finBanks k ON k.ID = b.BankID
LEFT JOIN Rank ar ON ar.RankCode = f.ActingRankcode
LEFT JOIN Paper p ON p.PaperCode = f.PaperCode
LEFT JOIN Setup s ON s.MvCode = f.acMvCode
LEFT JOIN ExamType x ON x.ExamTypeId = s.ExamTypeId
LEFT JOIN finPaymentSetting ps ON ps.ID = (SELECT MAX(ID) FROM finPaymentSetting);

-- Biometrics.
CREATE VIEW vwBiometricExaminerData AS
SELECT b.ID, b.ExaminerID, b.FingerUniqueKey, b.LeftThumbFinger, b.LeftIndexFinger, b.LeftMiddleFinger,
       b.LeftRingFinger, b.LeftSmallFinger, b.RightThumbFinger, b.RightIndexFinger, b.RightMiddleFinger,
       b.RightRingFinger, b.RightSmallFinger, e.Surname, e.FirstName, e.OtherName, b.UniqueCode, e.acMVCode,
       t.ExaminerCode, b.DateCaptured, b.MVCode, t.PaperCode, t.RankCode, b.PhotoImage
FROM BiometricExaminerData b
LEFT JOIN TempExaminerMaster e ON e.ExaminerID = b.ExaminerID
LEFT JOIN Team t ON t.ExaminerId = b.ExaminerID;

CREATE VIEW vwExaminerBiometricTemplates AS
SELECT b.ID, b.UniqueCode, b.ExaminerID, e.Surname, e.FirstName, e.OtherName,
       b.LeftThumbFinger, b.LeftIndexFinger, b.LeftMiddleFinger, b.LeftRingFinger, b.LeftSmallFinger,
       b.RightThumbFinger, b.RightIndexFinger, b.RightMiddleFinger, b.RightRingFinger, b.RightSmallFinger,
       b.LeftThumbSample, b.LeftIndexSample, b.LeftMiddleSample, b.LeftRingSample, b.LeftSmallSample,
       b.RightThumbSample, b.RightIndexSample, b.RightMiddleSample, b.RightRingSample, b.RightSmallSample,
       b.FrontImg, b.CreatedDate, b.UpdatedDate, b.CapturedMVCode, i.FrontImage, i.LeftImage, i.RightImage,
       i.BackImage, b.SigImage, e.acMVCode, t.PaperCode, t.ExaminerCode, t.Team,
       CAST(IFNULL(t.MVCode, IFNULL(e.acMVCode, b.CapturedMVCode)) AS INTEGER) AS MVCode, t.[Group]
FROM ExaminerBiometricTemplates b
LEFT JOIN TempExaminerMaster e ON e.ExaminerID = b.ExaminerID
LEFT JOIN Team t ON t.ExaminerId = b.ExaminerID
LEFT JOIN ExaminerImages i ON i.ID = (SELECT MAX(ID) FROM ExaminerImages WHERE ExaminerID = b.ExaminerID);

-- Malpractice.
CREATE VIEW vwMalpracticeCode AS
SELECT MalpracticeCode, SingularCode, PluralCode, MalpracticeDescription, RuleCode, SourceCode
FROM MalpracticeCode;

CREATE VIEW vwMalpReference AS
SELECT m.MalpracticeCode, m.SingularCode, m.PluralCode, m.MalpracticeDescription, m.RuleCode, m.SourceCode,
       r.displayText, r.word, r.description
FROM MalpracticeCode m
CROSS JOIN CandMalpracticeReference r
WHERE r.isActive IS NULL OR r.isActive <> 0;

CREATE VIEW vwCandidateMalpractice AS
SELECT CentreNumber, PaperCode, CandidateMalpracticeCode, CandidateLower, CandidateFrom, CandidateTo,
       CandidateUpper, Id, MalpReference
FROM CandidateMalpractice;

CREATE VIEW vwMalpracticeWithWidespread AS
SELECT CentreNumber, PaperCode, CandidateMalpracticeCode, CandidateLower, CandidateFrom, CandidateTo,
       CandidateUpper, Widespread, CandidateTotalSat, SourceCode, FormNo, FormUsage, FormRecordNo, UserId, SourceId
FROM CandidateMalpractice
WHERE IFNULL(Widespread, '') <> '';

CREATE VIEW vwMalpracticeWithoutWidespread AS
SELECT CentreNumber, PaperCode, CandidateMalpracticeCode, CandidateLower, CandidateFrom, CandidateTo,
       CandidateUpper, Widespread, CandidateTotalSat, SourceCode, FormNo, FormUsage, FormRecordNo, UserId, SourceId
FROM CandidateMalpractice
WHERE IFNULL(Widespread, '') = '';

CREATE VIEW vwMalpListing AS
SELECT c.CentreNumber, c.PaperCode, m.MalpracticeCode, c.CandidateLower, m.RuleCode, m.SourceCode,
       s.HeadofVenueId, s.MalpOfficerId, s.MalpReceiverId, s.MvCode
FROM CandidateMalpractice c
JOIN MalpracticeCode m ON m.MalpracticeCode = c.CandidateMalpracticeCode
CROSS JOIN Setup s
WHERE s.MvCode > 0;

-- One row per centre, paper and malpractice code, Candidates lists the candidate numbers
-- (a range as lower-upper).
CREATE VIEW vwBroadsheetGenerator AS
SELECT c.CentreNumber, c.PaperCode, m.MalpracticeCode,
       CAST(GROUP_CONCAT(CASE WHEN IFNULL(c.CandidateUpper, '') = '' OR c.CandidateUpper = c.CandidateLower
                              THEN c.CandidateLower
                              ELSE c.CandidateLower || '-' || c.CandidateUpper END, ', ') AS TEXT) AS Candidates,
       m.SourceCode, m.RuleCode, m.MalpracticeDescription,
       s.HeadofVenueId AS HOVID, s.MalpOfficerId AS MalpUserID, s.MalpReceiverId AS MalpReceiverID, s.MvCode
FROM CandidateMalpractice c
JOIN MalpracticeCode m ON m.MalpracticeCode = c.CandidateMalpracticeCode
CROSS JOIN Setup s
WHERE s.MvCode > 0
GROUP BY c.CentreNumber, c.PaperCode, m.MalpracticeCode, m.RuleCode, s.MvCode;

CREATE VIEW vwBroadSheet AS
SELECT b.CentreNumber, b.PaperCode, p.PaperName, b.MalpracticeCode, b.Candidates, b.SourceCode, b.RuleCode,
       b.MalpracticeDescription, s.MarkingYear, x.ExamTypeName,
       h.FullName AS HOVFullName, h.Designation AS HOVDesignation, h.Office AS HOVOffice,
       o.FullName AS MalpOfficerFullName, o.Designation AS MalpOfficerDesignation, o.Office AS MalpOfficerOffice,
       r.FullName AS MalpReceiverFullName, r.Designation AS MalpReceiverDesignation, r.Office AS MalpReceiverOffice,
       v.MVName, b.IsConfirmed
FROM BroadSheet b
LEFT JOIN Paper p ON p.PaperCode = b.PaperCode
LEFT JOIN Setup s ON s.MvCode = b.MVCode
LEFT JOIN ExamType x ON x.ExamTypeId = s.ExamTypeId
LEFT JOIN StaffProfile h ON h.StaffId = b.HOVID
LEFT JOIN StaffProfile o ON o.StaffId = b.MalpUserID
LEFT JOIN StaffProfile r ON r.StaffId = b.MalpReceiverID
LEFT JOIN MarkingVenue v ON v.MVCode = b.MVCode;

CREATE VIEW vwCentresForScrutiny AS
SELECT c.ID, c.MVCode, v.MVName, c.CentreNo, n.CentreName, c.PaperCode, p.PaperName, c.CentresForScrutinyCatID,
       k.CategoryOfScrutiny, k.CategoryOfScrutiny AS CategotyOfScrutiny, c.CandNumber
FROM CentresForScrutiny c
LEFT JOIN MarkingVenue v ON v.MVCode = c.MVCode
LEFT JOIN Centre n ON n.CentreNo = c.CentreNo
LEFT JOIN Paper p ON p.PaperCode = c.PaperCode
LEFT JOIN CentresForScrutinyCategories k ON k.ID = c.CentresForScrutinyCatID;

CREATE VIEW vwQualityControlSample AS
SELECT q.ID, q.CandNo, q.PaperCode, p.PaperName, q.MVCode, v.MVName, q.Score
FROM QualityControlSample q
LEFT JOIN Paper p ON p.PaperCode = q.PaperCode
LEFT JOIN MarkingVenue v ON v.MVCode = q.MVCode;

-- Offences (SPDC). A row with StaffID above zero is a staff offence, any other row an
-- examiner offence.
CREATE VIEW vwOffenceSetting AS
SELECT o.ID, o.Description AS NatureOfOffence, p.Description AS OffencePenalty, p.Code,
       c.Description AS OffenceCategory, o.PenaltyID, o.OffenceCategoryID
FROM spdcOffenceSetting o
LEFT JOIN spdcPenaltySetting p ON p.ID = o.PenaltyID
LEFT JOIN spdcOffenceCategory c ON c.ID = o.OffenceCategoryID;

CREATE VIEW vwSPDCExaminerOffences AS
SELECT o.ID, o.OffenceSettingID, os.NatureOfOffence, os.OffencePenalty, os.Code, os.OffenceCategory,
       os.PenaltyID, os.OffenceCategoryID, o.ExaminerID, o.ReportingOfficerID, o.DateCreated, o.CreatedBy,
       t.PaperCode, e.Uniquecode, t.ExaminerCode, e.Surname, e.FirstName, e.OtherName, e.ContactAddress,
       ro.FullName AS ReportingOfficer, o.MVCode, v.MVName AS MarkingVenue
FROM spdcOffence o
LEFT JOIN vwOffenceSetting os ON os.ID = o.OffenceSettingID
LEFT JOIN TempExaminerMaster e ON e.ExaminerID = o.ExaminerID
LEFT JOIN Team t ON t.ExaminerId = o.ExaminerID
LEFT JOIN StaffProfile ro ON ro.StaffId = o.ReportingOfficerID
LEFT JOIN MarkingVenue v ON v.MVCode = o.MVCode
WHERE IFNULL(o.StaffID, 0) <= 0;

CREATE VIEW vwSPDCStaffOffences AS
SELECT o.ID, o.OffenceSettingID, os.NatureOfOffence, os.OffencePenalty, os.Code, os.OffenceCategory,
       os.PenaltyID, os.OffenceCategoryID, o.StaffID, o.ReportingOfficerID, o.DateCreated, o.CreatedBy,
       sp.FullName AS ReportedStaff, sp.Office, sp.Phone, sp.EmailAddress, sp.Username, sp.LPNo,
       ro.FullName AS ReportingOfficer, o.MVCode, v.MVName AS MarkingVenue
FROM spdcOffence o
LEFT JOIN vwOffenceSetting os ON os.ID = o.OffenceSettingID
LEFT JOIN StaffProfile sp ON sp.StaffId = o.StaffID
LEFT JOIN StaffProfile ro ON ro.StaffId = o.ReportingOfficerID
LEFT JOIN MarkingVenue v ON v.MVCode = o.MVCode
WHERE o.StaffID > 0;
