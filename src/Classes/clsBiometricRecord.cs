/*
 * Loads enrolled fingerprint templates from the examiner biometric views, turns each stored finger
 * into its own identification record for the Futronic SDK, and writes captured templates and
 * images back to the SQLite tables. Reads go through the COMESEntities context. Writes build
 * parameterized SQL that SQLiteAccessor executes, with the target column name spliced in through
 * QuoteColumn. Save and Update take the template from the instance's Template property, so it must
 * be set before they are called. After a finger template is saved, the shared
 * ContextDataProvider.biometricRepository list is rebuilt for the current MVCODE, and GetRecord
 * packs a record's key and template for the SDK.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Futronic.SDKHelper;
using AlmeZa.Models;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Defines a record that is used for fingerprint identification.
    /// </summary>
    public class clsBiometricRecord
	{
		/// <summary>
		/// Backing field for UserName; the list builders fill it with the examiner's UniqueCode
		/// rather than a display name.
		/// </summary>
		private string m_UserName;
		/// <summary>
		/// Backing field for UniqueID. It defaults to the 16 bytes of a fresh GUID, but the list
		/// builders overwrite it with the row's FingerUniqueKey, so all records built from one
		/// examiner row share the same key.
		/// </summary>
		private byte[] m_Key;
		/// <summary>
		/// Raw finger template bytes; null until assigned, and GetRecord passes it on unchanged.
		/// </summary>
		private byte[] m_Template;
		private tempTeamFinal m_Examiner;

		/// <summary>
		/// Records made here get a distinct random key unless UniqueID is assigned afterwards, as
		/// the object initializers below do.
		/// </summary>
		public clsBiometricRecord()
        {
            m_UserName = string.Empty;
			// Generating unique key for the records
			m_Key = Guid.NewGuid().ToByteArray();
			m_Template = null;
			m_Examiner = new tempTeamFinal();
        }

        /// <summary>
        /// Creates a new <see cref="clsBiometricRecord"/> from the specified biometric data.
        /// </summary>
        /// <param name="objFinger">The biometric data of the examiner.</param>
        public clsBiometricRecord(vwBiometricExaminerData objFinger)
        {
            // Only the null check runs; nothing from objFinger is copied, so every field of a
            // record built this way keeps its default null value.
            if (objFinger == null)
                throw new System.ArgumentNullException("No Biometric Data Found");
        }       

        /// <summary>
        /// Returns the first view row whose UniqueCode equals the argument, or null when none
        /// matches. Any failure, including a database error, reaches the caller as
        /// ArgumentNullException carrying the original message, so callers must catch that type.
        /// </summary>
        public vwBiometricExaminerData GetExaminerDetails(string uniqueCode)
        {
            vwBiometricExaminerData data = null;
            try
            {
                using (COMESEntities ent = new COMESEntities())
                {
                    data = ent.vwBiometricExaminerDatas.Where(c => c.UniqueCode == uniqueCode).FirstOrDefault();
                }
            }
            catch (Exception ex) { throw new ArgumentNullException(ex.Message); }
            return data;
        }
        /// <summary>
        /// Same lookup and error handling as GetExaminerDetails, but over the template view, so it
        /// returns that view's row type.
        /// </summary>
        public vwExaminerBiometricTemplate GetExaminerBiometric(string uniqueCode)
        {
            vwExaminerBiometricTemplate data = null;
            try
            {
                using (COMESEntities ent = new COMESEntities())
                {
                    data = ent.vwExaminerBiometricTemplates.Where(c => c.UniqueCode == uniqueCode).FirstOrDefault();
                }
            }
            catch (Exception ex) { throw new ArgumentNullException(ex.Message); }
            return data;
        }

        /// <summary>
        /// Expands every examiner row into one record per non-null finger column. For example, a
        /// row holding only a left thumb and a right index template yields two records with the
        /// same UserName and UniqueID but different Template bytes.
        /// </summary>
        public static List<clsBiometricRecord> GetAll()
        {
            List<clsBiometricRecord> dataList = new List<clsBiometricRecord>();          

            List<vwBiometricExaminerData> myList = null;
            using (COMESEntities ent = new COMESEntities())
            {
                myList = ent.vwBiometricExaminerDatas.Select(c => c).ToList();
                foreach (var item in myList)
                {
                    ExtractFingerList(dataList, item);
                }

            }
            return dataList;
        }
        /// <summary>
        /// Same expansion as GetAll(), limited to rows whose MVCode matches; Save uses this
        /// overload to refresh the shared repository.
        /// </summary>
        public static List<clsBiometricRecord> GetAll(int MVCode)
		{
            List<clsBiometricRecord> dataList = new List<clsBiometricRecord>();

            List<vwBiometricExaminerData> myList = null;
            using (COMESEntities ent = new COMESEntities())
            {
                myList = ent.vwBiometricExaminerDatas.Where(c => c.MVCode == MVCode).ToList();
                foreach (var item in myList)
                {
                    ExtractFingerList(dataList,item);
                }
            }
            return dataList;
		}

        /// <summary>
        /// Appends to dataList in place, in a fixed order: left thumb through left small finger,
        /// then right thumb through right small finger. A row with no finger columns set adds
        /// nothing. Each record gets its own empty tempTeamFinal, so the examiner details are not
        /// carried into these records.
        /// </summary>
        private static void ExtractFingerList(List<clsBiometricRecord> dataList, vwBiometricExaminerData item)
        {
            if (item.LeftThumbFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.LeftThumbFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }
            if (item.LeftIndexFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.LeftIndexFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }           
            if (item.LeftMiddleFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.LeftMiddleFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }           
            if (item.LeftRingFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.LeftRingFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }            
            if (item.LeftSmallFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.LeftSmallFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }            
            if (item.RightThumbFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.RightThumbFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }            
            if (item.RightIndexFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.RightIndexFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }            
            if (item.RightMiddleFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.RightMiddleFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }           
            if (item.RightRingFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.RightRingFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }            
            if (item.RightSmallFinger != null)
            {
                dataList.Add(new clsBiometricRecord() { Examiner = new tempTeamFinal(), Template = item.RightSmallFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
            }
        }

        /// <summary>
        /// Finds the single view row matching both the examiner's ID and unique code and expands
        /// its non-null fingers in the same order as ExtractFingerList. When no row matches, the
        /// returned list is empty, not null.
        /// </summary>
        public static List<clsBiometricRecord> Lookup(tempTeamFinal searchExaminer)
        {
            List<clsBiometricRecord> dataList = new List<clsBiometricRecord>();

            vwBiometricExaminerData item = null;
            using (COMESEntities ent = new COMESEntities())
            {
                // searchExaminer must not be null, since its ExaminerId and Uniquecode are read to
                // build the filter. Only the first matching row is used.
                item = ent.vwBiometricExaminerDatas.Where(c => c.ExaminerID == searchExaminer.ExaminerId && c.UniqueCode == searchExaminer.Uniquecode).FirstOrDefault();
                if (item != null)
                {
                    if (item.LeftThumbFinger != null)
                    {
                        // Unlike ExtractFingerList, every record here points to the same
                        // searchExaminer object, so a change to it through one record shows in all
                        // of them.
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.LeftThumbFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.LeftIndexFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.LeftIndexFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.LeftMiddleFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.LeftMiddleFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.LeftRingFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.LeftRingFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.LeftSmallFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.LeftSmallFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.RightThumbFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.RightThumbFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.RightIndexFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.RightIndexFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.RightMiddleFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.RightMiddleFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.RightRingFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.RightRingFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                    if (item.RightSmallFinger != null)
                    {
                        dataList.Add(new clsBiometricRecord() { Examiner = searchExaminer, Template = item.RightSmallFinger, UniqueID = item.FingerUniqueKey, UserName = item.UniqueCode });
                    }
                }
            }
            return dataList;
        }


		#region Real Definition of the class

		public string UserName
        {
			get { return m_UserName; }
            set { m_UserName = value; }
        }

        public byte[] Template
        {
            get { return m_Template; }
            set { m_Template = value; }
        }

        /// <summary>
        /// Exposes m_Key; GetRecord hands this array to the SDK as the record's KeyValue, so it is
        /// the link from a template back to the examiner's FingerUniqueKey.
        /// </summary>
        public byte[] UniqueID
        {
            get { return m_Key; }
            set { m_Key = value; }
        }

        public tempTeamFinal Examiner
        {
            get { return m_Examiner; }
            set { m_Examiner = value; }
        }

        #endregion

        #region Enrolled Data Manipulation and Retrieval


        #region SQLite Implementation
        /// <summary>
        /// Column names cannot be passed as SQL parameters, so they are wrapped in double quotes
        /// with any embedded quote doubled. For example, the name a"b becomes "a""b", and a null
        /// name becomes an empty quoted name.
        /// </summary>
        private static string QuoteColumn(string columnName)
        {
            return "\"" + (columnName ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Checks the BiometricExaminerData table by UniqueCode alone. If a row exists, it writes
        /// Template into the named column; otherwise it inserts a new row with Template in that
        /// column. It returns true on success, or false after showing the error in a message box.
        /// retBiometric is always a new, empty object.
        /// </summary>
        public bool Save(BiometricExaminerData bioData, string _ColName, out BiometricExaminerData retBiometric)
        {
            string xsql = string.Empty;
            retBiometric = new BiometricExaminerData();
            try
            {
                using (COMESEntities ent = new COMESEntities())
                {
                    var data = ent.BiometricExaminerDatas.Where(c => c.UniqueCode == bioData.UniqueCode).FirstOrDefault();
                    if (data != null)
                    {
                        // Update filters on both ExaminerID and UniqueCode from bioData, so the
                        // existing row is changed only when both values agree with it.
                        Update(data, _ColName);
                        // Refreshes the shared identification list after an update, so the new
                        // template is used in later matching.
                        ContextDataProvider.biometricRepository = GetAll(ContextDataProvider.MVCODE);
                    }
                    else
                    {
                        // The template bound to @FingerTemplate comes from this instance's
                        // Template property, not from bioData. DateCaptured is the local time of
                        // the call, and MVCode comes from ContextDataProvider rather than from
                        // bioData.
                        string strQuery = "INSERT INTO BiometricExaminerData (ExaminerID, FingerUniqueKey, " + QuoteColumn(_ColName) + ", UniqueCode, DateCaptured, MVCode) VALUES (@ExaminerID, @FingerUniqueKey, @FingerTemplate, @UniqueCode, @DateCaptured, @MVCode)";
                        SQLiteParameter[] sqlParams = new SQLiteParameter[] {
                    new SQLiteParameter("@ExaminerID", bioData.ExaminerID),
                    new SQLiteParameter("@FingerUniqueKey", bioData.FingerUniqueKey),
                    new SQLiteParameter("@FingerTemplate", Template),
                    new SQLiteParameter("@DateCaptured", DateTime.Now),
                    new SQLiteParameter("@UniqueCode", bioData.UniqueCode),
                    new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE)
                };
                        int retValue = SQLiteAccessor.ExecuteNonQuery(strQuery, sqlParams);
                        // Rebuilds the shared identification list after an insert, as the update
                        // branch does, so a new capture can be matched without restarting.
                        ContextDataProvider.biometricRepository = GetAll(ContextDataProvider.MVCODE);
                    }
                }
                
            }
            catch (Exception ex)
            {
                var msg = "[Error]," + ex.ToString() + "\n" + xsql;
                // The full exception text is shown to the user, and the method then returns false
                // instead of throwing.
                MessageBox.Show(msg);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Stores an image blob in the named column of the examiner's BiometricExaminerData row,
        /// matched on both ExaminerID and UniqueCode through the view. A new row gets only
        /// ExaminerID, UniqueCode, the image and DateCaptured, with no FingerUniqueKey or MVCode.
        /// The shared repository is not refreshed here.
        /// </summary>
        public void SaveImage(tempTeamFinal _obj, string columnName,byte[] _byteImage)
        {
            try
            {
                using (COMESEntities ent = new COMESEntities())
                {
                    var data = ent.vwBiometricExaminerDatas.Where(c => c.ExaminerID == _obj.ExaminerId && c.UniqueCode == _obj.Uniquecode).FirstOrDefault();
                    if (data != null)
                    {
                        UpdateImage(_obj, columnName, _byteImage);
                    }
                    else
                    {
                        string strQuery = "INSERT INTO BiometricExaminerData (ExaminerID, UniqueCode, " + QuoteColumn(columnName) + ", DateCaptured) VALUES (@ExaminerID, @UniqueCode, @ImageData, @CreatedDate)";
                        SQLiteParameter[] sqlParams = new SQLiteParameter[] {
                    new SQLiteParameter("@ExaminerID", _obj.ExaminerId),
                    new SQLiteParameter("@UniqueCode", _obj.Uniquecode),
                    new SQLiteParameter("@ImageData", _byteImage),
                    new SQLiteParameter("@CreatedDate", DateTime.Now)
                };
                        SQLiteAccessor.ExecuteNonQuery(strQuery, sqlParams); 
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Keeps image data in ExaminerImages, keyed only by ExaminerID. It updates the named
        /// column when a row for the examiner exists and otherwise inserts a row with CreatedDate
        /// set to now.
        /// </summary>
        public void InsertImage(long examinerID, string columnName, byte[] _byteImage)
        {
            try
            {
                using (COMESEntities ent = new COMESEntities())
                {
                    var data = ent.ExaminerImages.Where(c => c.ExaminerID == examinerID).FirstOrDefault();
                    if (data != null)
                    {
                        UpdateImage(examinerID, columnName, _byteImage);
                    }
                    else
                    {
                        string strQuery = "INSERT INTO ExaminerImages (ExaminerID, " + QuoteColumn(columnName) + ", CreatedDate) VALUES (@ExaminerID, @ImageData, @CreatedDate)";
                        SQLiteParameter[] sqlParams = new SQLiteParameter[] {
                    new SQLiteParameter("@ExaminerID", examinerID),
                    new SQLiteParameter("@ImageData", _byteImage),
                    new SQLiteParameter("@CreatedDate", DateTime.Now)
                };
                        SQLiteAccessor.ExecuteNonQuery(strQuery, sqlParams);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Writes the image into the named column and stamps UpdatedDate on every ExaminerImages
        /// row with this ExaminerID. When no row matches, the statement changes nothing.
        /// </summary>
        public void UpdateImage(long examinerID, string columnName, byte[] _byteImage)
        {
            try
            {
                string xsql = "Update ExaminerImages set " + QuoteColumn(columnName) + "=@ImageData, UpdatedDate=@UpdatedDate Where ExaminerID=@ExaminerID";
                SQLiteParameter[] sqlParams = new SQLiteParameter[] {
                    new SQLiteParameter("@ExaminerID", examinerID),
                    new SQLiteParameter("@ImageData", _byteImage),
                    new SQLiteParameter("@UpdatedDate", DateTime.Now)
                };
                SQLiteAccessor.ExecuteNonQuery(xsql, sqlParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overload for BiometricExaminerData. It matches on both ExaminerID and UniqueCode and
        /// sets no timestamp column.
        /// </summary>
        public void UpdateImage(tempTeamFinal _obj, string columnName, byte[] _byteImage)
        {
            try
            {
                string xsql = "Update BiometricExaminerData set " + QuoteColumn(columnName) + "=@ImageData Where ExaminerID=@ExaminerID and UniqueCode=@UniqueCode";
                SQLiteParameter[] sqlParams = new SQLiteParameter[] {
                    new SQLiteParameter("@ExaminerID", _obj.ExaminerId),
                    new SQLiteParameter("@ImageData", _byteImage),
                    new SQLiteParameter("@UniqueCode", _obj.Uniquecode)
                };
                SQLiteAccessor.ExecuteNonQuery(xsql, sqlParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes this instance's Template into the named column of the row matching bioData's
        /// ExaminerID and UniqueCode. It returns true once the statement runs, and any failure
        /// propagates to the caller; Save catches it.
        /// </summary>
        public bool Update(BiometricExaminerData bioData, string _ColName)
        {        
            try
            {
				string strQuery = "Update BiometricExaminerData set " + QuoteColumn(_ColName) + "= @FingerTemplate WHERE ExaminerID=@ExaminerID AND UniqueCode = @UniqueCode";
                SQLiteParameter[] sqlParams = new SQLiteParameter[] {
					new SQLiteParameter("@ExaminerID", bioData.ExaminerID),
					new SQLiteParameter("@FingerTemplate", Template),
					new SQLiteParameter("@UniqueCode", bioData.UniqueCode)
				};
                SQLiteAccessor.ExecuteNonQuery(strQuery, sqlParams);
              
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks for a stored row whose FingerTemplate column equals this instance's Template byte
        /// for byte. It fills a BiometricExaminerData from the first such row only, and returns an
        /// empty object when there is none.
        /// </summary>
        public BiometricExaminerData VerifyData()
        {
            try
            {
                string strSqlfields = string.Empty;
                string strSQLValues = string.Empty;

                BiometricExaminerData biometricData = new BiometricExaminerData();
                SQLiteParameter[] sqlParams = new SQLiteParameter[] {
                    new SQLiteParameter("@FingerTemplate", Template)
                    };
                // Matching is exact blob equality in SQL, not a fingerprint comparison through the
                // SDK.
                string sel_qry = "select * from BiometricExaminerData where FingerTemplate=@FingerTemplate";
                var rdr = SQLiteAccessor.ExecuteQuery(sel_qry, sqlParams);
                bool _isExist = false;
                if (rdr.HasRows)
                {
                    while (rdr.Read())
                    {
                        // ID is read as Int64 and ExaminerID as Int32. FingerUniqueKey,
                        // DateCaptured and UniqueCode are read without a DBNull check, so these
                        // columns must hold values in a matching row.
                        biometricData.ID = Convert.ToInt64(rdr["ID"]);
                        biometricData.ExaminerID = Convert.ToInt32(rdr["ExaminerID"]);
                        biometricData.FingerUniqueKey = (byte[])rdr["FingerUniqueKey"];
                        // The finger columns may be NULL, so each is copied only when present and
                        // otherwise left at the object's default.
                        if (rdr["LeftThumbFinger"] != DBNull.Value)
						{
							biometricData.LeftThumbFinger = (byte[])rdr["LeftThumbFinger"];
						}
						if (rdr["LeftIndexFinger"] != DBNull.Value)
						{
							biometricData.LeftIndexFinger = (byte[])rdr["LeftIndexFinger"];
						}
						if (rdr["LeftMiddleFinger"] != DBNull.Value)
						{
							biometricData.LeftMiddleFinger = (byte[])rdr["LeftMiddleFinger"];
						}
						if (rdr["LeftRingFinger"] != DBNull.Value)
						{
							biometricData.LeftRingFinger = (byte[])rdr["LeftRingFinger"];
						}
						if (rdr["LeftSmallFinger"] != DBNull.Value)
						{
							biometricData.LeftSmallFinger = (byte[])rdr["LeftSmallFinger"];
						}
						if (rdr["RightThumbFinger"] != DBNull.Value)
						{
							biometricData.RightThumbFinger = (byte[])rdr["RightThumbFinger"];
						}
						if (rdr["RightIndexFinger"] != DBNull.Value)
						{
							biometricData.RightIndexFinger = (byte[])rdr["RightIndexFinger"];
						}
						if (rdr["RightMiddleFinger"] != DBNull.Value)
						{
							biometricData.RightMiddleFinger = (byte[])rdr["RightMiddleFinger"];
						}
						if (rdr["RightRingFinger"] != DBNull.Value)
						{
							biometricData.RightRingFinger = (byte[])rdr["RightRingFinger"];
						}
						if (rdr["RightSmallFinger"] != DBNull.Value)
						{
							biometricData.RightSmallFinger = (byte[])rdr["RightSmallFinger"];
						}
						biometricData.DateCaptured = (DateTime)rdr["DateCaptured"];
                        biometricData.UniqueCode = rdr["UniqueCode"].ToString();
                        _isExist = true;
                        // Stops after the first row, so when several rows share the same template,
                        // the others are ignored.
                        break;
                    }
                }
                return biometricData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// FtrIdentifyRecord is filled field by field without new, which the language allows only
        /// for a struct, so the caller gets a copy of the struct. The key and template arrays in it
        /// are the same array objects this record holds.
        /// </summary>
        public Futronic.SDKHelper.FtrIdentifyRecord GetRecord()
        {
            Futronic.SDKHelper.FtrIdentifyRecord retRec;

            retRec.KeyValue = m_Key;
            retRec.Template = m_Template;

            return retRec;
        }

        /// <summary>
        /// Returns every view row for the examiner, ordered by ExaminerCode; an examiner with no
        /// rows yields an empty list.
        /// </summary>
        public List<vwBiometricExaminerData> Get(long examinerId)
        {
            List<vwBiometricExaminerData> dbRepository = new List<vwBiometricExaminerData>(10);

            List<vwBiometricExaminerData> result = null;

            try
            {
                using (COMESEntities ent = new COMESEntities())
                {
                    result = ent.vwBiometricExaminerDatas.Where(c => c.ExaminerID == examinerId).OrderBy(c => c.ExaminerCode).ToList();

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// This static overload filters on an exact PaperCode match and orders by ExaminerCode,
        /// then RankCode. It shares the name Get with the instance overload above, so the argument
        /// type decides which one is called.
        /// </summary>
        public static List<vwBiometricExaminerData> Get(string paperCode = "")
        {
            List<vwBiometricExaminerData> result = new List<vwBiometricExaminerData>();

            try
            {
                using (COMESEntities ent = new COMESEntities())
                {
                    result = ent.vwBiometricExaminerDatas.Where(c => c.PaperCode == paperCode).OrderBy(c => c.ExaminerCode).ThenBy(c => c.RankCode).ToList();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        #endregion
    }
}
