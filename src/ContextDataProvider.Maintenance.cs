/*
 * Maintains the venue subject list and resets, restores and exports the marking application's
 * data, depending on the signed-in role. Subject lookups, venue subject edits, ranks, document
 * types and malpractice codes go through the COMESEntities context. Role flags and staff ids
 * shared across the partial class decide whose staff id is used and which Setup column is joined.
 * Export runs a SQL Server stored procedure through the shared con field, while setup reads,
 * restores, the team reload and the table-wiping Initialize methods go through SQLiteAccessor.
 * Each Initialize method empties a fixed list of tables, writes any failure to the console instead
 * of throwing, and returns 0, so its result never shows whether the wipe happened.
 */
using Microsoft.VisualBasic;
using AlmeZa.Classes;
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Linq;

namespace AlmeZa
{
    public static partial class ContextDataProvider
    {


         /// <summary>
         /// Returns papers from the vwVenueSubjectsInTemps view as code and label pairs; for a
         /// subject officer the list is narrowed to the papers linked to them in StaffSubjects.
         /// </summary>
         public static List<SubjectListing> GetVenueSubjectPapersInTemp()
         {
             List<SubjectListing> result = new List<SubjectListing>();

             try
             {
                 // Each true role flag overwrites login_staffid in turn, so if several flags are
                 // set the last one checked wins; with no flag set, login_staffid keeps whatever
                 // value it already held.
                 if (isSubjectOfficer) { login_staffid = SUBJECTOFFICERID; }
                 if (isHeadofvenue) { login_staffid = VENUEHEADID; }
                 if (isSecretary) { login_staffid = OPERATORID; }
                 if (isMalpracticeOfficer) { login_staffid = MALPOFFICERID; }
                 if (isMalpracticeReceiver) { login_staffid = MALPRECEIVERID; }
                 if (isAccountOfficer) { login_staffid = ACCOUNTOFFICERID; }

                 using (var context = new COMESEntities())
                 {
                     // Subject officers see only papers that are both in the view and linked to
                     // their staff id; the inner join drops papers missing from either side, and a
                     // paper linked to them twice appears twice.
                     if (isSubjectOfficer)
                     {
                         result = context.StaffSubjects.Join(context.vwVenueSubjectsInTemps, ex => ex.PaperCode, d => d.PaperCode, (ex, d) => new { ex, d }).Where(ex => ex.ex.StaffId == login_staffid).OrderBy(ex => ex.ex.PaperCode).Select(ex => new SubjectListing
                         {
                             SubjectCode = ex.ex.PaperCode,
                             SubjectName = (ex.ex.PaperCode + "-" + ex.d.PaperName.ToUpper())

                         }).ToList();

                     }
                     else
                     {
                         // Every other role gets the whole view. Labels join the code and the
                         // upper-cased name, so code 101 with name Biology becomes "101-BIOLOGY".
                         result = context.vwVenueSubjectsInTemps.OrderBy(ex => ex.PaperCode).Select(ex => new SubjectListing
                         {
                             SubjectCode = ex.PaperCode,
                             SubjectName = (ex.PaperCode + "-" + ex.PaperName.ToUpper())

                         }).ToList();
                     
                     }
                 
                 }

                 return result;
             }

             catch (Exception ex)
             {
                 // Rethrowing as a new Exception keeps only the message text, so callers see
                 // neither the original exception type nor its stack.
                 throw new Exception(ex.Message);
             }

         }

         /// <summary>
         /// Labels papers as the parameterless overload does, but for one exact paper code and
         /// without any role filter; a code not in the view gives an empty list, not null.
         /// </summary>
         public static List<SubjectListing> GetVenueSubjectPapersInTemp(string Subj)
         {
             List<SubjectListing> result = new List<SubjectListing>();

             try
             {
                 using (var context = new COMESEntities())
                 {
                     result = context.vwVenueSubjectsInTemps.Where(ex => ex.PaperCode == Subj).OrderBy(ex => ex.PaperCode).Select(ex => new SubjectListing
                     {
                         SubjectCode = ex.PaperCode,
                         SubjectName = (ex.PaperCode + "-" + ex.PaperName.ToUpper())

                     }).ToList();

                 }

                 return result;
             }

             catch (Exception ex)
             {
                 throw new Exception(ex.Message);
             }

         }
             
             
         /// <summary>
         /// Removes a single VenueSubject row with the given code; if several rows share the code,
         /// only the first found is removed per call, and an unknown code leaves the table
         /// unchanged without error.
         /// </summary>
         public static void DeletetVenueSubject(string SubjectCode)
         {
            
             try
             {
                 using (var context = new COMESEntities())
                 {
                    VenueSubject  Result = context.VenueSubjects.Where(ex => ex.SubjectCode == SubjectCode).OrderBy(ex => ex.SubjectCode).FirstOrDefault();

                    if (Result != null)
                    {
                        context.VenueSubjects.Remove(Result);
                        context.SaveChanges();
                    }
                     
                 }
                 

             }

             catch (Exception)
             {
                 throw;
             }

         }

