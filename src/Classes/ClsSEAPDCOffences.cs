/*
 * Reads and writes offence records, offence settings and their lookup lists through the
 * COMESEntities entity context, and builds typed report lists from raw SQL run through
 * SQLiteAccessor. Each entity method opens its own context in a using block and calls SaveChanges
 * when it modifies data. The context is disposed before returning, so no state is kept between
 * calls. The report methods run parameterised SELECTs, several of them scoped by
 * ContextDataProvider.MVCODE, and map the resulting DataTable to a model list with
 * ConvertDataTable. Every member apart from the empty constructor is static.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using AlmeZa.Models;
using DataTable = System.Data.DataTable;

namespace AlmeZa.Classes
{
    public class ClsSEAPDCOffences
    {
        public ClsSEAPDCOffences ()
	    {
	    }

        /// <summary>
        /// Looks up the row by ID and removes it. If no row has that ID nothing changes, yet true
        /// is still returned, so the result does not say whether a delete happened. Errors are
        /// rethrown with throw ex, which restarts the stack trace at this method.
        /// </summary>
        public static bool deleteOffence(long ID)
        {
            try
            {
                using (var ctx = new COMESEntities())
                {
                    var offence = ctx.spdcOffences.Where(c => c.ID == ID).FirstOrDefault();

                    if (offence != null)
                    {
                        ctx.spdcOffences.Remove(offence);
                        ctx.SaveChanges();
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Follows the same pattern as deleteOffence, but for settings: a missing ID changes
        /// nothing and still returns true.
        /// </summary>
        public static bool deleteOffenceSetting(long ID)
        {
            try
            {
                using (var ctx = new COMESEntities())
                {
                    var setting = ctx.spdcOffenceSettings.Where(c => c.ID == ID).FirstOrDefault();

                    if (setting != null)
                    {
                        ctx.spdcOffenceSettings.Remove(setting);
                        ctx.SaveChanges();
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds the offence only when no existing row links the same person to the same
        /// OffenceSettingID. A duplicate is skipped and true is still returned.
        /// </summary>
        public static bool saveOffence(spdcOffence offence)
        {
            try
            {
                // This new instance is always overwritten by the query result below and is never
                // saved.
                spdcOffence exist = new spdcOffence();
                using (var ctx = new COMESEntities())
                {
                    // A positive StaffID is matched by staff, and anything else is matched by
                    // ExaminerID. For example, StaffID 0, ExaminerID 12 and OffenceSettingID 3 is
                    // skipped if any row already has ExaminerID 12 and setting 3, whatever that
                    // row's StaffID is.
                    if (offence.StaffID > 0)
                    {
                        exist = ctx.spdcOffences.Where(c => c.StaffID == offence.StaffID && c.OffenceSettingID == offence.OffenceSettingID).FirstOrDefault();
                    }
                    else
                    {
                        exist = ctx.spdcOffences.Where(c => c.ExaminerID == offence.ExaminerID && c.OffenceSettingID == offence.OffenceSettingID).FirstOrDefault();
                    }
                    if (exist == null)
                    {
                        ctx.spdcOffences.Add(offence);
                        ctx.SaveChanges();
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool saveOffenceSetting(spdcOffenceSetting offence)
        {
            try
            {
                spdcOffenceSetting exist = new spdcOffenceSetting();
                using (var ctx = new COMESEntities())
                {

                    // Works as an upsert by ID: when no row has the argument's ID, the passed
                    // object is inserted as a new row.
                    exist = ctx.spdcOffenceSettings.Where(c => c.ID == offence.ID).FirstOrDefault();
                    
                    if (exist == null)
                        ctx.spdcOffenceSettings.Add(offence);
                    else
                    {
                        // Only Description and PenaltyID are copied onto the tracked row. Any
                        // other changed property of the argument is not saved.
                        exist.Description = offence.Description;
                        exist.PenaltyID = offence.PenaltyID;
                    }

                    // Runs on both paths and writes either the new row or the changes to the
                    // tracked row.
                    ctx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static List<spdcOffenceCategory> getOffenceCategories()
        {
            List<spdcOffenceCategory> lst = new List<spdcOffenceCategory>();
            try
            {
                using (var ctx = new COMESEntities())
                {
                    // ToList runs the query while the context is still open. A deferred query
                    // would only be enumerated after the using block had disposed the context.
                    lst = ctx.spdcOffenceCategories.OrderBy(c => c.Description).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        public static List<spdcPenaltySetting> getOffencePenalty()
        {
            List<spdcPenaltySetting> lst = new List<spdcPenaltySetting>();
            try
            {
                using (var ctx = new COMESEntities())
                {
                    // Penalties are materialised the same way, sorted by Description.
                    lst = ctx.spdcPenaltySettings.OrderBy(c => c.Description).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        public static List<vwOffenceSetting> getOffenceSetting(long offenceCategoryId = 0)
        {
            List<vwOffenceSetting> lst = new List<vwOffenceSetting>();
            try
            {
                using (var ctx = new COMESEntities())
                {
                    // The filter always compares OffenceCategoryID with the argument, so the
                    // default 0 returns only settings whose category ID is 0, not all settings.
                    lst = ctx.vwOffenceSettings.Where(c => c.OffenceCategoryID == offenceCategoryId).OrderBy(c => c.NatureOfOffence).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        #region Phase 3 Reports
        public static List<tempFinPaymentTemplate> getPaymentTemplate(string paperCode)
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@PaperCode",paperCode),
                new SQLiteParameter("@MvCode",ContextDataProvider.MVCODE), 
            };
            try
            {
                // vwTeamFinal drives the query and every other table is joined with LEFT OUTER
                // JOIN, so an examiner with no finPaymentTemplate row still appears, with null
                // payment, status and bank columns. NoOfScripts comes from the payment row, while
                // the view's own count is renamed AllocatedNoOfScripts. The aliases MarkingStatus
                // and BankAddress likewise set the column names passed to ConvertDataTable.
                string strQuery = "Select a.TeamId, a.acMvCode, a.PaperCode, a.ExaminerId, a.Uniquecode, a.ExaminerCode, a.Surname, a.FirstName, a.OtherName, a.Team, a.ActingRankcode, a.ActingRankName, a.[Group],  a.RankCode, a.RankName, a.ACMVName, a.MVCode, a.MVName, a.NoOfMarking, a.PaperName, a.Telephone, a.ContactAddress, c.Description as MarkingStatus, b.NoOfScripts, a.NoOfScripts as AllocatedNoOfScripts, b.MarkingAmount, b.CalculatedTax, b.LumpSum, b.Vetted, b.Reported, b.AccountNo, b.AccountName, b.MarkingStatusID, e.BankCode, e.BankName, e.ShortName, d.BranchName,d.Address as BankAddress, d.SortCode, a.StatusName from vwTeamFinal as a LEFT OUTER JOIN finPaymentTemplate as b ON a.ExaminerID = b.ExaminerId LEFT OUTER JOIN finMarkingStatus as c ON b.MarkingStatusID = c.ID LEFT OUTER JOIN finBankBranches d ON b.BankBranchID == d.ID LEFT OUTER JOIN finBanks as e ON d.BankID == e.ID where a.acMvCode = @MvCode and a.PaperCode = @PaperCode Order by a.[Group], a.Team, a.ExaminerCode, a.NoOfMarking desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(strQuery, par);
                // Converts each DataTable row into a tempFinPaymentTemplate object.
                return SQLiteAccessor.ConvertDataTable<tempFinPaymentTemplate>(dt);
            }
            catch (Exception ex)
            {
                // Wrapped the same way as in ClsReports, so only the message survives.
                throw new Exception(ex.Message);
            }
        }

        public static List<tempSPDCExaminerOffence> getSPDCExaminerOffences()
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MvCode",ContextDataProvider.MVCODE), 
            };
            try
            {
                // Scoped to the MV code read from ContextDataProvider.MVCODE at call time, and
                // ordered by ExaminerCode descending.
                string strQuery = "Select * from vwSPDCExaminerOffences where MVCode = @MvCode Order by ExaminerCode desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(strQuery, par);
                return SQLiteAccessor.ConvertDataTable<tempSPDCExaminerOffence>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// paper.PaperCode is read while the parameters are built, before the try block, so a null
        /// paper raises NullReferenceException directly rather than the wrapped Exception.
        /// </summary>
        public static List<tempSPDCExaminerOffence> getSPDCExaminerOffences(Paper paper)
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MvCode",ContextDataProvider.MVCODE), 
                 new SQLiteParameter("@PaperCode",paper.PaperCode), 
            };
            try
            {
                string strQuery = "Select * from vwSPDCExaminerOffences where PaperCode=@PaperCode and MVCode = @MvCode Order by ExaminerCode desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(strQuery, par);
                return SQLiteAccessor.ConvertDataTable<tempSPDCExaminerOffence>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static List<tempSPDCExaminerOffence> getSPDCExaminerOffences(long examinerId)
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@ExaminerId",examinerId),  
            };
            try
            {
                // Filtered by ExaminerID alone, with no MV code condition, so that examiner's
                // offences under every MV code are returned.
                string strQuery = "Select * from vwSPDCExaminerOffences where ExaminerID = @ExaminerId Order by ExaminerCode desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(strQuery, par);
                return SQLiteAccessor.ConvertDataTable<tempSPDCExaminerOffence>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static List<tempSPDCStaffOffence> getSPDCStaffOffence()
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MvCode",ContextDataProvider.MVCODE), 
            };
            try
            {
                string strQuery = "Select * from vwSPDCStaffOffences where MVCode = @MvCode Order by ReportedStaff desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(strQuery, par);
                return SQLiteAccessor.ConvertDataTable<tempSPDCStaffOffence>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public static List<tempSPDCStaffOffence> getSPDCStaffOffence(long staffId)
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@StaffId",staffId),  
            };
            try
            {
                // Filtered by StaffID alone, so this staff member's offences under every MV code
                // are returned.
                string strQuery = "Select * from vwSPDCStaffOffences where StaffID = @StaffId Order by ReportedStaff desc";
                DataTable dt = SQLiteAccessor.ExecuteDataTable(strQuery, par);
                return SQLiteAccessor.ConvertDataTable<tempSPDCStaffOffence>(dt);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
	}
}
