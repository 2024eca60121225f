/*
 * Holds process-wide static state shared by the whole application. This includes connection
 * strings, the logged-in staff id and save flags, and cached lists for centres, papers, examiner
 * teams, move/swap requests and biometric records. Two methods use a COMESEntities context: one
 * reads the candidate malpractice view in a search mode or an exact-filter mode, and the other
 * registers upload papers and links them to the current staff member. Every field is static and
 * mutable, so a list or flag written by one screen changes it for all others. login_staffid should
 * be set before ValidateUploadPapers runs, because new rows are stamped with it.
 */
using AlmeZa.Classes;
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AlmeZa
{
    public static partial class ContextDataProvider
    {
        /// <summary>
        /// Attaches the COMES.mdf file as a user instance on the local SQL Express server and signs
        /// in with Windows authentication.
        /// </summary>
        public static string ConnectString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=C:\Program Files (x86)\WAEC\COMES\COMES.mdf;Integrated Security=True;Connect Timeout=300000;User Instance=True";

        /// <summary>
        /// The relative path is resolved against the process's current working directory, not the
        /// executable's folder.
        /// </summary>
        public static string SQLiteConnectString = @"data source=.\COMES.db";
        
        /// <summary>
        /// Stays 1 until a login assigns the real staff id, and ValidateUploadPapers writes this
        /// value into every StaffSubject row it creates.
        /// </summary>
        public static int login_staffid = 1;

        public static bool loginSuccessful = false;

        public static bool passwordChanged = false;

        public static List<AlmeZa.Models.Rank> initialRanks = new List<AlmeZa.Models.Rank>();

        public static bool subjectOfficerSaveStatus = false;
        public static bool accountOfficerSaveStatus = false;
        public static bool malpracticeOfficerSaveStatus = false;

        public static List<string> lstLoaderSubjects = new List<string>();
        public static List<string> lstOfficerSubjects = new List<string>();
        public static List<string> lstVenueSubjects = new List<string>();
        #region Variables for examinerSubsystem
        /// <summary>
        /// The null-conditional operator leaves this null when no "ExaminerSubsystem" connection
        /// string is configured, instead of throwing during static initialization.
        /// </summary>
        public static string conStrExSubsystem = ConfigurationManager.ConnectionStrings["ExaminerSubsystem"]?.ConnectionString;
        #endregion

        #region Centre Setup Global Variables
        public static List<CentreListing> ALLCENTRES = new List<CentreListing>();
        public static List<SubjectListing> AllPapers = new List<SubjectListing>();
        #endregion
        #region Teams Setup
        public static List<tempExaminer> examinerReporsitory = new List<tempExaminer>();
        public static List<tempTeamFinal> examinerTeamReporsitory = new List<tempTeamFinal>();
        public static List<clsBiometricRecord> biometricRepository = new List<clsBiometricRecord>();
        #endregion
        #region SE/AP/DC Team Setup
        public static List<tempTeamFinal> examinerSEAPDCReporsitory = new List<tempTeamFinal>();
        #endregion
        #region Move Swap Examiners
        public static List<MoveSwapClass> moveExaminerRepository = new List<MoveSwapClass>();
        public static List<MoveSwapClass> swapExaminerRepository = new List<MoveSwapClass>();
        #endregion
        public static List<AlmeZa.Models.Status> globalStatus = new List<AlmeZa.Models.Status>();
        public static List<AlmeZa.Models.Paper> globalPaper = new List<AlmeZa.Models.Paper>();
        public static List<string> lstCandNos = new List<string>();
        public static string MarkingWebsite = "http://examiners.marking-portal.example/marking";
        #region Upload Users Global Properties
        public static List<StaffProfile> userToUpload = new List<StaffProfile>();

        /// <summary>
        /// In search mode a row matches when its centre number or candidate equals search, or its
        /// malpractice code equals malpcode. Otherwise all three must hold, with centreNo as the
        /// centre and search as the paper code. Duplicate rows are removed, and results are ordered
        /// by centre, paper, malpractice code, then candidate.
        /// </summary>
        public static List<AlmeZa.Models.vwCandidateMalpractice> GetMalpracticeListing(string centreNo, string search, string malpcode, bool searchActivated)
        {
            try
            {

                using (COMESEntities context = new COMESEntities())
                {
                    List<AlmeZa.Models.vwCandidateMalpractice> malpractice = new List<AlmeZa.Models.vwCandidateMalpractice>();
                    if(searchActivated)
                        malpractice = context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == search || ex.CandidateLower == search || ex.CandidateMalpracticeCode == malpcode).OrderBy(ex=>ex.CentreNumber).ThenBy(ex=>ex.PaperCode).ThenBy(ex=>ex.CandidateMalpracticeCode).ThenBy(ex=>ex.CandidateLower).Distinct().OrderBy(c=>c.CentreNumber).ThenBy(c=>c.PaperCode).ThenBy(c=>c.CandidateMalpracticeCode).ThenBy(c=>c.CandidateLower).ToList();
                    else
                        malpractice = context.vwCandidateMalpractices.Where(ex => ex.CentreNumber == centreNo && ex.PaperCode == search && ex.CandidateMalpracticeCode == malpcode).OrderBy(ex=>ex.CentreNumber).ThenBy(ex=>ex.PaperCode).ThenBy(ex=>ex.CandidateMalpracticeCode).ThenBy(ex=>ex.CandidateLower).Distinct().OrderBy(c=>c.CentreNumber).ThenBy(c=>c.PaperCode).ThenBy(c=>c.CandidateMalpracticeCode).ThenBy(c=>c.CandidateLower).ToList();

                    return malpractice;
                }
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception, so callers get a plain
                // Exception without the original type or stack trace.
                throw new Exception(ex.Message);
            }
        }


        public static DataSet ds = new DataSet();
        public static DataTable dt = new DataTable();
        public static string strQuery = "";
        #endregion

        #region Papers Upload Global Parameters
        /// <summary>
        /// For each code, an UploadPaper row is added when none exists, and a StaffSubject row for
        /// login_staffid and MARKINGYEAR is added when none exists. Everything is then saved in one
        /// call. The method returns true only when the save succeeds and the list was non-empty, so
        /// an empty list or any exception gives false.
        /// </summary>
        public static bool ValidateUploadPapers(List<string> lstUploadPapers)
        {
            using(COMESEntities context = new COMESEntities())
            {
                string strError = "";
                try
                {
                    foreach (string strPaper in lstUploadPapers)
                    {
                        AlmeZa.Models.UploadPaper uploadPaper = context.UploadPapers.Where(u=>u.PaperCode == strPaper).FirstOrDefault();
                        // This lookup matches on paper code alone, so an existing link held by any
                        // other staff member also stops a new link for the current user.
                        AlmeZa.Models.StaffSubject staffSubject = context.StaffSubjects.Where(u=>u.PaperCode == strPaper).FirstOrDefault();
                        if (uploadPaper == null)
                        {
                            AlmeZa.Models.UploadPaper newUploadPaper = new AlmeZa.Models.UploadPaper()
                            {
                                PaperCode = strPaper
                            };
                            context.UploadPapers.Add(newUploadPaper);
                        }
                        if (staffSubject == null)
                        {
                            AlmeZa.Models.StaffSubject newStaffSubject = new AlmeZa.Models.StaffSubject()
                            {
                                StaffId = login_staffid,
                                PaperCode = strPaper,
                                MarkingYear = MARKINGYEAR.ToString()
                            };
                            context.StaffSubjects.Add(newStaffSubject);
                        }
                    }
                    // One SaveChanges call commits all pending additions as a unit. If it throws,
                    // none of them are written and the catch leads to a false return.
                    context.SaveChanges();
                    if (lstUploadPapers.Count > 0)
                        return true;
                    else
                        return false;
                }
                catch(Exception ex)
                {
                    strError = ex.Message;
                }
                return false;
            }
        }
        #endregion

        #region Global OLEXAM
        public static string FINGER_SCANNER_TYPE = "Futronic";
        #endregion

        #region BIOMETRIC DEVICE MANAGER
        public static string FINGER_SCANNER_DB = "FingerprintDB.Examiners.dat";
        /// <summary>
        /// Read from the FingerScannerDbPassword app setting, and null if that key is absent.
        /// </summary>
        public static string FINGER_SCANNER_DB_PASSWORD = ConfigurationManager.AppSettings["FingerScannerDbPassword"];
        public static string FINGER_SCANNER_USER_FILE = "UserDB.Examiners.xml";
        public static bool isBiometricDeviceConnected = false;
       
        #endregion
    }
}