         /// <summary>
         /// Empties VenueSubjects with a raw TRUNCATE statement issued through the context rather
         /// than through tracked entities; the Any check skips the statement when the table is
         /// already empty.
         /// </summary>
         public static void DeletetAllVenueSubjects()
         {

             try
             {
                 using (var context = new COMESEntities())
                 {
                     if (context.VenueSubjects.Any())
                     {
                         context.Database.ExecuteSqlCommand("Truncate Table VenueSubjects");
                     }

                 }


             }

             catch (Exception)
             {
                 throw;
             }

         }

         /// <summary>
         /// Adds one new VenueSubject per input record, copying only SubjectCode, so no other value
         /// set on the passed records is stored.
         /// </summary>
         public static void SubmitAllVenueSubjects(List<VenueSubject>  recordsToBeInserted)
         {

             try
             {
                 using (var context = new COMESEntities())
                 {
                     foreach (VenueSubject record in recordsToBeInserted)
                     {
                         var newRecord = new VenueSubject { SubjectCode = record.SubjectCode };
                         context.VenueSubjects.Add(newRecord);                     
                     }

                     // One SaveChanges writes all the added rows together, so a failure on any row
                     // leaves none of this batch saved; an empty list saves nothing.
                     context.SaveChanges();

                 }


             }

             catch (Exception)
             {
                 throw;
             }

         }



         /// <summary>
         /// Runs a stored procedure on a SQL Server connection and returns every result set it
         /// produces as the tables of one DataSet.
         /// </summary>
         public static System.Data.DataSet ExportData(string connectionString, string storedProcedure)
         {
             System.Data.DataSet dsTable = new System.Data.DataSet();
             // @MVCode carries the current venue code from the shared MVCODE field.
             SqlParameter[] scmdParams = 
                    {
                        new SqlParameter("@MVCode", MVCODE)
                    };

              SqlCommand scmd = new SqlCommand();
              // The new connection is stored in the shared con field, replacing whatever
              // connection that field held before.
              con = new SqlConnection(connectionString);
              scmd.CommandType = System.Data.CommandType.StoredProcedure;
              scmd.CommandText = storedProcedure;

              // Only BackUpDataForCOMES is called without parameters. Every other procedure name
              // is sent @MVCode, so any other procedure run through here must accept that
              // parameter.
              if (storedProcedure != "BackUpDataForCOMES") 
              {
                  scmd.Parameters.AddRange(scmdParams);
              }
                       
              scmd.Connection = con;

              try
              {
                 SqlDataAdapter da = new SqlDataAdapter(scmd);
                 // Fill opens the connection if it is closed and closes it again afterwards, so no
                 // explicit Open is needed.
                 da.Fill(dsTable); 
                 return dsTable;                  
              }

              catch (Exception)
              {
                   throw;
              }
         }


         /// <summary>
         /// Reads the venue code, venue name and the full name of the staff member who holds the
         /// current role, all from the local Setup table.
         /// </summary>
         public static DataTable GetSetupData()
         {
             strQuery = "";

             // Flags are tested in the priority order subject officer, head of venue, malpractice
             // officer. Any other role, including secretary or account officer, falls back to the
             // OperatorId column. This differs from GetVenueSubjectPapersInTemp, where the last
             // true flag decides.
             if (isSubjectOfficer)
             {
                 strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.SubjectOfficerId = StaffProfile.StaffId";
             }
             else if (isHeadofvenue)
             {
                 strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.HeadofVenueId = StaffProfile.StaffId";
             }
             else if (isMalpracticeOfficer)
             {
                 strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.MalpOfficerId = StaffProfile.StaffId";
             }
             else
             {
                 strQuery = "SELECT Setup.MvCode, MarkingVenue.MVName, StaffProfile.FullName FROM Setup INNER JOIN MarkingVenue ON Setup.MvCode = MarkingVenue.MVCode INNER JOIN StaffProfile ON Setup.OperatorId = StaffProfile.StaffId";
             }
             
             try
             {
                 // Both inner joins must match, so a Setup row whose venue code or role staff id
                 // is missing from MarkingVenue or StaffProfile yields no row.
                 return  SQLiteAccessor.ExecuteDataTable(strQuery);
             }

             catch (Exception ex)
             {
                  // Failures are not thrown: the message goes into the shared errorMessage field
                  // and an empty table is returned, so callers must check errorMessage to tell a
                  // failure from an empty Setup.
                  errorMessage = ex.Message;
                  return new DataTable();
             }
         }

