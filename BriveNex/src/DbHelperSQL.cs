/*
 * Runs SQL Server commands, each on its own connection opened and disposed inside using blocks.
 * The results are rows affected, filled DataSets, scalars or a live reader. Every single-command
 * path builds its command through PrepareCommand, which attaches the caller's parameters, and a
 * finally block detaches them again. QueryTran is the one multi-statement path: it runs a list of
 * statements on one connection inside one transaction and commits only after all of them have run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BriveNex
{
    /// <summary>
    /// SQL Server 数据库访问, the twin of DbHelper.DBAccess. The overloads without a connection string use the
    /// default (news, connStrEnum 1) connection. Parameter arrays are cleared from the command after each call,
    /// because callers pass the same array again for the backup database; null values are sent as DBNull. Errors
    /// propagate to the caller.
    /// </summary>
    public class DbHelperSQL
    {
        /// <summary>
        /// Read from ConnString.Instance each time it is used rather than stored in this class.
        /// </summary>
        static string DefaultConn { get { return DbHelper.ConnString.Instance.ConnStringNewsSql; } }

        static SqlCommand PrepareCommand(SqlConnection conn, SqlTransaction trans, string sql, SqlParameter[] p)
        {
            SqlCommand cmd = trans == null ? new SqlCommand(sql, conn) : new SqlCommand(sql, conn, trans);
            if (p != null)
            {
                foreach (SqlParameter parameter in p)
                {
                    // The swap to DBNull writes into the caller's own SqlParameter, so the array
                    // still holds DBNull after the call returns.
                    if (parameter.Value == null) parameter.Value = DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
            }
            return cmd;
        }

        public static int ExecuteSql(string sql, params SqlParameter[] p) { return ExecuteSql(sql, DefaultConn, p); }

        public static int ExecuteSql(string sql, string conn, params SqlParameter[] p)
        {
            using (SqlConnection connection = new SqlConnection(conn))
            using (SqlCommand cmd = PrepareCommand(connection, null, sql, p))
            {
                // A SqlParameter can belong to only one SqlParameterCollection at a time, so
                // clearing the collection in finally lets the same array be attached to another
                // command later, even after a failure.
                try
                {
                    connection.Open();
                    return cmd.ExecuteNonQuery();
                }
                finally { cmd.Parameters.Clear(); }
            }
        }

        public static DataSet Query(string sql) { return Query(sql, DefaultConn); }

        /// <summary>Also runs statements that return no rows (DbEngine sends DELETE/INSERT/UPDATE through here).</summary>
        public static DataSet Query(string sql, string conn) { return Query(sql, conn, null); }

        public static DataSet Query(string sql, params SqlParameter[] p) { return Query(sql, DefaultConn, p); }

        public static DataSet Query(string sql, string conn, params SqlParameter[] p)
        {
            using (SqlConnection connection = new SqlConnection(conn))
            using (SqlCommand cmd = PrepareCommand(connection, null, sql, p))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    // Fill adds one table per result set, so a statement that returns no result
                    // set leaves the DataSet with no tables, and Tables[0] would then fail.
                    da.Fill(ds);
                }
                finally { cmd.Parameters.Clear(); }
                return ds;
            }
        }

        static object Scalar(string sql, string conn, SqlParameter[] p)
        {
            using (SqlConnection connection = new SqlConnection(conn))
            using (SqlCommand cmd = PrepareCommand(connection, null, sql, p))
            {
                try
                {
                    connection.Open();
                    // ExecuteScalar gives null when there is no row and DBNull when the first
                    // column is NULL; the wrappers below handle both.
                    return cmd.ExecuteScalar();
                }
                finally { cmd.Parameters.Clear(); }
            }
        }

        public static bool Exists(string sql) { return Exists(sql, DefaultConn, null); }
        public static bool Exists(string sql, params SqlParameter[] p) { return Exists(sql, DefaultConn, p); }

        /// <summary>sql is a select count(1): true when it counts more than nothing.</summary>
        public static bool Exists(string sql, string conn, params SqlParameter[] p)
        {
            object obj = Scalar(sql, conn, p);
            // No row and a NULL count both read as false; otherwise a count of 3 gives true and 0
            // gives false.
            if (obj == null || obj == DBNull.Value) return false;
            return Convert.ToInt32(obj) > 0;
        }

        public static int ExecuteCount(string sql) { return ExecuteCount(sql, DefaultConn); }

        public static int ExecuteCount(string sql, string conn)
        {
            object obj = Scalar(sql, conn, null);
            // Same null and DBNull handling as Exists, returning 0 in place of false.
            if (obj == null || obj == DBNull.Value) return 0;
            return Convert.ToInt32(obj);
        }

        public static SqlDataReader ExecuteReader(string sql) { return ExecuteReader(sql, DefaultConn); }

        /// <summary>Closing the reader closes its connection.</summary>
        public static SqlDataReader ExecuteReader(string sql, string conn)
        {
            SqlConnection connection = new SqlConnection(conn);
            SqlCommand cmd = new SqlCommand(sql, connection);
            try
            {
                connection.Open();
                // CloseConnection ties the connection's lifetime to the reader, so the caller must
                // close or dispose the reader to release the connection.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // The connection is closed here only when opening or executing fails; on success
                // it stays open until the reader closes.
                connection.Close();
                throw;
            }
        }

        public static object GetSingle(string sql) { return GetSingle(sql, DefaultConn, null); }
        public static object GetSingle(string sql, string conn) { return GetSingle(sql, conn, null); }
        public static object GetSingle(string sql, params SqlParameter[] p) { return GetSingle(sql, DefaultConn, p); }

        /// <summary>First column of the first row; null when there is no row or the value is empty.</summary>
        public static object GetSingle(string sql, string conn, params SqlParameter[] p)
        {
            object obj = Scalar(sql, conn, p);
            // Folds DBNull into null so callers test one value; a missing row already comes back
            // as null from ExecuteScalar.
            return obj == DBNull.Value ? null : obj;
        }

        public static int GetMaxID(string field, string table) { return GetMaxID(field, table, DefaultConn); }

        /// <summary>MAX(field)+1, or 1 for an empty table.</summary>
        public static int GetMaxID(string field, string table, string conn)
        {
            // The field and table names are joined into the statement text, so they must be valid
            // SQL Server names.
            object obj = GetSingle("select max(" + field + ") from " + table, conn);
            // MAX over an empty table is NULL, which GetSingle turns into null, giving 1; a
            // current maximum of 41 gives 42.
            return obj == null ? 1 : Convert.ToInt32(obj) + 1;
        }

        public static DataSet QueryTran(List<string> sqls) { return QueryTran(sqls, DefaultConn); }

        /// <summary>Runs the statements in order in one transaction; one table per statement that returns rows.</summary>
        public static DataSet QueryTran(List<string> sqls, string conn)
        {
            DataSet ds = new DataSet();
            using (SqlConnection connection = new SqlConnection(conn))
            {
                // The connection is opened before BeginTransaction, which requires an open
                // connection.
                connection.Open();
                SqlTransaction trans = connection.BeginTransaction();
                try
                {
                    foreach (string sql in sqls)
                    {
                        // Null, empty or whitespace-only entries are skipped, so they neither run
                        // nor add a table.
                        if (string.IsNullOrEmpty(sql) || sql.Trim().Length == 0) continue;
                        using (SqlCommand cmd = new SqlCommand(sql, connection, trans))
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            DataTable dt = new DataTable();
                            // Fill also runs statements that return no rows. Such a statement
                            // yields a table with no columns, which is not kept, so table
                            // positions in the result count only the statements that return rows.
                            da.Fill(dt);
                            if (dt.Columns.Count > 0) ds.Tables.Add(dt);
                        }
                    }
                    trans.Commit();
                }
                catch
                {
                    // Any failure rolls back every earlier statement in the list and rethrows, so
                    // nothing is committed partway.
                    trans.Rollback();
                    throw;
                }
            }
            return ds;
        }

        public static DataSet QueryTran(ArrayList sqls) { return QueryTran(sqls, DefaultConn); }

        public static DataSet QueryTran(ArrayList sqls, string conn)
        {
            List<string> list = new List<string>();
            // Convert.ToString turns a null entry into an empty string, which the List overload
            // then skips.
            foreach (object o in sqls) list.Add(Convert.ToString(o));
            return QueryTran(list, conn);
        }
    }
}
