/*
 * Stores examiners' fingerprint templates and images in a local SQLite database and matches a
 * captured fingerprint against the stored templates. Saving works one column at a time: an Entity
 * Framework context checks whether the examiner already has a row, then a raw SQL insert or update
 * runs through SQLiteAccessor with the column name bracket-quoted and all values bound as
 * parameters. Matching loads candidate rows from the vwExaminerBiometricTemplates view and tries
 * the ten finger columns of each row in a fixed right-then-left order. Each stored blob is
 * deserialized into a DPFP template and handed to the DPFP verifier, and the first examiner whose
 * template verifies is returned. The two VerifyBiometricsData overloads differ in scope, since one
 * checks a single examiner by ID or code and the other checks every coded row, and also in failure
 * handling, since one rethrows and the other returns null.
 */
using DPFP;
using DPFP.Verification;
using AlmeZa.Models;
using AlmeZa.Util;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Has no fields. Each method opens its own context or makes its own SQLiteAccessor call, so
    /// instances carry no state between calls.
    /// </summary>
    public class ClsExaminerFingerTemplates
    {
        /// <summary>
        /// Column names cannot be bound as SQL parameters, so this turns a name into a bracketed
        /// SQLite identifier that can be spliced into the statement text.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            // Each closing bracket is doubled so the name stays a single identifier. For example,
            // Left]X becomes [Left]]X], and a null name yields [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Saves one finger column for an examiner as an upsert. A row counts as existing when
        /// either its ExaminerID or its UniqueCode matches, which is the same OR test the update
        /// statement applies. Because of that, the check and the write agree on which rows are
        /// affected.
        /// </summary>
        public void InsertFingerTemplates(tempTeamFinal selectedExaminer, String columnName, Byte[] _byteImage)
        {
            string sql = string.Empty;
            string devices = string.Empty;
            try
            {
                using (COMESEntities ctx = new COMESEntities())
                {
                    // The matched row itself is not used; the context serves only this existence
                    // check, and the write goes through SQLiteAccessor.
                    var fexist= ctx.ExaminerBiometricTemplates.Where(c => c.ExaminerID == selectedExaminer.ExaminerId || c.UniqueCode == selectedExaminer.Uniquecode).FirstOrDefault();
                    if (fexist != null)
                    {
                        // An existing row keeps its other columns, and only this column,
                        // UpdatedDate and CapturedMVCode change. CapturedMVCode is written only on
                        // this path, not by the insert below.
                        UpdateFingerTemplates(selectedExaminer, columnName, _byteImage);
                    }
                    else
                    {
                        // The new row holds just the two keys, the one finger column and
                        // CreatedDate. The other nine fingers stay unset until later calls fill
                        // them, and those calls then take the update path.
                        sql = "INSERT INTO ExaminerBiometricTemplates (UniqueCode, ExaminerID, " + QuoteIdentifier(columnName) + ", CreatedDate) VALUES (@UniqueCode, @ExaminerID, @ImageData, @CreatedDate)";
                        SQLiteParameter[] param = { new SQLiteParameter("@UniqueCode", selectedExaminer.Uniquecode),
                                                    new SQLiteParameter("@ExaminerID", selectedExaminer.ExaminerId),
                                                    new SQLiteParameter("@ImageData", _byteImage), 
                                                    new SQLiteParameter("@CreatedDate", DateTime.Now)
                     };
                        SQLiteAccessor.ExecuteNonQuery(sql, param);
                    }
                }


            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the logged
                // text.
                var errorMsg = "[Error]," + ex.ToString() + "\n" + devices;
                Console.WriteLine(Application.ProductName, errorMsg);
                // Failures are logged and then rethrown, so the caller learns the capture was not
                // saved.
                Utility.LogError(errorMsg);
                throw ex;
            }
        }

        /// <summary>
        /// Adds or updates one image column in the examiner's ExaminerImages row, keyed only by
        /// ExaminerID. As in InsertFingerTemplates, failures here propagate to the caller.
        /// </summary>
        public void InsertExaminerImage(Int64 examinerID, String columnName, Byte[] _byteImage)
        {
            try
            {
              
                using (COMESEntities ctx = new COMESEntities())
                {
                    // Any row with this ExaminerID sends the call to UpdateExaminerImage, which
                    // rewrites only the given column and UpdatedDate.
                    var fexist = ctx.ExaminerImages.Where(c => c.ExaminerID == examinerID ).FirstOrDefault();
                    if (fexist != null)
                    {
                        UpdateExaminerImage(examinerID, columnName, _byteImage);
                    }
                    else
                    {
                        // The inserted row holds ExaminerID, the one image column and CreatedDate;
                        // columns supplied later arrive through the update path.
                        string sql = "INSERT INTO ExaminerImages (ExaminerID, " + QuoteIdentifier(columnName) + ", CreatedDate) VALUES (@ExaminerID, @ImageData, @CreatedDate)";
                        SQLiteParameter[] param = { new SQLiteParameter("@ExaminerID", examinerID),
                                                        new SQLiteParameter("@ImageData", _byteImage), 
                                                        new SQLiteParameter("@CreatedDate", DateTime.Now)
                     };
                        SQLiteAccessor.ExecuteNonQuery(sql, param);
                    }
                }
              
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes back whole records from a list, one UPDATE per item matched by ID. Every finger
        /// column, FrontImg, CapturedMVCode, UpdatedDate and ExaminerID are overwritten with the
        /// item's values, so an item must carry all of them, not just the changed ones. An empty
        /// list executes nothing.
        /// </summary>
        public void UpdateFingerTemplates(List<vwExaminerBiometricTemplate> list)
        {

            try
            {
                string sql = "Update ExaminerBiometricTemplates set ExaminerID=@ExaminerID, LeftThumbFinger=@LeftThumbFinger, LeftIndexFinger=@LeftIndexFinger," +
                 "LeftMiddleFinger=@LeftMiddleFinger,LeftRingFinger=@LeftRingFinger, LeftSmallFinger=@LeftSmallFinger," +
                 "RightThumbFinger=@RightThumbFinger,RightIndexFinger=@RightIndexFinger, RightMiddleFinger=@RightMiddleFinger," +
                 "RightRingFinger=@RightRingFinger,RightSmallFinger=@RightSmallFinger, UpdatedDate=@UpdatedDate,FrontImg=@FrontImg,CapturedMVCode=@CapturedMVCode";
               

                // Each item runs as its own statement. If one throws, the loop stops, and the
                // items before it have already been sent.
                foreach (vwExaminerBiometricTemplate tf in list)
                {
                    SQLiteParameter[] param = { new SQLiteParameter("@ExaminerID", tf.ExaminerID),
                                                    new SQLiteParameter("@LeftThumbFinger", tf.LeftThumbFinger),
                                                    new SQLiteParameter("@LeftIndexFinger", tf.LeftIndexFinger), 
                                                    new SQLiteParameter("@LeftMiddleFinger", tf.LeftMiddleFinger), 
                                                    new SQLiteParameter("@LeftRingFinger", tf.LeftRingFinger), 
                                                    new SQLiteParameter("@LeftSmallFinger", tf.LeftSmallFinger),
                                                    new SQLiteParameter("@RightThumbFinger", tf.RightThumbFinger), 
                                                    new SQLiteParameter("@ExaminerID", tf.ExaminerID), 
                                                    new SQLiteParameter("@RightIndexFinger", tf.RightIndexFinger), 
                                                    new SQLiteParameter("@RightMiddleFinger", tf.RightMiddleFinger),
                                                    new SQLiteParameter("@RightRingFinger", tf.RightRingFinger), 
                                                    new SQLiteParameter("@RightSmallFinger", tf.RightSmallFinger), 
                                                    new SQLiteParameter("@FrontImg", tf.FrontImg),
                                                    new SQLiteParameter("@CapturedMVCode", tf.CapturedMVCode), 
                                                    new SQLiteParameter("@UpdatedDate", tf.UpdatedDate), 
                                                    new SQLiteParameter("@ID", tf.ID)
                 };

                    // The SET text is shared by every item; the WHERE clause and the @ID parameter
                    // pick the rows whose ID equals this item's ID.
                    string sqlupdate = sql +" where ID=@ID";
                    SQLiteAccessor.ExecuteNonQuery(sqlupdate, param);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets one column and stamps UpdatedDate with local time and CapturedMVCode with
        /// ContextDataProvider.MVCODE. Because of the OR, every row matching either key is updated,
        /// so if the ID and the code point at different rows, both receive the new value.
        /// </summary>
        public void UpdateFingerTemplates(tempTeamFinal data, String columnName, Byte[] _byteImage)
        {
          
            try
            {
                string sql = "Update ExaminerBiometricTemplates set " + QuoteIdentifier(columnName) + "=@ImageData, UpdatedDate=@UpdatedDate, CapturedMVCode=@CapturedMVCode Where ExaminerID=@ExaminerID OR UniqueCode = @UniqueCode";

                // The parameters are bound by their @ names, so their order in the array does not
                // matter.
                SQLiteParameter[] param = {
                                              new SQLiteParameter("@ExaminerID", data.ExaminerId), 
                                              new SQLiteParameter("@ImageData", _byteImage), 
                                              new SQLiteParameter("@UniqueCode", data.Uniquecode), 
                                              new SQLiteParameter("@UpdatedDate", DateTime.Now),
                                              new SQLiteParameter("@CapturedMVCode", ContextDataProvider.MVCODE)
                 };

                SQLiteAccessor.ExecuteNonQuery(sql, param);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Changes only rows with this ExaminerID. When there are none, the statement changes
        /// nothing, which is why InsertExaminerImage checks first and inserts instead.
        /// </summary>
        public void UpdateExaminerImage(Int64 examinerID, String columnName, Byte[] _byteImage)
        {

            try
            {
                string sql = "Update ExaminerImages set " + QuoteIdentifier(columnName) + "=@ImageData, UpdatedDate=@UpdatedDate Where ExaminerID=@ExaminerID";

                SQLiteParameter[] param = { new SQLiteParameter("@ExaminerID", examinerID), new SQLiteParameter("@ImageData", _byteImage), new SQLiteParameter("@UpdatedDate", DateTime.Now) };

                SQLiteAccessor.ExecuteNonQuery(sql, param);
              
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Checks a captured fingerprint against the stored templates of one examiner, found by
        /// ExaminerID or UniqueCode. It returns a new record filled from the first row that
        /// verifies, or with ID 0 and empty name and code fields when none does. Every comparison
        /// overwrites the ref result, so afterwards it holds the outcome of the last comparison
        /// made. Errors are rethrown.
        /// </summary>
        public static vwExaminerBiometricTemplate VerifyBiometricsData(Byte[] data, Int64 examinerID,String uniqueCode,ref DPFP.Verification.Verification.Result result, Verification verification = null, FeatureSet featureSet = null)
        {
            try
            {
                string fullName = string.Empty;
                string sql = string.Empty;

                vwExaminerBiometricTemplate selectedExaminer = new vwExaminerBiometricTemplate();

                // data is deserialized before any query runs, so it must be non-null, since
                // MemoryStream rejects null. The comparisons themselves use the featureSet
                // argument.
                System.IO.Stream streamTemplate = new System.IO.MemoryStream(data);
                Sample SampleFile = new DPFP.Sample();
                SampleFile.DeSerialize(streamTemplate);

                SQLiteParameter[] param = { new SQLiteParameter("@ExaminerID", examinerID),  new SQLiteParameter("@UniqueCode", uniqueCode) };

                // The OR can return several rows, for instance one matched by ID and another by
                // code. They are tried in reader order, and the first that verifies wins.
                sql = "select * from vwExaminerBiometricTemplates where ExaminerID=@ExaminerID OR UniqueCode = @UniqueCode";

                SQLiteDataReader _dr = SQLiteAccessor.ExecuteQuery(sql, param);
                bool subResult = false;

                if (_dr.HasRows)
                {
                    while (_dr.Read())
                    {
                        // A row with a null ID is not checked. subResult is still false at that
                        // point, because any earlier true result would already have ended the
                        // loop.
                        if (_dr["ID"] != DBNull.Value)
                        {
                            subResult = Verify(_dr, SampleFile, ref result, verification, featureSet);
                        }

                        if (subResult)
                        {
                            selectedExaminer.ID = Convert.ToInt64(_dr["ID"]);
                            selectedExaminer.Surname = Convert.ToString(_dr["Surname"]);
                            selectedExaminer.FirstName = Convert.ToString(_dr["FirstName"]);
                            selectedExaminer.OtherName = Convert.ToString(_dr["OtherName"]);
                            selectedExaminer.UniqueCode = Convert.ToString(_dr["UniqueCode"]);
                            selectedExaminer.ExaminerCode = Convert.ToString(_dr["ExaminerCode"]);

                            // A missing front image is replaced by the Utility no-photo picture
                            // encoded as bytes, so a match always comes back with an image.
                            if (_dr["FrontImg"] == null || _dr["FrontImg"] == DBNull.Value)
                                selectedExaminer.FrontImg = AlmeZa.Util.Utility.ImageToByte(Utility.GetNoPhoto());
                            else
                            {
                                Byte[] imgBinary = (byte[])_dr["FrontImg"];
                                selectedExaminer.FrontImg = imgBinary;
                            }
                            // The value is converted with Convert.ToInt32, so a stored value
                            // outside the Int32 range throws OverflowException.
                            selectedExaminer.ExaminerID = Convert.ToInt32(_dr["ExaminerID"]);


                            // Stopping at the first match means the clearing below runs only after
                            // rows that did not verify.
                            break;
                        }

                        // Clearing after each miss means a loop that ends without a match leaves
                        // ID 0 and empty strings. ExaminerID and FrontImg are never set on a miss,
                        // so they keep the new record's initial values.
                        selectedExaminer.ID = 0;
                        selectedExaminer.Surname = "";
                        selectedExaminer.FirstName = "";
                        selectedExaminer.OtherName = "";
                        selectedExaminer.UniqueCode = "";
                        selectedExaminer.ExaminerCode = "";
                    }
                }
                else
                {
                    // No rows for this ID or code gives the same blank record as a miss. The
                    // result is never null here, and ID 0 signals no match.
                    selectedExaminer.ID = 0;
                    selectedExaminer.Surname = "";
                    selectedExaminer.FirstName = "";
                    selectedExaminer.OtherName = "";
                    selectedExaminer.UniqueCode = "";
                    selectedExaminer.ExaminerCode = "";
                }
                _dr.Close();
                return selectedExaminer;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Identifies whose fingerprint this is by trying it against every view row that has a
        /// UniqueCode and returning the first examiner that verifies. It uses the same blank-record
        /// convention as the other overload. Here, though, any exception is written to the console
        /// and null is returned, so the result may be null as well as blank.
        /// </summary>
        public static vwExaminerBiometricTemplate VerifyBiometricsData(Byte[] data,  ref DPFP.Verification.Verification.Result result, Verification verification = null, FeatureSet featureSet = null)
        {
            try
            {
                string fullName = string.Empty;
                string sql = string.Empty;

                vwExaminerBiometricTemplate selectedExaminer = new vwExaminerBiometricTemplate();

                System.IO.Stream streamTemplate = new System.IO.MemoryStream(data);
                Sample SampleFile = new DPFP.Sample();
                SampleFile.DeSerialize(streamTemplate);

              
                // Rows without a UniqueCode are never candidates. Because rows are ordered by
                // ExaminerID, the lowest ID wins when several would verify: if examiners 3 and 7
                // both match, 3 is returned.
                sql = "select * from vwExaminerBiometricTemplates where UniqueCode is not NULL order by ExaminerID";

                SQLiteDataReader _dr = SQLiteAccessor.ExecuteReader(sql);
                bool subResult = false;

                if (_dr.HasRows)
                {
                    // Copying the rows into a DataTable consumes the reader before verification
                    // starts. The checks then run through the DataRow overload of Verify.
                    var tbl = new DataTable();
                    tbl.Load(_dr);
                    foreach (DataRow dr in tbl.Rows)
                    {
                        if (dr["ID"] != DBNull.Value)
                        {
                            subResult = Verify(dr, SampleFile, ref result, verification, featureSet);
                        }

                        if (subResult)
                        {
                            selectedExaminer.ID = Convert.ToInt64(dr["ID"]);
                            selectedExaminer.Surname = Convert.ToString(dr["Surname"]);
                            selectedExaminer.FirstName = Convert.ToString(dr["FirstName"]);
                            selectedExaminer.OtherName = Convert.ToString(dr["OtherName"]);
                            selectedExaminer.UniqueCode = Convert.ToString(dr["UniqueCode"]);
                            selectedExaminer.ExaminerCode = Convert.ToString(dr["ExaminerCode"]);

                            object ret = dr["FrontImg"];
                            // isnull treats DBNull as missing because its string form is empty. A
                            // byte array's string form is its non-empty type name, so a stored
                            // image reaches the cast.
                            if (isnull(ret))
                                selectedExaminer.FrontImg = AlmeZa.Util.Utility.ImageToByte(Utility.GetNoPhoto());
                            else
                                selectedExaminer.FrontImg =  (byte[])dr["FrontImg"];
                            
                            selectedExaminer.ExaminerID = Convert.ToInt32(dr["ExaminerID"]);


                            break;
                        }

                        // As in the other overload, a loop with no match ends with ID 0 and empty
                        // strings.
                        selectedExaminer.ID = 0;
                        selectedExaminer.Surname = "";
                        selectedExaminer.FirstName = "";
                        selectedExaminer.OtherName = "";
                        selectedExaminer.UniqueCode = "";
                        selectedExaminer.ExaminerCode = "";
                    }
                }
                else
                {
                    selectedExaminer.ID = 0;
                    selectedExaminer.Surname = "";
                    selectedExaminer.FirstName = "";
                    selectedExaminer.OtherName = "";
                    selectedExaminer.UniqueCode = "";
                    selectedExaminer.ExaminerCode = "";
                }
                _dr.Close();
                return selectedExaminer;
            }
            catch (Exception ex)
            {
                // Only the message is printed; nothing is logged or rethrown, and returning null
                // is the only sign of failure.
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Reads the column at a zero-based offset as a byte array. Only a null reference returns
        /// null. DataRow yields DBNull.Value for a NULL column, and that value, like any non-binary
        /// value, fails the cast with InvalidCastException. An offset outside the columns throws
        /// from the indexer.
        /// </summary>
        public byte[] getByteArray(DataRow row, int offset)
        {
            // Grab the value
            object raw = row[offset];
            if (raw == null)
                return null;
            // Unbox it
            byte[] buf = (byte[])raw;
            // Return it
            return buf;
        }

        /// <summary>
        /// Tries the stored templates of the reader's current row in a fixed order: right thumb,
        /// index, middle, ring, small, then the same five on the left. It returns true at the first
        /// one that verifies. DBNull columns are skipped. The reader must already be positioned on
        /// a row, which the Read loop in VerifyBiometricsData ensures.
        /// </summary>
        public static bool Verify(SQLiteDataReader dr, DPFP.Sample sample, 
                                        ref DPFP.Verification.Verification.Result result, 
                                        DPFP.Verification.Verification Verificator=null, 
                                        DPFP.FeatureSet featureSet=null)
        {
            try
            {
                // This instance is replaced before each use, and each finger gets its own
                // deserialized template.
                DPFP.Template template = new DPFP.Template();

                // Each present column must hold serialized template bytes. A non-binary value
                // fails the cast, and that exception leaves through the rethrow below.
                if (dr["RightThumbFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["RightThumbFinger"]);
                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["RightIndexFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["RightIndexFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["RightMiddleFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["RightMiddleFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["RightRingFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["RightRingFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["RightSmallFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["RightSmallFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["LeftThumbFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["LeftThumbFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["LeftIndexFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["LeftIndexFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["LeftMiddleFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["LeftMiddleFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["LeftRingFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["LeftRingFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }

                if (dr["LeftSmallFinger"] != DBNull.Value)
                {
                    template = ProcessDBTemplate((byte[])dr["LeftSmallFinger"]);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            // Reached when no present column verified, including the case where all ten are null.
            return false;
        }

        /// <summary>
        /// Treats a value as missing when its string form is empty. DBNull.Value and an empty
        /// string both give empty text and return true, while a byte array gives System.Byte[] and
        /// returns false. T itself must be non-null, because ToString is called on it first.
        /// </summary>
        public static Boolean isnull(Object T)
        {
            string s = T.ToString();

            if (s.Length > 0) return (T == null); else return true;
        }


        /// <summary>
        /// Works like the reader overload, with the same finger order and early exit, but on
        /// DataTable rows. Presence is decided by isnull rather than a DBNull test, so an
        /// empty-string value also counts as missing.
        /// </summary>
        public static bool Verify(DataRow dr, DPFP.Sample sample,
                                      ref DPFP.Verification.Verification.Result result,
                                      DPFP.Verification.Verification Verificator = null,
                                      DPFP.FeatureSet featureSet = null)
        {
            try
            {
                DPFP.Template template = new DPFP.Template();
                Object o;
                o = dr["RightThumbFinger"];
                // Each column is read once into o, and that same value is tested and then cast.
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);
                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["RightIndexFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["RightMiddleFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["RightRingFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["RightSmallFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["LeftThumbFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["LeftIndexFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["LeftMiddleFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["LeftRingFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
                o = dr["LeftSmallFinger"];
                if (!isnull(o))
                {
                    template = ProcessDBTemplate((byte[])o);

                    if (VerifyTemplate(sample, template, ref result, Verificator, featureSet))
                        return true;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return false;
        }
        /// <summary>
        /// Runs one comparison, matching featureSet against the stored template and writing the
        /// outcome into result. Without a featureSet it returns false and leaves both result and
        /// Verificator untouched, so no match can succeed unless a feature set is supplied. When
        /// featureSet is given, Verificator must be non-null.
        /// </summary>
        private static Boolean VerifyTemplate(DPFP.Sample _sample, DPFP.Template _template, 
                                                ref DPFP.Verification.Verification.Result result,
                                                DPFP.Verification.Verification Verificator = null,
                                                DPFP.FeatureSet featureSet=null)
        {
            try
            {
                bool blnResult = false;

                // process sample
                if (featureSet != null)
                {
                    // The returned bool is set from result.Verified, so the caller's bool and the
                    // ref result agree after every comparison.
                    Verificator.Verify(featureSet, _template, ref result);
                    if (result.Verified)
                        blnResult = true;
                    else
                        blnResult = false;
                }
                return blnResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// Rebuilds a DPFP template from stored bytes by reading a MemoryStream over them. A null
        /// array throws ArgumentNullException from the stream constructor, and any exception from
        /// DeSerialize propagates to Verify.
        /// </summary>
        private static DPFP.Template ProcessDBTemplate(byte[] _data)
        {
            DPFP.Template template = new DPFP.Template();
            Stream stream = new MemoryStream(_data);

            // Read the fingerprint template from the database.
            template.DeSerialize(stream);
            return template;
        }
    }
}