         /// <summary>
         /// Runs the given SQL text unchanged against the local database, so the caller supplies
         /// the whole statement.
         /// </summary>
         public static void RestoreProvisionalList(string strSQL)
         {
             SQLiteAccessor.ExecuteNonQuery(strSQL);
         }

         /// <summary>
         /// Parameterised form: the values travel in paramArray and bind to the matching
         /// placeholders in strSQL.
         /// </summary>
         public static void RestoreProvisionalList(string strSQL, SQLiteParameter[] paramArray)
         {
             SQLiteAccessor.ExecuteNonQuery(strSQL, paramArray);
         }

         /// <summary>
         /// Returns every UploadedImages row with QualCode 0 for one examiner, binding the examiner
         /// id as a parameter and running the query on the local database.
         /// </summary>
         public static System.Data.DataSet GetUploadImagePic(string storedProcedure, int ExaminerId)
         {
             System.Data.DataSet dsTable = new System.Data.DataSet();

             strQuery = "SELECT * FROM [UploadedImages] Where [QualCode]=0 and [ExaminerId]= @ExaminerId";

             SQLiteParameter[] paramArray = 
                    {
                        new SQLiteParameter("@ExaminerId", ExaminerId)
                    };
             return SQLiteAccessor.ExecuteDataset(strQuery, paramArray);
         }

         /// <summary>
         /// Replaces the contents of Team with the rows of tempTeam in one batch of statements.
         /// </summary>
         public static int LoadTeamsfromTempTeams()
         {
             int count = 0;

             try
             {
                 // With foreign key checks off, neither the delete nor the reinsert is rejected by
                 // rows elsewhere that reference Team. The INSERT has no target column list, so
                 // the column order of the select must match Team's column order exactly.
                 strQuery = "PRAGMA foreign_keys = OFF;" +
                            "DELETE FROM [Team];" +
                            "Insert into [Team] select TeamId, MVCode, PaperCode, ExaminerId, ExaminerCode, Team, RankCode, [Group], NoOfScripts, isReallocated, ReallocatedToExaminerId, HasExtraAllocation from [tempTeam];";

                 SQLiteAccessor.ExecuteQuery(strQuery);


             }

             catch (Exception ex)
             {
                 // Errors are only printed and the method still returns 0, so a caller cannot tell
                 // whether Team was reloaded.
                 Console.WriteLine(ex.Message);
             }
 
             return count;
         }

         /// <summary>
         /// Empties the setup, staff, image and examiner staging tables, leaving Team and lookup
         /// tables such as Rank and Paper untouched.
         /// </summary>
         public static int InitializeDatabase()
         {
             int count = 0;

             try
             {
                 List<string> strTables = new List<string>();

                 strTables.Add("SetUp");
                 strTables.Add("StaffProfile");
                 strTables.Add("StaffSubjects");
                 strTables.Add("UploadedImages");
                 strTables.Add("TempExaminerQualificationListing");
                 strTables.Add("TempExaminerMaster");               

                 SQLiteAccessor.TruncateTables(strTables);
             }

             catch (Exception ex)
             {
                  Console.WriteLine(ex.Message);
             }

             return count;

         }

         /// <summary>
         /// Empties only the three document tables.
         /// </summary>
         public static int InitializeDocumentDB()
         {
             int count = 0;

             try
             {
                 List<string> strTables = new List<string>();

                 strTables.Add("AvailableDocuments");
                 strTables.Add("UploadDocumentTypes");
                 strTables.Add("UploadGroup");

                 SQLiteAccessor.TruncateTables(strTables);
             }

             catch (Exception ex)
             {
                 Console.WriteLine(ex.Message);
             }

             return count;

         }

         /// <summary>
         /// Clears the team, image, staff subject and examiner staging tables, while SetUp and
         /// StaffProfile keep their rows.
         /// </summary>
         public static int InitializeForRestore()
         {
            int count = 0;

            try
            {
                List<string> strTables = new List<string>();

                strTables.Add("Team");
                strTables.Add("UploadedImages");
                strTables.Add("TempExaminerQualificationListing");
                strTables.Add("StaffSubjects");
                strTables.Add("TempExaminerMaster");

                SQLiteAccessor.TruncateTables(strTables);
            }

            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return count;

         }

