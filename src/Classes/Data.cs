/*
 * Builds in-memory DataTable copies of the database tables and views that a marking venue exports,
 * and groups them into DataSets for each kind of export. Each private getter opens its own
 * COMESEntities context and runs one query. Some queries keep only rows for the venue in
 * ContextDataProvider.MVCODE, and some also keep only papers that appear in UploadPapers. The
 * getter copies each row into a new object, replacing nulls with empty strings, zeros, false or
 * the current time. SQLiteAccessor.ToDataTable then turns the list into a table. The public Export
 * methods call the getters in a fixed order, so MVCODE must be set before any export runs.
 */
using AlmeZa.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AlmeZa.Classes
{
    public partial class Data
    {
        /// <summary>
        /// Builds the final-list table for this venue. When the query or the conversion fails, the
        /// error is written to the console and thrown on to the export that called it.
        /// </summary>
        private static DataTable GetFinalListToExport()
        {
            // Rows are collected as new, unattached objects. They are converted to a table in one
            // step after the loop, not row by row.
            var itemList = new List<vwFinalListForExport>();
            // This empty table is only a placeholder until ToDataTable returns. Because the catch
            // block rethrows, the method never returns it when a step fails.
            DataTable dt = new DataTable();
            try
            {
                // The context lives only inside this using block. It is disposed once the table is
                // built, and also when the query or the conversion throws.
                using (var entities = new COMESEntities())
                {
                    // The inner join to UploadPapers keeps only rows whose PaperCode has a
                    // matching upload row, and the filter uses acMVCode rather than MVCode. If two
                    // UploadPapers rows share a code, each matching view row comes back twice,
                    // because a join yields one result per matching pair. ToList runs the query
                    // here. MVCODE is read at that moment, not when the method starts.
                    var finalListItems = (from f in entities.vwFinalListForExports
                                          join p in entities.UploadPapers on f.PaperCode equals p.PaperCode
                                          where f.acMVCode == ContextDataProvider.MVCODE
                                          select f).ToList();
                    // Nulls are replaced so the table holds plain values: text becomes "", numbers
                    // become 0 and flags become false. A null DOB becomes DateTime.Now. For
                    // example, a row with no FirstName and no DOB is exported with "" and the
                    // clock time at which that row was copied.
                    foreach (var item in finalListItems)
                    {
                        // Each copy is a new object of the same view type. A field that was not
                        // null is passed through unchanged, so the defaults affect only missing
                        // values.
                        itemList.Add(new vwFinalListForExport()
                        {
                            ExaminerID = item.ExaminerID,
                            Uniquecode = item.Uniquecode,
                            Surname = item.Surname,
                            FirstName = item.FirstName == null ? "" : item.FirstName,
                            OtherName = item.OtherName == null ? "" : item.OtherName,
                            TitleId = (item.TitleId == null) ? 0 : item.TitleId,
                            RankCode = (item.RankCode == null) ? 0 : item.RankCode,
                            DOB = (item.DOB == null) ? DateTime.Now : item.DOB,
                            ContactState = (item.ContactState == null) ? 0 : item.ContactState,
                            ContactAddress = item.ContactAddress == null ? "" : item.ContactAddress,
                            Telephone = item.Telephone == null ? "" : item.Telephone,
                            QualCode = (item.QualCode == null) ? 0 : item.QualCode,
                            JoinExamType = (item.JoinExamType == null) ? 0 : item.JoinExamType,
                            JoinYear = (item.JoinYear == null) ? 0 : item.JoinYear,
                            NoOfMarking = (item.NoOfMarking == null) ? 0 : item.NoOfMarking,
                            MVCode = (item.MVCode == null) ? 0 : item.MVCode,
                            acMVCode = (item.acMVCode == null) ? 0 : item.acMVCode,
                            PaperCode = item.PaperCode == null ? "" : item.PaperCode,
                            FirstPromoExamType = (item.FirstPromoExamType == null) ? 0 : item.FirstPromoExamType,
                            FirstPromoYear = (item.FirstPromoYear == null) ? 0 : item.FirstPromoYear,
                            AllocateSW = (item.AllocateSW == null) ? false : item.AllocateSW,
                            MarkedPrevious = (item.MarkedPrevious == null) ? false : item.MarkedPrevious,
                            EmailAddress = item.EmailAddress == null ? "" : item.EmailAddress,
                            ContactTown = item.ContactTown == null ? "" : item.ContactTown,
                            StatusId = (item.StatusId == null) ? 0 : item.StatusId,
                            CourseID = (item.CourseID == null) ? 0 : item.CourseID,
                        });
                    }
                    // The count 26 equals the number of properties set in the initializer above.
                    // Most getters in this class keep this pairing between their initializer and
                    // their count.
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    dt = accessor.ToDataTable(itemList, 26);
                }
            }
            catch (Exception ex)
            {
                // Only the message reaches the console. The bare throw rethrows the same exception
                // with its stack trace, so the export method that called this getter fails too.
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Builds the team rows for this venue's uploaded papers. Unlike the final list, this one
        /// filters on MVCode, not acMVCode. TeamId, MVCode and PaperCode are copied as they are,
        /// and every other field gets a default when null.
        /// </summary>
        private static DataTable GetFinalListTeamsToExport()
        {
            var itemList = new List<vwFinalListTeamForExport>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    // As in the final list, the join keeps only papers that appear in
                    // UploadPapers, and duplicate upload rows for one code repeat the team row.
                    var finalListItems = (from f in entities.vwFinalListTeamForExports
                                          join p in entities.UploadPapers on f.PaperCode equals p.PaperCode
                                          where f.MVCode == ContextDataProvider.MVCODE
                                          select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // A null ExaminerId becomes 0. A team slot with no examiner therefore
                        // still appears, with examiner 0 and an empty ExaminerCode.
                        itemList.Add(new vwFinalListTeamForExport()
                        {
                            TeamId = item.TeamId,
                            MVCode = item.MVCode,
                            PaperCode = item.PaperCode,
                            ExaminerId = item.ExaminerId == null ? 0 : item.ExaminerId,
                            ExaminerCode = item.ExaminerCode == null ? "" : item.ExaminerCode,
                            Team = item.Team == null ? "" : item.Team,
                            RankCode = (item.RankCode == null) ? 0 : item.RankCode,
                            Group = (item.Group == null) ? 0 : item.Group,
                            NoOfScripts = (item.NoOfScripts == null) ? 0 : item.NoOfScripts,
                            isReallocated = (item.isReallocated == null) ? false : item.isReallocated,
                            ReallocatedToExaminerId = (item.ReallocatedToExaminerId == null) ? 0 : item.ReallocatedToExaminerId,
                            HasExtraAllocation = (item.HasExtraAllocation == null) ? false : item.HasExtraAllocation,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // The 12 properties set above match the count passed here.
                    dt = accessor.ToDataTable(itemList, 12);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Builds this venue's payment rows for uploaded papers. Only rows with more than zero
        /// scripts are kept: a row with NoOfScripts 0 is left out, and so is a negative count.
        /// </summary>
        private static DataTable GetFinanceTemplate()
        {
            var itemList = new List<finPaymentTemplate>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    // The NoOfScripts > 0 test runs in the query, so excluded rows are never
                    // loaded or copied.
                    var finalListItems = (from f in entities.finPaymentTemplates
                                          join p in entities.UploadPapers on f.PaperCode equals p.PaperCode
                                          where f.MVCode == ContextDataProvider.MVCODE && f.NoOfScripts > 0
                                          select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // AccountNo and AccountName use IsNullOrEmpty. An empty value maps to ""
                        // again, so in effect only null changes. ID, ExaminerID, PaperCode, MVCode
                        // and UniqueCode pass through with no default.
                        itemList.Add(new finPaymentTemplate()
                        {
                            ID = item.ID,
                            ExaminerID = item.ExaminerID,
                            PaperCode = item.PaperCode,
                            NoOfScripts = item.NoOfScripts == null ? 0 : item.NoOfScripts,
                            MarkingAmount = item.MarkingAmount == null ? 0 : item.MarkingAmount,
                            CalculatedTax = item.CalculatedTax == null ? 0 : item.CalculatedTax,
                            Vetted = (item.Vetted == null) ? false : item.Vetted,
                            Reported = (item.Reported == null) ? false : item.Reported,
                            MVCode = item.MVCode,
                            BankID = (item.BankID == null) ? 0 : item.BankID,
                            BankBranchID = (item.BankBranchID == null) ? 0 : item.BankBranchID,
                            AccountNo = string.IsNullOrEmpty(item.AccountNo) ? "" : item.AccountNo,
                            AccountName = string.IsNullOrEmpty(item.AccountName) ? "" : item.AccountName,
                            MarkingStatusID = (item.MarkingStatusID == null) ? 0 : item.MarkingStatusID,
                            LumpSum = item.LumpSum == null ? 0 : item.LumpSum,
                            Remarks = item.Remarks == null ? "" : item.Remarks,
                            AdditionalPayment = item.AdditionalPayment == null ? 0 : item.AdditionalPayment,
                            CalculatedDevLevy = item.CalculatedDevLevy == null ? 0 : item.CalculatedDevLevy,
                            UniqueCode = item.UniqueCode,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 19 matches the properties set in the initializer, with UniqueCode the last
                    // one.
                    dt = accessor.ToDataTable(itemList, 19);
                }
            }
            catch (Exception ex)
            {
                // As in the other getters, the message is logged and the original exception goes
                // on to ExportFinanceData.
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every bank row. There is no venue or paper filter, so each export carries the
        /// whole bank list.
        /// </summary>
        private static DataTable GetBanks()
        {
            var itemList = new List<finBank>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.finBanks select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // Text fields here use IsNullOrWhiteSpace, so a name of only spaces, such
                        // as "   ", is exported as "". Other getters in this class change only
                        // null text.
                        itemList.Add(new finBank()
                        {
                            ID = item.ID,
                            BankName = string.IsNullOrWhiteSpace(item.BankName) ? "" : item.BankName,
                            BankCode = string.IsNullOrWhiteSpace(item.BankCode) ? "" : item.BankCode,
                            ShortName = string.IsNullOrWhiteSpace(item.ShortName) ? "" : item.ShortName,
                            StateCode = (item.StateCode == null) ? 0 : item.StateCode,
                            HeadBranchOffice = string.IsNullOrWhiteSpace(item.HeadBranchOffice) ? "" : item.HeadBranchOffice,
                            HeadBranchAddress = string.IsNullOrWhiteSpace(item.HeadBranchAddress) ? "" : item.HeadBranchAddress,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 7 matches the seven properties copied.
                    dt = accessor.ToDataTable(itemList, 7);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies the whole marking status lookup with no defaults. ID and Description reach the
        /// table as stored.
        /// </summary>
        private static DataTable GetMarkingStatus()
        {
            var itemList = new List<finMarkingStatu>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.finMarkingStatus select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new finMarkingStatu()
                        {
                            ID = item.ID,
                            Description = item.Description,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 2 covers ID and Description.
                    dt = accessor.ToDataTable(itemList, 2);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every payment setting row. No defaults are applied, so a null PaymentDate,
        /// VATRate or DevelopmentLevy reaches ToDataTable as null.
        /// </summary>
        private static DataTable GetPaymentSettings()
        {
            var itemList = new List<finPaymentSetting>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.finPaymentSettings select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new finPaymentSetting()
                        {
                            ID = item.ID,
                            PaymentDate = item.PaymentDate,
                            VATRate = item.VATRate,
                            DevelopmentLevy = item.DevelopmentLevy,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 4 matches ID, PaymentDate, VATRate and DevelopmentLevy.
                    dt = accessor.ToDataTable(itemList, 4);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Builds the single biometric table for this venue, with each image or template field as a
        /// Base64 string. Any step that throws, including the query itself, throws on.
        /// </summary>
        private static DataTable GetBiometricData()
        {
            // Rows are built as tmpExaminerBiometricTemplate objects, so image fields can hold
            // Base64 text rather than the byte arrays of ExaminerBiometricTemplates.
            List<tmpExaminerBiometricTemplate> itemList = new List<tmpExaminerBiometricTemplate>();
            DataTable dt = new DataTable();

            // A 64-byte buffer is encoded once, before the query, and the same text fills every
            // missing image field in every row. A 64-byte input gives 88 Base64 characters, since
            // 64 bytes make 22 groups of up to three bytes and each group becomes four characters.
            byte[] b = new byte[64];
            Array.Clear(b, 0, b.Length);
            var clearBase64 = Convert.ToBase64String(b);

            try
            {
                using (var entities = new COMESEntities())
                {
                    // Rows are kept only when they were captured at this venue and their
                    // CreatedDate falls in the current calendar year of the machine clock. For
                    // example, an export run on the first day of a year leaves out all rows
                    // created the year before.
                    var finalListItems = (from f in entities.ExaminerBiometricTemplates where f.CapturedMVCode == ContextDataProvider.MVCODE && f.CreatedDate.Value.Year==DateTime.Now.Year select f).ToList();
                    // Each row's 22 byte fields are encoded to Base64 text: ten fingers, ten
                    // samples, FrontImg and SigImage. A null field gets the shared placeholder
                    // instead, so no image column holds null.
                    foreach (var item in finalListItems)
                    {
                        var temp = new tmpExaminerBiometricTemplate();
                        temp.ID = item.ID;
                        temp.UniqueCode = item.UniqueCode;
                        temp.ExaminerID = item.ExaminerID;
                        temp.LeftThumbFinger = item.LeftThumbFinger != null ? Convert.ToBase64String(item.LeftThumbFinger): clearBase64;
                        temp.LeftIndexFinger = item.LeftIndexFinger != null ? Convert.ToBase64String(item.LeftIndexFinger) : clearBase64;
                        temp.LeftMiddleFinger = item.LeftMiddleFinger != null ? Convert.ToBase64String(item.LeftMiddleFinger) : clearBase64;
                        temp.LeftRingFinger = item.LeftRingFinger != null ? Convert.ToBase64String(item.LeftRingFinger) : clearBase64;
                        temp.LeftSmallFinger = item.LeftSmallFinger != null ? Convert.ToBase64String(item.LeftSmallFinger) : clearBase64;
                        temp.RightThumbFinger = item.RightThumbFinger != null ? Convert.ToBase64String(item.RightThumbFinger) : clearBase64;
                        temp.RightIndexFinger = item.RightIndexFinger != null ? Convert.ToBase64String(item.RightIndexFinger) : clearBase64;
                        temp.RightMiddleFinger = item.RightMiddleFinger != null ? Convert.ToBase64String(item.RightMiddleFinger) : clearBase64;
                        temp.RightRingFinger = item.RightRingFinger != null ? Convert.ToBase64String(item.RightRingFinger) : clearBase64;
                        temp.RightSmallFinger = item.RightSmallFinger != null ? Convert.ToBase64String(item.RightSmallFinger) : clearBase64;
                        temp.LeftThumbSample = item.LeftThumbSample != null ? Convert.ToBase64String(item.LeftThumbSample) : clearBase64;
                        temp.LeftIndexSample = item.LeftIndexSample != null ? Convert.ToBase64String(item.LeftIndexSample) : clearBase64;
                        temp.LeftMiddleSample = item.LeftMiddleSample != null ? Convert.ToBase64String(item.LeftMiddleSample) : clearBase64;
                        temp.LeftRingSample = item.LeftRingSample != null ? Convert.ToBase64String(item.LeftRingSample) : clearBase64;
                        temp.LeftSmallSample = item.LeftSmallSample != null ? Convert.ToBase64String(item.LeftSmallSample) : clearBase64;
                        temp.RightThumbSample = item.RightThumbSample != null ? Convert.ToBase64String(item.RightThumbSample) : clearBase64;
                        temp.RightIndexSample = item.RightIndexSample != null ? Convert.ToBase64String(item.RightIndexSample) : clearBase64;
                        temp.RightMiddleSample = item.RightMiddleSample != null ? Convert.ToBase64String(item.RightMiddleSample) : clearBase64;
                        temp.RightRingSample = item.RightRingSample != null ? Convert.ToBase64String(item.RightRingSample) : clearBase64;
                        temp.RightSmallSample = item.RightSmallSample != null ? Convert.ToBase64String(item.RightSmallSample) : clearBase64;
                        temp.FrontImg = item.FrontImg != null ? Convert.ToBase64String(item.FrontImg) : clearBase64;
                        // CreatedDate is copied as stored. A null UpdatedDate becomes the current
                        // time, as with the other date defaults in this class.
                        temp.CreatedDate = item.CreatedDate;
                        temp.UpdatedDate = (item.UpdatedDate == null) ? DateTime.Now : item.UpdatedDate;
                        temp.CapturedMVCode = item.CapturedMVCode;
                        temp.SigImage = item.SigImage != null ? Convert.ToBase64String(item.SigImage) : clearBase64;
                        // Rows are added one at a time, so the list grows with the full set of
                        // encoded images before the conversion.
                        itemList.Add(temp);
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 28 matches the three ids, the 22 encoded fields, the two dates and
                    // CapturedMVCode, plus UniqueCode, counted in the initializer order.
                    dt = accessor.ToDataTable(itemList, 28);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every uploaded image row for every examiner, with no venue filter. Unlike the
        /// biometric table, UploadedImage1 is passed through without Base64 encoding or a default.
        /// </summary>
        private static DataTable GetUploadedImages()
        {
            var itemList = new List<UploadedImage>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.UploadedImages select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new UploadedImage()
                        {
                            ID = item.ID,
                            ExaminerID = item.ExaminerID,
                            QualCode = item.QualCode,
                            UploadedImage1 = item.UploadedImage1,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 4 covers ID, ExaminerID, QualCode and UploadedImage1.
                    dt = accessor.ToDataTable(itemList, 4);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every qualification listing row. There is no filter and no defaults.
        /// </summary>
        private static DataTable GetTempExaminerQualificationListing()
        {
            var itemList = new List<TempExaminerQualificationListing>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.TempExaminerQualificationListings select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new TempExaminerQualificationListing()
                        {
                            QualID = item.QualID,
                            ExaminerID = item.ExaminerID,
                            QualCode = item.QualCode,
                            CourseID = item.CourseID,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 4 matches the four ids copied.
                    dt = accessor.ToDataTable(itemList, 4);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies the full source lookup, with srccode kept as it is stored.
        /// </summary>
        private static DataTable GetSourceUsed()
        {
            var itemList = new List<SourceUsed>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.SourceUseds select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new SourceUsed()
                        {
                            SourceId = item.SourceId,
                            SourceName = item.SourceName,
                            srccode = item.srccode,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 3 matches SourceId, SourceName and srccode.
                    dt = accessor.ToDataTable(itemList, 3);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies the full report source lookup, with code and description only.
        /// </summary>
        private static DataTable GetReportSource()
        {
            var itemList = new List<ReportSource>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.ReportSources select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new ReportSource()
                        {
                            SourceCode = item.SourceCode,
                            SourceDescription = item.SourceDescription,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    dt = accessor.ToDataTable(itemList, 2);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every role. StaffProfile rows exported alongside refer to these ids through
        /// RoleID.
        /// </summary>
        private static DataTable GetRoles()
        {
            var itemList = new List<Role>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.Roles select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new Role()
                        {
                            RoleID = item.RoleID,
                            RoleName = item.RoleName,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 2 covers RoleID and RoleName.
                    dt = accessor.ToDataTable(itemList, 2);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every staff profile. Five of the export methods shown here include this table,
        /// and each call runs its own query again.
        /// </summary>
        private static DataTable GetStaffProfile()
        {
            var itemList = new List<StaffProfile>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.StaffProfiles select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // The Password round trip through Base64 produces an array with the same
                        // bytes. Convert.ToBase64String throws ArgumentNullException when given
                        // null, so a staff row with no password makes this getter throw, and with
                        // it every export that includes staff profiles. Office, Phone,
                        // EmailAddress, Username and LPNo become "" when null.
                        itemList.Add(new StaffProfile()
                        {
                            StaffId = item.StaffId,
                            FullName = item.FullName,
                            Designation = item.Designation,
                            Office = item.Office == null ? "" : item.Office,
                            Phone = item.Phone == null ? "" : item.Phone,
                            EmailAddress = item.EmailAddress == null ? "" : item.EmailAddress,
                            Username = item.Username == null ? "" : item.Username,
                            Password = Convert.FromBase64String(Convert.ToBase64String(item.Password)),
                            shouldLogin = (item.shouldLogin == null) ? false : item.shouldLogin,
                            rememberPassword = (item.rememberPassword == null) ? false : item.rememberPassword,
                            RoleID = item.RoleID,
                            MvCode = item.MvCode,
                            LPNo = item.LPNo == null ? "" : item.LPNo,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 13 matches the properties set, ending with LPNo.
                    dt = accessor.ToDataTable(itemList, 13);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every setup row into a table. GetSetuplist below returns only one row as an
        /// object.
        /// </summary>
        private static DataTable GetSetup()
        {
            var itemList = new List<Setup>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.Setups select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // MvCode, OperatorId, ExamTypeId, ImportedVenueData, BackupCreated and
                        // SubjectOfficerId are copied as stored. The other ids become 0 and
                        // MalpSourceId becomes "" when null.
                        itemList.Add(new Setup()
                        {
                            MvCode = item.MvCode,
                            OperatorId = item.OperatorId,
                            ExamTypeId = item.ExamTypeId,
                            MarkingYear = (item.MarkingYear == null) ? 0 : item.MarkingYear,
                            HeadofVenueId = (item.HeadofVenueId == null) ? 0 : item.HeadofVenueId,
                            ImportedVenueData = item.ImportedVenueData,
                            BackupCreated = item.BackupCreated,
                            SubjectOfficerId = item.SubjectOfficerId,
                            MalpOfficerId = (item.MalpOfficerId == null) ? 0 : item.MalpOfficerId,
                            AccountOfficerId = (item.AccountOfficerId == null) ? 0 : item.AccountOfficerId,
                            MalpReceiverId = (item.MalpReceiverId == null) ? 0 : item.MalpReceiverId,
                            MalpSourceId = item.MalpSourceId == null ? "" : item.MalpSourceId,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 12 matches the twelve setup fields copied.
                    dt = accessor.ToDataTable(itemList, 12);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Returns one Setup object instead of a table. Unlike the getters above, it does not
        /// rethrow: a failure is logged and null is returned, so a null result can mean either an
        /// empty table or a failed query.
        /// </summary>
        public static Setup GetSetuplist()
        {
            Setup setup;
            try
            {
                using (var entities = new COMESEntities())
                {
                    // FirstOrDefault gives null when the table has no rows. The query has no
                    // ordering, so when several rows exist, the one returned is whichever the
                    // database yields first.
                    setup = (from f in entities.Setups select f).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // The null set here is the value returned, so callers must check for null before
                // using the setup.
                setup = null;
            }
            return setup;
        }
        /// <summary>
        /// Copies every current exam row, with ExamId, ExamTypeId and Year as stored.
        /// </summary>
        private static DataTable GetCurrentExam()
        {
            var itemList = new List<CurrentExam>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.CurrentExams select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new CurrentExam()
                        {
                            ExamId = item.ExamId,
                            ExamTypeId = item.ExamTypeId,
                            Year = item.Year,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 3 matches the three fields copied.
                    dt = accessor.ToDataTable(itemList, 3);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every row of the staff subject history view, for all venues and years, with no
        /// defaults.
        /// </summary>
        private static DataTable GetStaffSubjectHistories()
        {
            var itemList = new List<vwStaffSubjectHistory>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.vwStaffSubjectHistories select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new vwStaffSubjectHistory()
                        {
                            StaffId = item.StaffId,
                            PaperCode = item.PaperCode,
                            MarkingYear = item.MarkingYear,
                            EmailAddress = item.EmailAddress,
                            Phone = item.Phone,
                            MvCode = item.MvCode,
                            ExamTypeId = item.ExamTypeId,
                            ExamTypeName = item.ExamTypeName,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 8 matches the eight view columns copied.
                    dt = accessor.ToDataTable(itemList, 8);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies the full malpractice code list. MalpracticeCode1 is the entity's name for the
        /// code field.
        /// </summary>
        private static DataTable GetMalpracticeCode()
        {
            var itemList = new List<MalpracticeCode>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.MalpracticeCodes select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new MalpracticeCode()
                        {
                            MalpracticeCode1 = item.MalpracticeCode1,
                            SingularCode = item.SingularCode,
                            PluralCode = item.PluralCode,
                            MalpracticeDescription = item.MalpracticeDescription,
                            RuleCode = item.RuleCode,
                            SourceCode = item.SourceCode,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 6 matches the six code fields.
                    dt = accessor.ToDataTable(itemList, 6);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Centres are copied into ClsCentre objects, not the entity type, keeping only CentreNo
        /// and CentreName.
        /// </summary>
        private static DataTable GetCentres()
        {
            var itemList = new List<ClsCentre>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.Centres select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new ClsCentre()
                        {
                            CentreNo = item.CentreNo,
                            CentreName = item.CentreName,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 2 covers CentreNo and CentreName.
                    dt = accessor.ToDataTable(itemList, 2);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every candidate malpractice row with no venue filter and no defaults, so nulls
        /// reach the table as they are.
        /// </summary>
        private static DataTable GetCandidateMalpractice()
        {
            var itemList = new List<CandidateMalpractice>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.CandidateMalpractices select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new CandidateMalpractice()
                        {
                            CentreNumber = item.CentreNumber,
                            PaperCode = item.PaperCode,
                            CandidateMalpracticeCode = item.CandidateMalpracticeCode,
                            CandidateLower = item.CandidateLower,
                            CandidateFrom = item.CandidateFrom,
                            CandidateTo = item.CandidateTo,
                            CandidateUpper = item.CandidateUpper,
                            Widespread = item.Widespread,
                            CandidateTotalSat = item.CandidateTotalSat,
                            SourceCode = item.SourceCode,
                            FormNo = item.FormNo,
                            FormUsage = item.FormUsage,
                            FormRecordNo = item.FormRecordNo,
                            UserId = item.UserId,
                            SourceId = item.SourceId,
                            Id = item.Id,
                            MalpReference = item.MalpReference,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 17 matches the fields copied, from CentreNumber through MalpReference.
                    dt = accessor.ToDataTable(itemList, 17);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every broadsheet row. MVCode is carried as a column, but rows are not filtered by
        /// it.
        /// </summary>
        private static DataTable GetBroadSheet()
        {
            var itemList = new List<BroadSheet>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.BroadSheets select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new BroadSheet()
                        {
                            CentreNumber = item.CentreNumber,
                            PaperCode = item.PaperCode,
                            MalpracticeCode = item.MalpracticeCode,
                            Candidates = item.Candidates,
                            SourceCode = item.SourceCode,
                            RuleCode = item.RuleCode,
                            MalpracticeDescription = item.MalpracticeDescription,
                            HOVID = item.HOVID,
                            MalpUserID = item.MalpUserID,
                            MVCode = item.MVCode,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 10 matches the ten broadsheet fields.
                    dt = accessor.ToDataTable(itemList, 10);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Copies every quality control sample. MVCode is exported as a column, but all venues'
        /// rows are included.
        /// </summary>
        private static DataTable GetQualityControlSample()
        {
            var itemList = new List<QualityControlSample>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    var finalListItems = (from f in entities.QualityControlSamples select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        itemList.Add(new QualityControlSample()
                        {
                            ID = item.ID,
                            CandNo = item.CandNo,
                            PaperCode = item.PaperCode,
                            MVCode = item.MVCode,
                            Score = item.Score,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 5 matches ID, CandNo, PaperCode, MVCode and Score.
                    dt = accessor.ToDataTable(itemList, 5);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Builds this venue's examiner change rows with the same filter and defaults as the final
        /// list. Each row also carries CurrentExaminerID, ReplaceType and ID, copied without
        /// defaults.
        /// </summary>
        private static DataTable GetTempExaminerChanges()
        {
            var itemList = new List<TempExaminerMasterChanx>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    // As in the final list, rows are matched on acMVCode and limited to uploaded
                    // papers.
                    var finalListItems = (from f in entities.TempExaminerMasterChanges
                                          join p in entities.UploadPapers on f.PaperCode equals p.PaperCode
                                          where f.acMVCode == ContextDataProvider.MVCODE
                                          select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // The target type is TempExaminerMasterChanx, and the source rows come
                        // from TempExaminerMasterChanges.
                        itemList.Add(new TempExaminerMasterChanx()
                        {
                            ExaminerID = item.ExaminerID,
                            Uniquecode = item.Uniquecode,
                            Surname = item.Surname,
                            FirstName = item.FirstName == null ? "" : item.FirstName,
                            OtherName = item.OtherName == null ? "" : item.OtherName,
                            TitleId = (item.TitleId == null) ? 0 : item.TitleId,
                            RankCode = (item.RankCode == null) ? 0 : item.RankCode,
                            DOB = (item.DOB == null) ? DateTime.Now : item.DOB,
                            ContactState = (item.ContactState == null) ? 0 : item.ContactState,
                            ContactAddress = item.ContactAddress == null ? "" : item.ContactAddress,
                            Telephone = item.Telephone == null ? "" : item.Telephone,
                            QualCode = (item.QualCode == null) ? 0 : item.QualCode,
                            JoinExamType = (item.JoinExamType == null) ? 0 : item.JoinExamType,
                            JoinYear = (item.JoinYear == null) ? 0 : item.JoinYear,
                            NoOfMarking = (item.NoOfMarking == null) ? 0 : item.NoOfMarking,
                            MVCode = (item.MVCode == null) ? 0 : item.MVCode,
                            acMVCode = (item.acMVCode == null) ? 0 : item.acMVCode,
                            PaperCode = item.PaperCode == null ? "" : item.PaperCode,
                            FirstPromoExamType = (item.FirstPromoExamType == null) ? 0 : item.FirstPromoExamType,
                            FirstPromoYear = (item.FirstPromoYear == null) ? 0 : item.FirstPromoYear,
                            AllocateSW = (item.AllocateSW == null) ? false : item.AllocateSW,
                            MarkedPrevious = (item.MarkedPrevious == null) ? false : item.MarkedPrevious,
                            EmailAddress = item.EmailAddress == null ? "" : item.EmailAddress,
                            ContactTown = item.ContactTown == null ? "" : item.ContactTown,
                            StatusId = (item.StatusId == null) ? 0 : item.StatusId,
                            CourseID = (item.CourseID == null) ? 0 : item.CourseID,
                            CurrentExaminerID = item.CurrentExaminerID,
                            ReplaceType = item.ReplaceType,
                            ID = item.ID,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 29 is the 26 final-list fields plus CurrentExaminerID, ReplaceType and ID.
                    dt = accessor.ToDataTable(itemList, 29);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Selects rows from TempExaminerMasters whose StatusId is 11, for this venue's uploaded
        /// papers, and shapes them like the final list.
        /// </summary>
        private static DataTable GetTempExaminerMasterGateCrashersToExport()
        {
            var itemList = new List<tplTempExaminerMaster>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    // The StatusId test runs in the query next to the acMVCode and UploadPapers
                    // conditions, so rows with any other status are never loaded.
                    var finalListItems = (from f in entities.TempExaminerMasters
                                          join p in entities.UploadPapers on f.PaperCode equals p.PaperCode
                                          where f.acMVCode == ContextDataProvider.MVCODE && f.StatusId == 11
                                          select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // Here each nullable field is unwrapped with .Value after the null check,
                        // so the initializer receives a plain value or the default.
                        itemList.Add(new tplTempExaminerMaster()
                        {
                            ExaminerID = item.ExaminerID,
                            Uniquecode = item.Uniquecode,
                            Surname = item.Surname,
                            FirstName = item.FirstName == null ? "" : item.FirstName,
                            OtherName = item.OtherName == null ? "" : item.OtherName,
                            TitleId = (item.TitleId == null) ? 0 : item.TitleId.Value,
                            RankCode = (item.RankCode == null) ? 0 : item.RankCode.Value,
                            DOB = (item.DOB == null) ? DateTime.Now : item.DOB.Value,
                            ContactState = (item.ContactState == null) ? 0 : item.ContactState.Value,
                            ContactAddress = item.ContactAddress == null ? "" : item.ContactAddress,
                            Telephone = item.Telephone == null ? "" : item.Telephone,
                            QualCode = (item.QualCode == null) ? 0 : item.QualCode.Value,
                            JoinExamType = (item.JoinExamType == null) ? 0 : item.JoinExamType.Value,
                            JoinYear = (item.JoinYear == null) ? 0 : item.JoinYear.Value,
                            NoOfMarking = (item.NoOfMarking == null) ? 0 : item.NoOfMarking.Value,
                            MVCode = (item.MVCode == null) ? 0 : item.MVCode.Value,
                            acMVCode = (item.acMVCode == null) ? 0 : item.acMVCode.Value,
                            PaperCode = item.PaperCode == null ? "" : item.PaperCode,
                            FirstPromoExamType = (item.FirstPromoExamType == null) ? 0 : item.FirstPromoExamType.Value,
                            FirstPromoYear = (item.FirstPromoYear == null) ? 0 : item.FirstPromoYear.Value,
                            AllocateSW = (item.AllocateSW == null) ? false : item.AllocateSW.Value,
                            MarkedPrevious = (item.MarkedPrevious == null) ? false : item.MarkedPrevious.Value,
                            EmailAddress = item.EmailAddress == null ? "" : item.EmailAddress,
                            ContactTown = item.ContactTown == null ? "" : item.ContactTown,
                            StatusId = (item.StatusId == null) ? 0 : item.StatusId.Value,
                            CourseID = (item.CourseID == null) ? 0 : item.CourseID.Value,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // 26 matches the final list's field count.
                    dt = accessor.ToDataTable(itemList, 26);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Builds this venue's payment history. The columns are the first seven entity properties
        /// followed by AccountNo, the order the finance import reads. Nulls become defaults.
        /// </summary>
        private static DataTable GetFinanceHistoryTemplate()
        {
            var itemList = new List<finPaymentTemplateHistory>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    // Unlike GetFinanceTemplate, this query has no UploadPapers join and no script
                    // count test. Every history row for the venue is kept.
                    var finalListItems = (from f in entities.finPaymentTemplateHistories
                                          where f.MVCode == ContextDataProvider.MVCODE
                                          select f).ToList();
                    foreach (var item in finalListItems)
                    {
                        // A null DateCaptured becomes the current time. A null ExaminerID becomes
                        // 0 and a null isReallocated becomes false.
                        itemList.Add(new finPaymentTemplateHistory()
                        {
                            ID = item.ID,
                            ExaminerCode = item.ExaminerCode == null ? "" : item.ExaminerCode,
                            ExaminerID = (item.ExaminerID == null) ? 0 : item.ExaminerID,
                            NoOfScripts = (item.NoOfScripts == null) ? 0 : item.NoOfScripts,
                            DateCaptured = (item.DateCaptured == null) ? DateTime.Now : item.DateCaptured,
                            MVCode = item.MVCode,
                            isReallocated = (item.isReallocated == null) ? false : item.isReallocated,
                            AccountNo = item.AccountNo == null ? "" : item.AccountNo,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // The 9 properties run up to AccountNo; Remarks, the eighth, is then dropped.
                    dt = accessor.ToDataTable(itemList, 9);
                    // DataColumnCollection.Remove throws ArgumentException when no column has that
                    // name, so the conversion must produce a Remarks column for this call to
                    // succeed.
                    dt.Columns.Remove("Remarks");
                }
            }
            catch (Exception ex)
            {
                // A failure here, including the column removal, is logged and rethrown to
                // ExportFinanceData.
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Column order of the examiner merger table, as the merge and finance imports read it.
        /// </summary>
        private static readonly string[] examinerMergerColumns = { "ExaminerCode", "ExaminerID", "Uniquecode", "Surname", "FirstName", "OtherName", "TitleId", "RankCode", "DOB", "ContactState", "ContactAddress", "Telephone", "QualCode", "JoinExamType", "JoinYear", "NoOfMarking", "MVCode", "PaperCode", "FirstPromoExamType", "FirstPromoYear", "AllocateSW", "MarkedPrevious", "EmailAddress", "ContactTown", "StatusId", "iTeam", "Group", "CourseID", "isReallocated", "NoOfScripts", "ReallocatedToExaminerId", "HasExtraAllocation" };
        /// <summary>
        /// Examiners with their team slot at this venue, for this venue's uploaded papers only.
        /// </summary>
        private static DataTable GetTempExaminerMerger()
        {
            // True adds the UploadPapers join, so only team slots on uploaded papers are kept.
            // ExportFinanceData uses this version.
            return GetExaminerMerger(true);
        }
        /// <summary>
        /// Examiners with their team slot at this venue, for every paper.
        /// </summary>
        private static DataTable GetAllTempExaminerMerger()
        {
            // False skips the UploadPapers join, so team slots on any paper at this venue are
            // kept. ExportExaminerMergerData uses this version.
            return GetExaminerMerger(false);
        }
        /// <summary>
        /// Joins TempExaminerMaster to Team on the examiner id. The paper and the team fields come
        /// from the Team row; nulls become empty strings, 0 and false, as in the final list.
        /// </summary>
        private static DataTable GetExaminerMerger(bool uploadedPapersOnly)
        {
            // The list holds tempExaminer objects that combine examiner fields with team fields.
            // No entity type is used for this shape.
            var itemList = new List<tempExaminer>();
            DataTable dt = new DataTable();
            try
            {
                using (var entities = new COMESEntities())
                {
                    // The examiner id is cast to long? so that both sides of the join have the
                    // same type. A team row with a null ExaminerId matches no examiner. An
                    // examiner who holds slots on several teams or papers yields one result per
                    // slot. The venue filter is on the team's MVCode, not the examiner's.
                    var query = from t in entities.TempExaminerMasters
                                join m in entities.Teams on (long?)t.ExaminerID equals m.ExaminerId
                                where m.MVCode == ContextDataProvider.MVCODE
                                select new { t, m };
                    // Composing a second join onto the query adds the paper condition to the same
                    // database query. The paper tested is the team's PaperCode, so an examiner's
                    // own PaperCode does not affect which rows are kept.
                    if (uploadedPapersOnly)
                        query = from r in query
                                join p in entities.UploadPapers on r.m.PaperCode equals p.PaperCode
                                select r;
                    // ToList runs the composed query once, and all the rows are in memory before
                    // any copy is made.
                    foreach (var r in query.ToList())
                    {
                        // r.t supplies the examiner fields and r.m supplies ExaminerCode,
                        // PaperCode and the team fields.
                        var item = r.t;
                        // Nullable numbers fall back to 0 through ?? and are then cast to int.
                        // ExaminerID is cast directly because it comes from the join key. The
                        // team's Team1 value is exported under the name iTeam.
                        itemList.Add(new tempExaminer()
                        {
                            ExaminerCode = r.m.ExaminerCode == null ? "" : r.m.ExaminerCode,
                            ExaminerID = (int)item.ExaminerID,
                            Uniquecode = item.Uniquecode == null ? "" : item.Uniquecode,
                            Surname = item.Surname == null ? "" : item.Surname,
                            FirstName = item.FirstName == null ? "" : item.FirstName,
                            OtherName = item.OtherName == null ? "" : item.OtherName,
                            TitleId = (int)(item.TitleId ?? 0),
                            RankCode = (int)(item.RankCode ?? 0),
                            DOB = (item.DOB == null) ? DateTime.Now : item.DOB,
                            ContactState = (int)(item.ContactState ?? 0),
                            ContactAddress = item.ContactAddress == null ? "" : item.ContactAddress,
                            Telephone = item.Telephone == null ? "" : item.Telephone,
                            QualCode = (int)(item.QualCode ?? 0),
                            JoinExamType = (int)(item.JoinExamType ?? 0),
                            JoinYear = (int)(item.JoinYear ?? 0),
                            NoOfMarking = (int)(item.NoOfMarking ?? 0),
                            MVCode = (int)(item.MVCode ?? 0),
                            PaperCode = r.m.PaperCode == null ? "" : r.m.PaperCode,
                            FirstPromoExamType = (int)(item.FirstPromoExamType ?? 0),
                            FirstPromoYear = (int)(item.FirstPromoYear ?? 0),
                            AllocateSW = item.AllocateSW ?? false,
                            MarkedPrevious = item.MarkedPrevious ?? false,
                            EmailAddress = item.EmailAddress == null ? "" : item.EmailAddress,
                            ContactTown = item.ContactTown == null ? "" : item.ContactTown,
                            StatusId = (int)(item.StatusId ?? 0),
                            iTeam = r.m.Team1 == null ? "" : r.m.Team1,
                            Group = (int)(r.m.Group ?? 0),
                            CourseID = (int)(item.CourseID ?? 0),
                            isReallocated = r.m.isReallocated ?? false,
                            NoOfScripts = (int)(r.m.NoOfScripts ?? 0),
                            ReallocatedToExaminerId = (int)(r.m.ReallocatedToExaminerId ?? 0),
                            HasExtraAllocation = r.m.HasExtraAllocation ?? false,
                        });
                    }
                    SQLiteAccessor accessor = new SQLiteAccessor();
                    // tempExaminer declares the same 32 properties in another order, so the
                    // columns are moved into the import order afterwards.
                    dt = accessor.ToDataTable(itemList, 32);
                    // Each pass moves one named column to position i, so after the last pass the
                    // table's order matches examinerMergerColumns. For example, if ExaminerCode
                    // came out at position 5, SetOrdinal(0) moves it to the front and shifts
                    // positions 0 to 4 along by one. A name with no matching column makes the
                    // indexer return null, and the SetOrdinal call on it throws.
                    for (int i = 0; i < examinerMergerColumns.Length; i++)
                        dt.Columns[examinerMergerColumns[i]].SetOrdinal(i);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }
            return dt;
        }
        /// <summary>
        /// Builds the main venue export of 17 tables. Each getter opens its own context, so the
        /// tables are read one after another rather than as a single snapshot.
        /// </summary>
        public DataSet ExportData()
        {
            DataSet ds = new DataSet();
            try
            {
                // A getter that fails throws, and the error goes on to the caller. Tables are added
                // in the order written here, so their positions in ds.Tables follow this order.
                ds.Tables.Add(GetFinalListToExport());
                // The team table comes second in the set, right after the final list it relates
                // to.
                ds.Tables.Add(GetFinalListTeamsToExport());
                ds.Tables.Add(GetUploadedImages());
                ds.Tables.Add(GetTempExaminerQualificationListing());
                ds.Tables.Add(GetSourceUsed());
                ds.Tables.Add(GetReportSource());
                ds.Tables.Add(GetRoles());
                ds.Tables.Add(GetStaffProfile());
                // GetSetup exports all setup rows as a table, not the single object from
                // GetSetuplist.
                ds.Tables.Add(GetSetup());
                ds.Tables.Add(GetCurrentExam());
                ds.Tables.Add(GetStaffSubjectHistories());
                ds.Tables.Add(GetMalpracticeCode());
                ds.Tables.Add(GetCentres());
                ds.Tables.Add(GetCandidateMalpractice());
                ds.Tables.Add(GetBroadSheet());
                ds.Tables.Add(GetQualityControlSample());
                // The examiner changes table is added last, at index 16 of ds.Tables.
                ds.Tables.Add(GetTempExaminerChanges());
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace. Tables added before
                // the failure are lost with ds, because no partial set is returned.
                throw;
            }
            return ds;
        }
        /// <summary>
        /// Biometric data is exported as a set of its own. A failure is thrown on to the caller.
        /// </summary>
        public DataSet ExportBiometricData()
        {
            DataSet ds = new DataSet();
            try
            {
                // The single table sits at index 0 of the set. Its rows are limited to this
                // venue's captures from the current year.
                ds.Tables.Add(GetBiometricData());
            }
            catch (Exception)
            {
                throw;
            }
            return ds;
        }
        /// <summary>
        /// Builds the finance export set. As in ExportData, a getter that fails throws on to the
        /// caller.
        /// </summary>
        public DataSet ExportFinanceData()
        {
            DataSet ds = new DataSet();
            try
            {
                // The payment table comes first. It holds only rows with more than zero scripts
                // for uploaded papers, while the history table after it holds all of this venue's
                // history rows.
                ds.Tables.Add(GetFinanceTemplate());
                ds.Tables.Add(GetFinanceHistoryTemplate());
                ds.Tables.Add(GetStaffProfile());
                // This uses the merger limited to uploaded papers. ExportExaminerMergerData uses
                // the version that covers every paper.
                ds.Tables.Add(GetTempExaminerMerger());
                ds.Tables.Add(GetBanks());
                ds.Tables.Add(GetMarkingStatus());
                // Payment settings are added last, at index 6, after the two lookup tables for
                // banks and marking status.
                ds.Tables.Add(GetPaymentSettings());
            }
            catch (Exception)
            {
                throw;
            }
            return ds;
        }
        /// <summary>
        /// Builds the merger export set, paired with staff profiles. A failure is thrown on to the
        /// caller.
        /// </summary>
        public DataSet ExportExaminerMergerData()
        {
            DataSet ds = new DataSet();
            try
            {
                // The merger for all of this venue's papers goes at index 0 and staff profiles at
                // index 1.
                ds.Tables.Add(GetAllTempExaminerMerger());
                ds.Tables.Add(GetStaffProfile());
            }
            catch (Exception)
            {
                throw;
            }
            return ds;
        }
        /// <summary>
        /// Builds the quality control export: staff profiles, setup, staff subject history and
        /// samples, in that order. Each of the four getters rethrows, so one failure ends the whole
        /// set.
        /// </summary>
        public DataSet ExportQualityControlData()
        {
            DataSet ds = new DataSet();
            try
            {
                // Staff profiles are queried again here, so the table reflects the data at the
                // moment this export runs.
                ds.Tables.Add(GetStaffProfile());
                ds.Tables.Add(GetSetup());
                ds.Tables.Add(GetStaffSubjectHistories());
                // Samples are not filtered by venue, so every venue's rows are included.
                ds.Tables.Add(GetQualityControlSample());
            }
            catch (Exception)
            {
                throw;
            }
            return ds;
        }
        /// <summary>
        /// Builds the malpractice export of nine tables. It starts with staff and setup, then adds
        /// the source, code and centre lookups, and ends with the candidate malpractice, broadsheet
        /// and sample data.
        /// </summary>
        public DataSet ExportDataMalpractice()
        {
            DataSet ds = new DataSet();
            try
            {
                ds.Tables.Add(GetStaffProfile());
                ds.Tables.Add(GetSetup());
                ds.Tables.Add(GetSourceUsed());
                ds.Tables.Add(GetReportSource());
                ds.Tables.Add(GetMalpracticeCode());
                ds.Tables.Add(GetCentres());
                // Candidate malpractice rows come after the lookups they refer to: sources, codes
                // and centres.
                ds.Tables.Add(GetCandidateMalpractice());
                ds.Tables.Add(GetBroadSheet());
                ds.Tables.Add(GetQualityControlSample());
            }
            catch (Exception)
            {
                // As in the other export methods, any getter's exception reaches the caller
                // unchanged.
                throw;
            }
            return ds;
        }
    }
}
