/*
 * Runs fixed SQL SELECT statements against database views for the report screens and returns each
 * result as a DataTable from SQLiteAccessor.ExecuteDataTable. Many methods filter by an MV code,
 * either passed in or read from ContextDataProvider.MVCODE at call time. Some narrow further by
 * paper code, marking status or scrutiny category, and most order rows so they group by team or
 * group. Values are bound through named SQLiteParameter objects, and any failure is rethrown as a
 * plain Exception carrying only the original message. No call order is required, since each method
 * builds and runs its own query.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Handle computations and data binding on form load for Reports
    /// </summary>
    public class ClsReports
    {
        /// <summary>
        /// Holds the SQL text of the most recent call. Each method overwrites it before executing,
        /// so its value carries nothing from one call to the next.
        /// </summary>
        private string strQuery;
        public ClsReports()
        {

        }

        /// <summary>
        /// Report Provisional list
        /// </summary>
        /// <param name="MvCode"></param>
        /// <returns></returns>
        public DataTable GetReportProvisionalList(int MvCode)
        {
            // The value is bound to @MVCode, which the query compares with the view's acMVCode
            // column.
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MVCode",MvCode), 
            };

            try
            {
                 // Ordered by [Group] first, bracketed because GROUP is an SQL keyword, then Team
                 // and ExaminerCode, with NoOfMarking descending so the largest marking count
                 // comes first.
                 strQuery = "Select * from  vwProvisionalLetter where acMVCode = @MVCode Order by [Group], Team, ExaminerCode,NoOfMarking desc";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                // Only the message is kept. The caller gets a plain Exception, so the original
                // exception type, inner exception and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report Provisional list
        /// </summary>
        /// <param name="MvCode"></param>
        /// <param name="paperCode"></param>
        /// <returns></returns>
        public DataTable GetReportProvisionalList(int MvCode, string paperCode)
        {
            // Both values go into named parameters, so the array order need not follow the order
            // of the placeholders in the SQL.
            var par = new SQLiteParameter[]
            {
                 new SQLiteParameter("@PaperCode",paperCode), 
                new SQLiteParameter("@MVCode",MvCode), 
            };

            try
            {
                // Unlike the one-argument overload, this ordering starts with Team, then
                // ActingRankcode descending, and does not use [Group].
                strQuery = "Select * from  vwProvisionalLetter where acMVCode = @MVCode and PaperCode = @PaperCode Order by Team,ActingRankcode desc,NoOfMarking desc";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report final payment
        /// </summary>
        /// <param name="MvCode"></param>
        /// <returns></returns>
        public DataTable GetReportFinPaymentTemplate(int MvCode, string paperCode = "", long markingStatus = 0)
        {
            try
            {
                // Starts empty and is replaced in each of the four branches below, so the
                // parameter set always matches the placeholders of the chosen query.
                var par = new SQLiteParameter[] { };

                // A null or empty paperCode means no paper filter. Every branch keeps NoOfScripts
                // > 0, so rows with no scripts never appear.
                if (string.IsNullOrEmpty(paperCode))
                {
                    // Only a positive markingStatus adds the MarkingStatusID filter, so the
                    // default 0 and any negative value return every status. For example, paperCode
                    // "" with markingStatus 0 takes the else branch and filters on acMVCode alone.
                    if(markingStatus > 0)
                    {
                        par = new SQLiteParameter[]
                        {
                            new SQLiteParameter("@MVCode",MvCode),   
                            new SQLiteParameter("@MarkingStatus",markingStatus)  
                        };
                        strQuery =
 "Select * from vwFinCalculatedPaymentTemplate where NoOfScripts > 0 and acMVCode = @MVCode and MarkingStatusID=@MarkingStatus order by Team,ExaminerCode, NoOfMarking desc, [Group]";
                    }
                    else
                    {
                        par = new SQLiteParameter[]
                        {
                            new SQLiteParameter("@MVCode",MvCode)   
                        };
                        strQuery =
                            "Select * from vwFinCalculatedPaymentTemplate where NoOfScripts > 0 and acMVCode = @MVCode order by Team,ExaminerCode, NoOfMarking desc, [Group]";
                    }
                    
                }
                else
                {
                    // Applies the same status rule with the paper filter added. For example,
                    // paperCode set with markingStatus 2 binds all three parameters: @PaperCode,
                    // @MVCode and @MarkingStatus.
                    if (markingStatus > 0)
                    {
                        par = new SQLiteParameter[]
                        {
                            new SQLiteParameter("@PaperCode",paperCode),
                            new SQLiteParameter("@MVCode",MvCode),
                            new SQLiteParameter("@MarkingStatus",markingStatus)   
                        };
                        strQuery =
 "Select * from vwFinCalculatedPaymentTemplate where NoOfScripts > 0 and PaperCode = @PaperCode and acMVCode = @MVCode and MarkingStatusID=@MarkingStatus order by Team,ExaminerCode, NoOfMarking desc, [Group]";
                    }
                    else
                    {
                        par = new SQLiteParameter[]
                        {
                            new SQLiteParameter("@PaperCode",paperCode),
                            new SQLiteParameter("@MVCode",MvCode)   
                        };
                        strQuery =
                            "Select * from vwFinCalculatedPaymentTemplate where NoOfScripts > 0 and PaperCode = @PaperCode and acMVCode = @MVCode order by Team,ExaminerCode, NoOfMarking desc, [Group]";
                    }
                }
               
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report Final list
        /// </summary>
        /// <param name="MvCode"></param>
        /// <param name="paperCode"></param>
        /// <returns></returns>
        public DataTable GetReportFinalList(int MvCode, string paperCode)
        {
            var par = new SQLiteParameter[]
            {
                 new SQLiteParameter("@PaperCode",paperCode), 
                new SQLiteParameter("@MVCode",MvCode), 
            };

            try
            {
                // Reads vwTeamReports rather than the provisional or payment views. Rows are
                // ordered by team, then ExaminerCode, then NoOfMarking descending, with [Group]
                // only as a last tie-breaker.
                strQuery =
                    "Select * from vwTeamReports where PaperCode = @PaperCode and acMVCode = @MVCode order by team,ExaminerCode, NoOfMarking desc, [Group]";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Report Final list
        /// </summary>
        /// <param name="MvCode"></param>
        /// <returns></returns>
        public DataTable GetReportFinalList(int MvCode)
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MVCode",MvCode), 
            };

            try
            {
                // Uses the same ordering as the paper overload, but covers every paper for the MV
                // code.
                strQuery =
                    "Select * from vwTeamReports where acMVCode  = @MVCode order by team,ExaminerCode, NoOfMarking desc, [Group]";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report audit Trail
        /// </summary>
        /// <returns></returns>
        public DataTable GetReportAuditTrail()
        {
            try
            {
                // Has no filter and no ORDER BY, so all rows come back in whatever order SQLite
                // yields them.
                strQuery = "Select * from vwAuditTrail";
                return SQLiteAccessor.ExecuteDataTable(strQuery);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report Broad sheets
        /// </summary>
        /// <returns></returns>
        public DataTable GetReportBroadSheet()
        {
            try
            {
                // Like the audit trail, this takes every row of the view unfiltered and unordered.
                strQuery = "Select * from vwBroadSheet";
                return SQLiteAccessor.ExecuteDataTable(strQuery);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report staff details 
        /// </summary>
        /// <returns></returns>
        public DataTable GetReportStaffList()
        {
            try
            {
                // Ordered by RoleID only, so rows sharing a role have no defined order among
                // themselves.
                strQuery = "Select * from vwStaffProfile order by RoleID";
                return SQLiteAccessor.ExecuteDataTable(strQuery);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Report examiner listing
        /// </summary>
        /// <returns></returns>
        public DataTable GetReportExaminerListing()
        {
            try
            {
                // ExaminerID > 0 drops rows whose ExaminerID is zero, negative or NULL. No MV code
                // filter is applied here.
                strQuery = "Select * from vwCurrentTempExaminers where ExaminerID > 0 Order by Team,ActingRankcode desc,NoOfMarking desc";
                return SQLiteAccessor.ExecuteDataTable(strQuery);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Gets Quality Control Sample
        /// </summary>
        /// <returns></returns>
        public DataTable GetQualityControlSample()
        {
            try
            {
                // Sorted by PaperCode and then CandNo, so the samples for one paper stay together
                // in candidate order.
                strQuery = "Select * from vwQualityControlSample Order by PaperCode,CandNo";
                return SQLiteAccessor.ExecuteDataTable(strQuery);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Get list of centres for scrutiny categories
        /// </summary>
        /// <param name="isGlobal"></param>
        /// <returns></returns>
        public DataTable GetCentresForScrutiny(bool isGlobal)
        {
            // Built before the branch but used only on the non-global path, because the global
            // query takes no parameters.
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MVCode",ContextDataProvider.MVCODE),
            };

            try
            {
                // When isGlobal is true the current MV code is ignored and centres are listed for
                // every MV code.
                if (isGlobal)
                {
                    // DISTINCT drops rows that are identical in every selected column.
                    strQuery = "Select DISTINCT * from vwCentresForScrutiny Order by CentreNo,PaperCode";
                    return SQLiteAccessor.ExecuteDataTable(strQuery);
                }

                // This view is filtered on its MVCode column, not on acMVCode as the report views
                // above are.
                strQuery = "Select DISTINCT * from vwCentresForScrutiny where MVCode  = @MVCode  Order by CentreNo,PaperCode";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Search list of centres for scrutiny by category
        /// </summary>
        /// <param name="catID">Centre for scrutiny category id</param>
        /// <param name="isGlobal">isGlobal</param>
        /// <returns></returns>
        public DataTable GetCentresForScrutiny(long catID, bool isGlobal)
        {
            // Holds both values for the scoped query. The global branch replaces it with an array
            // holding only @CatID.
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@CatID",catID),
                new SQLiteParameter("@MVCode",ContextDataProvider.MVCODE),
            };
            try
            {
                if (isGlobal)
                {
                    par = new SQLiteParameter[]
                    {
                        new SQLiteParameter("@CatID",catID)
                    };
                    strQuery = "Select DISTINCT * from vwCentresForScrutiny Where CentresForScrutinyCatID  = @CatID Order by CentreNo,PaperCode";
                    return SQLiteAccessor.ExecuteDataTable(strQuery, par);
                }
                // On the scoped path both the category and the current MV code must match.
                strQuery = "Select DISTINCT * from vwCentresForScrutiny where CentresForScrutinyCatID  = @CatID AND MVCode = @MVCode  Order by CentreNo,PaperCode";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #region Phase 3 Reports
        /// <summary>
        /// Runs the same query as the no-argument ClsSEAPDCOffences.getSPDCExaminerOffences, but
        /// returns the raw DataTable instead of a typed list.
        /// </summary>
        public DataTable getSPDCExaminerOffences()
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MvCode",ContextDataProvider.MVCODE), 
            };
            try
            {
                // This local strQuery shadows the field, so the two Phase 3 methods leave the
                // field unchanged.
                string strQuery = "Select * from vwSPDCExaminerOffences where MVCode = @MvCode Order by ExaminerCode desc";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable getSPDCStaffOffence()
        {
            var par = new SQLiteParameter[]
            {
                new SQLiteParameter("@MvCode",ContextDataProvider.MVCODE), 
            };
            try
            {
                // Ordered by ReportedStaff descending and scoped to the MV code read from
                // ContextDataProvider.MVCODE when the call is made.
                string strQuery = "Select * from vwSPDCStaffOffences where MVCode = @MvCode Order by ReportedStaff desc";
                return SQLiteAccessor.ExecuteDataTable(strQuery, par);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }

}