         /// <summary>
         /// Resets most marking data but, unlike InitializeForMarking, keeps StaffSubjects and also
         /// clears SourceUsed.
         /// </summary>
         public static int InitializeDBSubjectOfficer()
         {
             int count = 0;

             try
             {

                 //Get and hold initial Ranks
                 initialRanks = getInitialRanks();
 
                 // The ranks are read above, before Rank is emptied further down; read after the
                 // truncate, they would come back empty. If reading them fails, the catch is
                 // reached before any table is truncated.
                 List<string> strTables = new List<string>();

                 strTables.Add("SetUp");

                 strTables.Add("UploadedImages");
                 strTables.Add("TempExaminerQualificationListing");
                 strTables.Add("TempExaminerMaster");

                 strTables.Add("QualityControlSample");
                 strTables.Add("Centre");
                 strTables.Add("CandidateMalpractice");
                 strTables.Add("MalpracticeCode");

                 strTables.Add("tempTeam");
                 strTables.Add("Team");

                 strTables.Add("ExaminerMaster");

                 strTables.Add("CurrentExam");
                 strTables.Add("Title");
                 strTables.Add("Rank");
                 strTables.Add("State");
                 strTables.Add("Qualification");
                 strTables.Add("ExamType");
                 strTables.Add("Paper");
                 strTables.Add("MarkingVenue");
                 strTables.Add("Status");
                 strTables.Add("SourceUsed");
                 

                 SQLiteAccessor.TruncateTables(strTables);

             }

             catch (Exception ex)
             {
                 Console.WriteLine(ex.Message);
             }

             return count;

         }

         /// <summary>
         /// This is the widest reset. It is the only one that also clears biometrics, payment
         /// templates, examiner change history, the centres for scrutiny and StaffProfile. The
         /// malpractice codes and scrutiny categories stay: the new marking's import does not
         /// bring them again.
         /// </summary>
         public static int InitializeForNewMarking()
         {
             // Clears more tables than InitializeForMarking, but MalpracticeCode is absent from
             // this list.
             int count = 0;

             try
             {

                 List<string> strTables = new List<string>();

                 strTables.Add("SetUp");
                 strTables.Add("UploadedImages");
                 strTables.Add("ExaminerBiometrics");
                 strTables.Add("TempExaminerQualificationListing");
                 strTables.Add("TempExaminerMasterChanges");
                 strTables.Add("finPaymentTemplate");
                 strTables.Add("finPaymentTemplateHistory");
                 strTables.Add("TempExaminerMaster");

                 strTables.Add("CentresForScrutiny");
                 strTables.Add("StaffSubjects");

                 strTables.Add("QualityControlSample");
                 strTables.Add("Centre");
                 strTables.Add("CandidateMalpractice");
                 strTables.Add("StaffProfile");

                 strTables.Add("tempTeam");
                 strTables.Add("Team");

                 strTables.Add("ExaminerMaster");

                 strTables.Add("CurrentExam");
                 strTables.Add("Title");
                 strTables.Add("Rank");
                 strTables.Add("State");
                 strTables.Add("Qualification");
                 strTables.Add("ExamType");
                 strTables.Add("Paper");
                 strTables.Add("MarkingVenue");
                 strTables.Add("Status");
               


                 // As in the other resets, a failure is only written to the console and 0 is still
                 // returned.
                 SQLiteAccessor.TruncateTables(strTables);

             }

             catch (Exception ex)
             {
                 Console.WriteLine(ex.Message);
             }

             return count;

         }

         /// <summary>
         /// Clears the same 21 tables as InitializeForNewMarkingMv. StaffProfile,
         /// CentresForScrutiny, biometrics and payment templates keep their rows here; among these
         /// resets only InitializeForNewMarking clears them.
         /// </summary>
         public static int InitializeForMarking()
         {
             int count = 0;

             try
             {

                 List<string> strTables = new List<string>();

                 strTables.Add("SetUp");
                 strTables.Add("UploadedImages");
                 strTables.Add("TempExaminerQualificationListing");
                 strTables.Add("TempExaminerMaster");
                 strTables.Add("StaffSubjects");
                 
                 strTables.Add("QualityControlSample");
                 strTables.Add("Centre");
                 strTables.Add("CandidateMalpractice");
                 strTables.Add("MalpracticeCode");

                 strTables.Add("tempTeam");
                 strTables.Add("Team");

                 strTables.Add("ExaminerMaster");

                 strTables.Add("CurrentExam");
                 strTables.Add("Title");
                 strTables.Add("Rank");
                 strTables.Add("State");
                 strTables.Add("Qualification");
                 strTables.Add("ExamType");
                 strTables.Add("Paper");
                 strTables.Add("MarkingVenue");
                 strTables.Add("Status");

                 SQLiteAccessor.TruncateTables(strTables);

             }

             catch (Exception ex)
             {
                 Console.WriteLine(ex.Message);
             }

             return count;

         }

