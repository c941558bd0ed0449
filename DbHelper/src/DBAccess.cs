using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Reflection;

namespace DbHelper
{
    /// <summary>
    /// Access 数据库访问。The overloads without a connection string use the default (news, connStrEnum 1)
    /// connection. Parameter arrays are cleared from the command after each call, because callers pass the same
    /// array again for the backup database; null values are sent as DBNull. Errors propagate to the caller.
    /// </summary>
    public class DBAccess
    {
        static string DefaultConn { get { return ConnString.Instance.ConnStringNewsAccess; } }

        static OleDbCommand PrepareCommand(OleDbConnection conn, OleDbTransaction trans, string sql, OleDbParameter[] p)
        {
            OleDbCommand cmd = trans == null ? new OleDbCommand(sql, conn) : new OleDbCommand(sql, conn, trans);
            if (p != null)
            {
                foreach (OleDbParameter parameter in p)
                {
                    if (parameter.Value == null) parameter.Value = DBNull.Value;
                    cmd.Parameters.Add(parameter);
                }
            }
            return cmd;
        }

        public static int ExecuteSql(string sql, params OleDbParameter[] p) { return ExecuteSql(sql, DefaultConn, p); }

        public static int ExecuteSql(string sql, string conn, params OleDbParameter[] p)
        {
            using (OleDbConnection connection = new OleDbConnection(conn))
            using (OleDbCommand cmd = PrepareCommand(connection, null, sql, p))
            {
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

        public static DataSet Query(string sql, params OleDbParameter[] p) { return Query(sql, DefaultConn, p); }

        public static DataSet Query(string sql, string conn, params OleDbParameter[] p)
        {
            using (OleDbConnection connection = new OleDbConnection(conn))
            using (OleDbCommand cmd = PrepareCommand(connection, null, sql, p))
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    da.Fill(ds);
                }
                finally { cmd.Parameters.Clear(); }
                return ds;
            }
        }

        static object Scalar(string sql, string conn, OleDbParameter[] p)
        {
            using (OleDbConnection connection = new OleDbConnection(conn))
            using (OleDbCommand cmd = PrepareCommand(connection, null, sql, p))
            {
                try
                {
                    connection.Open();
                    return cmd.ExecuteScalar();
                }
                finally { cmd.Parameters.Clear(); }
            }
        }

        public static bool Exists(string sql) { return Exists(sql, DefaultConn, null); }
        public static bool Exists(string sql, params OleDbParameter[] p) { return Exists(sql, DefaultConn, p); }

        /// <summary>sql is a select count(1): true when it counts more than nothing.</summary>
        public static bool Exists(string sql, string conn, params OleDbParameter[] p)
        {
            object obj = Scalar(sql, conn, p);
            if (obj == null || obj == DBNull.Value) return false;
            return Convert.ToInt32(obj) > 0;
        }

        public static int ExecuteCount(string sql) { return ExecuteCount(sql, DefaultConn); }

        public static int ExecuteCount(string sql, string conn)
        {
            object obj = Scalar(sql, conn, null);
            if (obj == null || obj == DBNull.Value) return 0;
            return Convert.ToInt32(obj);
        }

        public static OleDbDataReader ExecuteReader(string sql) { return ExecuteReader(sql, DefaultConn); }

        /// <summary>Closing the reader closes its connection.</summary>
        public static OleDbDataReader ExecuteReader(string sql, string conn)
        {
            OleDbConnection connection = new OleDbConnection(conn);
            OleDbCommand cmd = new OleDbCommand(sql, connection);
            try
            {
                connection.Open();
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        public static object GetSingle(string sql) { return GetSingle(sql, DefaultConn); }

        /// <summary>First column of the first row; null when there is no row or the value is empty.</summary>
        public static object GetSingle(string sql, string conn)
        {
            object obj = Scalar(sql, conn, null);
            return obj == DBNull.Value ? null : obj;
        }

        public static int GetMaxID(string field, string table) { return GetMaxID(field, table, DefaultConn); }

        /// <summary>MAX(field)+1, or 1 for an empty table.</summary>
        public static int GetMaxID(string field, string table, string conn)
        {
            object obj = GetSingle("select max(" + field + ") from " + table, conn);
            return obj == null ? 1 : Convert.ToInt32(obj) + 1;
        }

        public static DataSet QueryTran(List<string> sqls) { return QueryTran(sqls, DefaultConn); }

        /// <summary>Runs the statements in order in one transaction; one table per statement that returns rows.</summary>
        public static DataSet QueryTran(List<string> sqls, string conn)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection connection = new OleDbConnection(conn))
            {
                connection.Open();
                OleDbTransaction trans = connection.BeginTransaction();
                try
                {
                    foreach (string sql in sqls)
                    {
                        if (string.IsNullOrEmpty(sql) || sql.Trim().Length == 0) continue;
                        using (OleDbCommand cmd = new OleDbCommand(sql, connection, trans))
                        using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                        {
                            DataTable dt = new DataTable();
                            da.Fill(dt);
                            if (dt.Columns.Count > 0) ds.Tables.Add(dt);
                        }
                    }
                    trans.Commit();
                }
                catch
                {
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
            foreach (object o in sqls) list.Add(Convert.ToString(o));
            return QueryTran(list, conn);
        }

        static bool Selects(string sql, string conn)
        {
            try
            {
                Query(sql, conn);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>CREATE TABLE [table] (columnsSql) in the local zupu database, unless the table is there already; true when it was created.</summary>
        public static bool CreateTable(string table, string columnsSql)
        {
            string conn = ConnString.Instance.ConnStringZpAccess;
            if (Selects("select * from [" + table + "] where 1=0", conn)) return false;
            ExecuteSql("CREATE TABLE [" + table + "] (" + columnsSql + ")", conn);
            return true;
        }

        /// <summary>Gives the column of the local zupu database the type; adds the column when it is missing.</summary>
        public static void AlterColumn(string table, string column, string typeSql)
        {
            string conn = ConnString.Instance.ConnStringZpAccess;
            if (Selects("select [" + column + "] from [" + table + "] where 1=0", conn))
                ExecuteSql("ALTER TABLE [" + table + "] ALTER COLUMN [" + column + "] " + typeSql, conn);
            else
                ExecuteSql("ALTER TABLE [" + table + "] ADD COLUMN [" + column + "] " + typeSql, conn);
        }

        /// <summary>
        /// Compacts the Access file mdbPath: with JRO.JetEngine where it is installed (Windows); otherwise the
        /// provider is asked to VACUUM the file (the SQLite stand-in does that). second is not used.
        /// </summary>
        public static void compactAccessDB(string mdbPath, string second)
        {
            string conn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdbPath;
            Type jro = null;
            try { jro = Type.GetTypeFromProgID("JRO.JetEngine"); }
            catch (Exception) { }
            if (jro == null)
            {
                ExecuteSql("VACUUM", conn);
                return;
            }
            string temp = mdbPath + ".compact.tmp";
            if (File.Exists(temp)) File.Delete(temp);
            object engine = Activator.CreateInstance(jro);
            jro.InvokeMember("CompactDatabase", BindingFlags.InvokeMethod, null, engine,
                new object[] { conn, "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + temp });
            File.Copy(temp, mdbPath, true);
            File.Delete(temp);
        }
    }
}

namespace BriveNex
{
    /// <summary>BriveNex files name DBAccess without importing DbHelper.</summary>
    public class DBAccess : DbHelper.DBAccess { }
}
