using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using System.Reflection;

namespace ImportManager
{
    /// <summary>
    /// Writes restored entity lists straight into the database behind a DataContext.
    /// </summary>
    public static class DataTableHelper
    {
        /// <summary>
        /// Inserts the rows into tableName in one transaction on ctx.Connection, with the keys the
        /// rows carry. Navigation (virtual) properties are skipped, and a property named after its
        /// class plus "1" (Team.Team1) goes to the column named after the class.
        /// </summary>
        public static void BulkCopyToDatabase<T>(List<T> rows, string tableName, DataContext ctx)
        {
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && !p.GetGetMethod().IsVirtual).ToArray();
            string columns = string.Join(",", props.Select(p => "[" + (p.Name == typeof(T).Name + "1" ? typeof(T).Name : p.Name) + "]"));
            string values = string.Join(",", props.Select((p, i) => "@p" + i));
            DbConnection con = ctx.Connection;
            if (con.State != ConnectionState.Open)
                con.Open();
            using (DbTransaction tran = con.BeginTransaction())
            using (DbCommand cmd = con.CreateCommand())
            {
                cmd.Transaction = tran;
                cmd.CommandText = string.Format("INSERT INTO [{0}] ({1}) VALUES ({2})", tableName, columns, values);
                foreach (T row in rows)
                {
                    cmd.Parameters.Clear();
                    for (int i = 0; i < props.Length; i++)
                    {
                        DbParameter p = cmd.CreateParameter();
                        p.ParameterName = "@p" + i;
                        p.Value = props[i].GetValue(row) ?? System.DBNull.Value;
                        cmd.Parameters.Add(p);
                    }
                    cmd.ExecuteNonQuery();
                }
                tran.Commit();
            }
        }
    }
}