         /// <summary>
         /// Uses the same 21 table names as InitializeForMarking, in the same order, so the two
         /// resets currently behave alike.
         /// </summary>
         public static int InitializeForNewMarkingMv()
         {
             int count = 0;

             try
             {

                 List<string> strTables = new List<string>();

                 strTables.Add("SetUp");
                 strTables.Add("UploadedImages");
                 strTables.Add("TempExaminerQualificationListing");
                 strTables.Add("TempExaminerMaster");

                 strTables.Add("StaffSubjects");

                 strTables.Add("QualityControlSample");
                 strTables.Add("Centre");
                 strTables.Add("CandidateMalpractice");
                 strTables.Add("MalpracticeCode");

                 strTables.Add("tempTeam");
                 strTables.Add("Team");

                 strTables.Add("ExaminerMaster");

                 strTables.Add("CurrentExam");
                 strTables.Add("Title");
                 strTables.Add("Rank");
                 strTables.Add("State");
                 strTables.Add("Qualification");
                 strTables.Add("ExamType");
                 strTables.Add("Paper");
                 strTables.Add("MarkingVenue");
                 strTables.Add("Status");

                 SQLiteAccessor.TruncateTables(strTables);

             }

             catch (Exception ex)
             {
                 Console.WriteLine(ex.Message);
             }

             return count;

         }

         /// <summary>
         /// Loads all Rank rows; Distinct on whole entities removes only rows that are equal in
         /// every column. The list is built before the context is disposed, so it stays usable
         /// afterwards.
         /// </summary>
         public static List<Models.Rank> getInitialRanks()
         {
             try
             {
                 using (var context = new COMESEntities())
                 {
                     return context.Ranks.Select(ex=>ex).Distinct().ToList();
                 }

             }

             catch (Exception ex)
             {
                 throw new Exception(ex.Message);
             }

         }

        /// <summary>
        /// Returns the document types not flagged as default; GetPassportField returns the ID of a
        /// default one.
        /// </summary>
        public static List<Models.DocumentType> GetDocumentTypes()
        {
            using (var context = new COMESEntities())
            {
                return context.DocumentTypes.Where(c => c.isDefault != true).ToList();
            }

        }

        public static int GetPassportField()
        {
            using (var context = new COMESEntities())
            {
                // First throws if no document type is flagged default; with several, the first row
                // the query returns is used, in no guaranteed order. No catch here, so errors
                // reach the caller unwrapped.
                return (int)context.DocumentTypes.Where(c => c.isDefault == true).ToList().First().ID;
            }

        }

         /// <summary>
         /// Builds the malpractice code list, keeping only codes whose SourceCode text begins with
         /// "M" and labelling each description as code, hyphen, description.
         /// </summary>
         public static List<vwMalpracticeCode> GetMalpracticeCodeListing()
         {
             try
             {
                 using (var context = new COMESEntities())
                 {
                     List<AlmeZa.Models.vwMalpracticeCode> MCode = new List<vwMalpracticeCode>();
                     // The whole view is loaded first and then filtered in memory, since ToString
                     // and StartsWith are applied to the loaded rows.
                     var malpracticeCodes = context.vwMalpracticeCodes.OrderBy(ex => ex.MalpracticeCode).Distinct().ToList();
                     foreach(var m in malpracticeCodes)
                     {
                        // The prefix test is case-sensitive, so a lower-case "m" does not match. A
                        // kept row with code 12 and description Copying gets the label
                        // "12-Copying".
                        if(m.SourceCode.ToString().StartsWith("M"))
                        MCode.Add(new vwMalpracticeCode() { 
                           MalpracticeCode = m.MalpracticeCode,
                           MalpracticeDescription = (m.MalpracticeCode + "-" + m.MalpracticeDescription) ,
                           SingularCode = m.SingularCode,
                           PluralCode = m.PluralCode,
                           RuleCode = m.RuleCode,
                           SourceCode = m.SourceCode
                        });
                     }
                     // Returns an empty list, not null, when no code matches.
                     return MCode;
                 }

             }

             catch (Exception ex)
             {
                 throw new Exception(ex.Message);
             }

         }


    }



 
}
