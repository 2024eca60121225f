using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Entity.Core.EntityClient;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;

namespace AlmeZa.Classes
{
    /// <summary>
    /// Raw ADO.NET access to the local database COMES.db, which lives beside the executable and
    /// is shared with Entity Framework (connection string "COMESEntities").
    /// </summary>
    public class SQLiteAccessor
    {
        private const string DatabaseFileName = "COMES.db";
        private const string SchemaResource = "AlmeZa.Database.COMES.sql";

        /// <summary>
        /// Export files name their tables after the exported types; these are the real tables.
        /// </summary>
        private static readonly Dictionary<string, string> ExportTableNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "vwFinalListForExport", "TempExaminerMaster" },
            { "vwFinalListTeamForExport", "Team" },
            { "Roles", "Role" },
            { "vwStaffSubjectHistory", "StaffSubjects" },
            { "TempExaminerChanges", "TempExaminerMasterChanges" }
        };

        private const string TempExaminerColumns = "ExaminerID, Uniquecode, Surname, FirstName, OtherName, TitleId, RankCode, DOB, ContactState, ContactAddress, Telephone, QualCode, JoinExamType, JoinYear, NoOfMarking, MVCode, acMVCode, PaperCode, FirstPromoExamType, FirstPromoYear, AllocateSW, MarkedPrevious, EmailAddress, ContactTown, StatusId, CourseID";

        /// <summary>
        /// Plain ADO connection string for COMES.db, the same file Entity Framework opens.
        /// </summary>
        public static string SQLiteConString { get; private set; } = BuildConString();

        public SQLiteAccessor()
        {
        }

        private static string DatabasePath
        {
            get { return Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), DatabaseFileName); }
        }

        private static string BuildConString()
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = DatabasePath;
            builder.Version = 3;
            builder.DefaultTimeout = 30;
            return builder.ConnectionString;
        }

        #region [ Startup ]
        /// <summary>
        /// Gives the current user Modify rights on the program folder, inherited by COMES.db, its
        /// journal, DataFolder and the config file. Failures (no rights, or no Windows ACLs as
        /// under Mono) are ignored.
        /// </summary>
        public static void SetFolderPermission()
        {
            try
            {
                DirectoryInfo folder = new DirectoryInfo(Path.GetDirectoryName(Application.ExecutablePath));
                DirectorySecurity security = folder.GetAccessControl();
                security.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User, FileSystemRights.Modify,
                    InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.None, AccessControlType.Allow));
                folder.SetAccessControl(security);
            }
            catch (Exception)
            {
                // UnauthorizedAccessException, or NotSupported/NotImplemented/PlatformNotSupported.
            }
        }

        /// <summary>
        /// Points the COMESEntities connection string of the exe config at COMES.db in the program
        /// folder and creates the database from the embedded script when the file is missing.
        /// Returns false when the connection string is missing or is not an entity connection
        /// string.
        /// </summary>
        public static bool ChangeEFConnectionString()
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                ConnectionStringSettings settings = config.ConnectionStrings.ConnectionStrings["COMESEntities"];
                if (settings == null || string.IsNullOrEmpty(settings.ConnectionString))
                    return false;
                EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder(settings.ConnectionString);
                builder.ProviderConnectionString = new SQLiteConnectionStringBuilder { DataSource = DatabasePath }.ConnectionString;
                if (settings.ConnectionString != builder.ConnectionString)
                {
                    settings.ConnectionString = builder.ConnectionString;
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("connectionStrings");
                }
            }
            catch (Exception)
            {
                return false;
            }
            SQLiteConString = BuildConString();
            if (!File.Exists(DatabasePath))
                CreateDatabase();
            return true;
        }

        /// <summary>
        /// Runs the embedded schema script in one command. A failed run removes the new file so
        /// the next start tries again.
        /// </summary>
        private static void CreateDatabase()
        {
            string script;
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(SchemaResource))
            {
                if (stream == null)
                    throw new InvalidOperationException("The database script " + SchemaResource + " is not embedded in the program.");
                using (StreamReader reader = new StreamReader(stream))
                    script = reader.ReadToEnd();
            }
            try
            {
                ExecuteNonQuery(script);
            }
            catch
            {
                SQLiteConnection.ClearAllPools();
                File.Delete(DatabasePath);
                throw;
            }
        }
        #endregion

        #region [ Commands and queries ]
        /// <summary>
        /// Returns an opened connection to COMES.db; the caller closes it.
        /// </summary>
        public static SQLiteConnection OpenConnection()
        {
            SQLiteConnection con = new SQLiteConnection(SQLiteConString);
            con.Open();
            return con;
        }

        private static SQLiteCommand CreateCommand(SQLiteConnection con, string sql, SQLiteParameter[] p)
        {
            SQLiteCommand cmd = con.CreateCommand();
            cmd.CommandText = sql;
            if (p != null)
                cmd.Parameters.AddRange(p);
            return cmd;
        }

        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        /// <summary>
        /// Runs the statement(s) and returns the number of rows changed.
        /// </summary>
        public static int ExecuteNonQuery(string sql, SQLiteParameter[] p)
        {
            using (SQLiteConnection con = OpenConnection())
            using (SQLiteCommand cmd = CreateCommand(con, sql, p))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs the statement(s) in one transaction: all of them take effect or none does.
        /// </summary>
        private static int ExecuteInTransaction(string sql, SQLiteParameter[] p)
        {
            using (SQLiteConnection con = OpenConnection())
            using (SQLiteTransaction tran = con.BeginTransaction())
            using (SQLiteCommand cmd = CreateCommand(con, sql, p))
            {
                int rows = cmd.ExecuteNonQuery();
                tran.Commit();
                return rows;
            }
        }

        public static SQLiteDataReader ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, null);
        }

        /// <summary>
        /// Returns an open reader whose Close also closes its connection. Statements that return
        /// no columns (DML) have already run when this returns; their reader comes back closed.
        /// </summary>
        public static SQLiteDataReader ExecuteQuery(string sql, SQLiteParameter[] p)
        {
            return Query(new SQLiteConnection(SQLiteConString), sql, p, CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// Runs on the caller's connection, opening it if needed; the connection stays open.
        /// </summary>
        public static SQLiteDataReader ExecuteQuery(SQLiteConnection con, string sql, SQLiteParameter[] p)
        {
            return Query(con, sql, p, CommandBehavior.Default);
        }

        public static SQLiteDataReader ExecuteReader(string sql)
        {
            return ExecuteQuery(sql, null);
        }

        private static SQLiteDataReader Query(SQLiteConnection con, string sql, SQLiteParameter[] p, CommandBehavior behavior)
        {
            try
            {
                if (con.State != ConnectionState.Open)
                    con.Open();
                SQLiteDataReader reader = CreateCommand(con, sql, p).ExecuteReader(behavior);
                if (reader.FieldCount == 0)
                    reader.Close();
                return reader;
            }
            catch
            {
                if (behavior == CommandBehavior.CloseConnection)
                    con.Dispose();
                throw;
            }
        }

        public static DataTable ExecuteDataTable(string sql)
        {
            return ExecuteDataTable(sql, null);
        }

        public static DataTable ExecuteDataTable(string sql, SQLiteParameter[] p)
        {
            DataTable table = new DataTable();
            using (SQLiteConnection con = OpenConnection())
            using (SQLiteCommand cmd = CreateCommand(con, sql, p))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                adapter.Fill(table);
            return table;
        }

        public static DataSet ExecuteDataset(string sql, SQLiteParameter[] p)
        {
            DataSet ds = new DataSet();
            using (SQLiteConnection con = OpenConnection())
            using (SQLiteCommand cmd = CreateCommand(con, sql, p))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                adapter.Fill(ds);
            return ds;
        }

        public static DataTable selectQuery(string sql)
        {
            return ExecuteDataTable(sql, null);
        }
        #endregion

        #region [ Conversions ]
        /// <summary>
        /// Maps each row to a new T. Columns are matched to writable properties by name, ignoring
        /// case; extra columns, missing columns and NULL values are skipped.
        /// </summary>
        public static List<T> ConvertDataTable<T>(DataTable dt) where T : new()
        {
            List<T> list = new List<T>();
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite).ToArray();
            foreach (DataRow row in dt.Rows)
            {
                T item = new T();
                foreach (PropertyInfo prop in props)
                {
                    DataColumn col = dt.Columns[prop.Name];
                    if (col == null || row.IsNull(col))
                        continue;
                    object value = row[col];
                    Type type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    prop.SetValue(item, type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture), null);
                }
                list.Add(item);
            }
            return list;
        }

        public static List<T> ToGenericsList<T>(DataTable dt) where T : new()
        {
            return ConvertDataTable<T>(dt);
        }

        /// <summary>
        /// Builds a table named after T from the first propertyCount public properties in
        /// declaration order (the scalar ones; navigation properties come last). Nulls become
        /// DBNull.
        /// </summary>
        public DataTable ToDataTable<T>(List<T> items, int propertyCount)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Take(propertyCount).ToArray();
            foreach (PropertyInfo prop in props)
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            foreach (T item in items)
            {
                object[] values = new object[props.Length];
                for (int i = 0; i < props.Length; i++)
                    values[i] = props[i].GetValue(item, null) ?? DBNull.Value;
                table.Rows.Add(values);
            }
            return table;
        }
        #endregion

        #region [ Backup and restore ]
        private static List<string> GetTableNames(SQLiteConnection con)
        {
            List<string> names = new List<string>();
            using (SQLiteCommand cmd = CreateCommand(con, "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'", null))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    names.Add(reader.GetString(0));
            return names;
        }

        /// <summary>
        /// Column names of a table, in a case-insensitive set; empty when the table does not exist.
        /// </summary>
        private static HashSet<string> GetColumnNames(SQLiteConnection con, string table)
        {
            HashSet<string> columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (SQLiteCommand cmd = CreateCommand(con, "PRAGMA table_info([" + table.Replace("]", "]]") + "])", null))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
                while (reader.Read())
                    columns.Add(reader["name"].ToString());
            return columns;
        }

        /// <summary>
        /// Reads every user table into a DataSet, one DataTable per table, named as the table.
        /// </summary>
        public DataSet ReadTablesToDataset()
        {
            DataSet ds = new DataSet();
            using (SQLiteConnection con = OpenConnection())
            {
                foreach (string name in GetTableNames(con))
                    using (SQLiteCommand cmd = CreateCommand(con, "SELECT * FROM [" + name + "]", null))
                    using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                        adapter.Fill(ds, name);
            }
            return ds;
        }

        /// <summary>
        /// Empties every user table.
        /// </summary>
        public void TruncateTables()
        {
            using (SQLiteConnection con = OpenConnection())
                TruncateTables(con, GetTableNames(con));
        }

        /// <summary>
        /// Empties the named tables and resets their AUTOINCREMENT counters in one transaction.
        /// Names are matched without regard to case, export table names are translated to their
        /// tables, and names that are not tables are skipped.
        /// </summary>
        public static void TruncateTables(List<string> tables)
        {
            using (SQLiteConnection con = OpenConnection())
                TruncateTables(con, tables);
        }

        private static void TruncateTables(SQLiteConnection con, List<string> tables)
        {
            List<string> existing = GetTableNames(con);
            bool hasSequence = GetColumnNames(con, "sqlite_sequence").Count > 0;
            // foreign_keys cannot change inside a transaction, so it is switched off first.
            using (SQLiteCommand pragma = CreateCommand(con, "PRAGMA foreign_keys = OFF", null))
                pragma.ExecuteNonQuery();
            using (SQLiteTransaction tran = con.BeginTransaction())
            {
                foreach (string table in tables)
                {
                    string name;
                    if (!ExportTableNames.TryGetValue(table, out name))
                        name = table;
                    name = existing.FirstOrDefault(t => string.Equals(t, name, StringComparison.OrdinalIgnoreCase));
                    if (name == null)
                        continue;
                    using (SQLiteCommand cmd = CreateCommand(con, "DELETE FROM [" + name + "]", null))
                        cmd.ExecuteNonQuery();
                    if (hasSequence)
                        using (SQLiteCommand cmd = CreateCommand(con, "DELETE FROM sqlite_sequence WHERE name = @name", new[] { new SQLiteParameter("@name", name) }))
                            cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
        }

        /// <summary>
        /// Inserts every row of every DataTable into the table of the same name, in one
        /// transaction. Export table names are translated to their tables, a column named like
        /// its table plus "1" (Team1, UploadedImage1, MalpracticeCode1) goes to the column without
        /// the "1", and tables or columns the database does not have are skipped. A row whose key
        /// already exists replaces the stored row.
        /// </summary>
        public static void InsertDatasetToDatabase(DataSet ds)
        {
            using (SQLiteConnection con = OpenConnection())
            using (SQLiteTransaction tran = con.BeginTransaction())
            {
                foreach (DataTable table in ds.Tables)
                {
                    string name;
                    if (!ExportTableNames.TryGetValue(table.TableName, out name))
                        name = table.TableName;
                    HashSet<string> dbColumns = GetColumnNames(con, name);
                    List<DataColumn> source = new List<DataColumn>();
                    List<string> target = new List<string>();
                    foreach (DataColumn col in table.Columns)
                    {
                        string colName = col.ColumnName;
                        if (!dbColumns.Contains(colName) && colName.EndsWith("1") && dbColumns.Contains(colName.Substring(0, colName.Length - 1)))
                            colName = colName.Substring(0, colName.Length - 1);
                        if (dbColumns.Contains(colName) && !target.Contains(colName, StringComparer.OrdinalIgnoreCase))
                        {
                            source.Add(col);
                            target.Add(colName);
                        }
                    }
                    if (target.Count == 0 || table.Rows.Count == 0)
                        continue;
                    string sql = string.Format("INSERT OR REPLACE INTO [{0}]([{1}]) VALUES({2})", name, string.Join("], [", target),
                        string.Join(", ", Enumerable.Range(0, target.Count).Select(i => "@p" + i)));
                    using (SQLiteCommand cmd = CreateCommand(con, sql, null))
                    {
                        for (int i = 0; i < target.Count; i++)
                            cmd.Parameters.Add(new SQLiteParameter("@p" + i));
                        foreach (DataRow row in table.Rows)
                        {
                            for (int i = 0; i < source.Count; i++)
                                cmd.Parameters[i].Value = row[source[i]];
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                tran.Commit();
            }
        }

        /// <summary>
        /// Copies from ExaminerMaster into TempExaminerMaster the examiners that tempTeam places on
        /// the paper (and team) at the venue, skipping examiners already in TempExaminerMaster.
        /// Used after the paper's Team and TempExaminerMaster rows were deleted, before Team is
        /// rebuilt from tempTeam.
        /// </summary>
        public static void TransferMasterToTempMaster(int mvCode, string paperCode, int staffId)
        {
            CopyMasterToTempMaster(mvCode, paperCode, null, staffId);
        }

        public static void TransferMasterToTempMaster(int mvCode, string paperCode, string team, int staffId)
        {
            CopyMasterToTempMaster(mvCode, paperCode, team, staffId);
        }

        /// <summary>
        /// The same copy for a venue code chosen by the caller.
        /// </summary>
        public static void RestoreMasterToTempMaster(int mvCode, string paperCode, int staffId)
        {
            CopyMasterToTempMaster(mvCode, paperCode, null, staffId);
        }

        private static void CopyMasterToTempMaster(int mvCode, string paperCode, string team, int staffId)
        {
            string sql = "INSERT INTO TempExaminerMaster(" + TempExaminerColumns + ") " +
                "SELECT A.ExaminerID, A.Uniquecode, A.Surname, A.FirstName, A.OtherName, A.TitleId, A.RankCode, A.DOB, A.ContactState, A.ContactAddress, A.Telephone, A.QualCode, A.JoinExamType, A.JoinYear, A.NoOfMarking, A.MVCode, @MVCode, @PaperCode, A.FirstPromoExamType, A.FirstPromoYear, A.AllocateSW, A.MarkedPrevious, A.EmailAddress, A.ContactTown, A.StatusId, A.CourseID " +
                "FROM ExaminerMaster A WHERE A.ExaminerID IN (SELECT ExaminerId FROM tempTeam WHERE PaperCode = @PaperCode AND MVCode = @MVCode" +
                (team == null ? "" : " AND Team = @Team") + ") " +
                "AND A.ExaminerID NOT IN (SELECT ExaminerID FROM TempExaminerMaster) GROUP BY A.ExaminerID";
            SQLiteParameter[] p =
            {
                new SQLiteParameter("@MVCode", mvCode),
                new SQLiteParameter("@PaperCode", paperCode),
                new SQLiteParameter("@Team", (object)team ?? DBNull.Value)
            };
            int rows = ExecuteNonQuery(sql, p);
            AddAuditTrail(staffId, "Restore", string.Format("Restored {0} examiner(s) of the provisional list for Paper: {1}{2} at MVCode: {3}",
                rows, paperCode, team == null ? "" : ", Team: " + team, mvCode), DateTime.Now);
        }
        #endregion

        #region [ Staff and audit ]
        public static void AddAuditTrail(int staffId, string actionPerformed, string description, DateTime date)
        {
            ExecuteNonQuery("INSERT INTO AuditTrail(StaffId, ActionPerformed, OperationDescription, OperationDate) VALUES(@StaffId, @ActionPerformed, @OperationDescription, @OperationDate)",
                new[]
                {
                    new SQLiteParameter("@StaffId", staffId),
                    new SQLiteParameter("@ActionPerformed", actionPerformed),
                    new SQLiteParameter("@OperationDescription", description),
                    new SQLiteParameter("@OperationDate", date)
                });
        }

        /// <summary>
        /// Adds a staff member. The password is stored as ContextDataProvider.EncryptPassword
        /// gives it, which is what Login compares against.
        /// </summary>
        public static void AddStaffProfile(string fullName, string designation, string office, string phone, string email, int roleId, string username, string password, bool shouldLogin, int curUserId, int mvCode, string lpNo)
        {
            ExecuteNonQuery("INSERT INTO StaffProfile(FullName, Designation, Office, Phone, EmailAddress, Username, Password, shouldLogin, rememberPassword, RoleID, MvCode, LPNo) " +
                "VALUES(@FullName, @Designation, @Office, @Phone, @EmailAddress, @Username, @Password, @shouldLogin, 0, @RoleID, @MvCode, @LPNo)",
                new[]
                {
                    new SQLiteParameter("@FullName", fullName),
                    new SQLiteParameter("@Designation", designation),
                    new SQLiteParameter("@Office", office),
                    new SQLiteParameter("@Phone", phone),
                    new SQLiteParameter("@EmailAddress", email),
                    new SQLiteParameter("@Username", username),
                    new SQLiteParameter("@Password", ContextDataProvider.EncryptPassword(password)),
                    new SQLiteParameter("@shouldLogin", shouldLogin),
                    new SQLiteParameter("@RoleID", roleId),
                    new SQLiteParameter("@MvCode", mvCode),
                    new SQLiteParameter("@LPNo", lpNo)
                });
            AddAuditTrail(curUserId, "Add", string.Format("Added Staff Profile for {0} ({1})", fullName, username), DateTime.Now);
        }
        #endregion

        #region [ Teams and payments ]
        /// <summary>
        /// Marks an examiner absent at the current venue: the examiner's slot on the paper keeps
        /// its code and team but has no examiner, and the examiner leaves TempExaminerMaster unless
        /// still placed in another slot.
        /// </summary>
        public static void UpdateAbsentExaminer(int examinerId, string examinerCode, string paperCode)
        {
            ExecuteInTransaction("UPDATE Team SET ExaminerId = NULL WHERE ExaminerId = @ExaminerId AND ExaminerCode = @ExaminerCode AND PaperCode = @PaperCode AND MVCode = @MVCode; " +
                "DELETE FROM TempExaminerMaster WHERE ExaminerID = @ExaminerId AND ExaminerID NOT IN (SELECT ExaminerId FROM Team WHERE ExaminerId IS NOT NULL);",
                new[]
                {
                    new SQLiteParameter("@ExaminerId", examinerId),
                    new SQLiteParameter("@ExaminerCode", examinerCode),
                    new SQLiteParameter("@PaperCode", paperCode),
                    new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE)
                });
            AddAuditTrail(ContextDataProvider.login_staffid, "Updated", string.Format("Removed absent Examiner {0} ({1}) from Paper: {2} at MVCode: {3}",
                examinerId, examinerCode, paperCode, ContextDataProvider.MVCODE), DateTime.Now);
        }

        /// <summary>
        /// Swaps the people in two slots of the current venue. A slot (examiner code and team on
        /// the paper) keeps its code, team and acting rank; the On slot takes idTo and the To slot
        /// takes idOn.
        /// </summary>
        public static void SwapExaminerTeams(int idOn, int idTo, string codeOn, string codeTo, string teamOn, string teamTo, string paperCode)
        {
            ExchangeSlots(idOn, idTo, codeOn, codeTo, teamOn, teamTo, paperCode);
            AddAuditTrail(ContextDataProvider.login_staffid, "Updated", string.Format("Swapped Examiner {0} ({1}, Team {2}) with Examiner {3} ({4}, Team {5}) on Paper: {6}",
                idOn, codeOn, teamOn, idTo, codeTo, teamTo, paperCode), DateTime.Now);
        }

        /// <summary>
        /// Moves the examiner idOn into the To slot; the On slot takes idTo, the id the To slot
        /// held (a vacancy when it is 0 or less).
        /// </summary>
        public static void MoveExaminerTeam(int idOn, int idTo, string codeOn, string codeTo, string teamOn, string teamTo, string paperCode)
        {
            ExchangeSlots(idOn, idTo, codeOn, codeTo, teamOn, teamTo, paperCode);
            AddAuditTrail(ContextDataProvider.login_staffid, "Updated", string.Format("Moved Examiner {0} from {1} (Team {2}) to {3} (Team {4}) on Paper: {5}",
                idOn, codeOn, teamOn, codeTo, teamTo, paperCode), DateTime.Now);
        }

        private static void ExchangeSlots(int idOn, int idTo, string codeOn, string codeTo, string teamOn, string teamTo, string paperCode)
        {
            const string where = " AND PaperCode = @PaperCode AND MVCode = @MVCode;";
            ExecuteInTransaction("UPDATE Team SET ExaminerId = @IdTo WHERE ExaminerCode = @CodeOn AND Team = @TeamOn" + where +
                "UPDATE Team SET ExaminerId = @IdOn WHERE ExaminerCode = @CodeTo AND Team = @TeamTo" + where,
                new[]
                {
                    new SQLiteParameter("@IdOn", idOn > 0 ? (object)idOn : DBNull.Value),
                    new SQLiteParameter("@IdTo", idTo > 0 ? (object)idTo : DBNull.Value),
                    new SQLiteParameter("@CodeOn", codeOn),
                    new SQLiteParameter("@CodeTo", codeTo),
                    new SQLiteParameter("@TeamOn", teamOn),
                    new SQLiteParameter("@TeamTo", teamTo),
                    new SQLiteParameter("@PaperCode", paperCode),
                    new SQLiteParameter("@MVCode", ContextDataProvider.MVCODE)
                });
        }

        /// <summary>
        /// Empties finPaymentTemplate and adds one default row (no scripts, zero amounts) for
        /// each examiner placed in a team of the venue, on the paper of that team.
        /// </summary>
        public static void PreloadPaymentTemplate(int mvCode, int staffId)
        {
            int rows = ExecuteInTransaction("DELETE FROM finPaymentTemplate; " +
                "INSERT INTO finPaymentTemplate(ExaminerID, PaperCode, NoOfScripts, MarkingAmount, CalculatedTax, CalculatedDevLevy, LumpSum, AdditionalPayment, Vetted, Reported, MVCode, UniqueCode) " +
                "SELECT ExaminerId, PaperCode, 0, 0, 0, 0, 0, 0, 0, 0, @MVCode, Uniquecode FROM vwTeamFinal WHERE acMvCode = @MVCode AND ExaminerId IS NOT NULL GROUP BY ExaminerId;",
                new[] { new SQLiteParameter("@MVCode", mvCode) });
            AddAuditTrail(staffId, "Add", string.Format("Preloaded the Payment Template for MVCode: {0} ({1} rows changed)", mvCode, rows), DateTime.Now);
        }
        #endregion
    }
}
