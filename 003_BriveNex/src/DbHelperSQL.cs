using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace BriveNex
{
    /// <summary>
    /// SQL Server 数据库访问 (skeleton: bodies are filled by the data-layer work)
    /// </summary>
    public class DbHelperSQL
    {
        public static int ExecuteSql(string sql, params SqlParameter[] p) { throw new NotImplementedException(); }
        public static int ExecuteSql(string sql, string conn, params SqlParameter[] p) { throw new NotImplementedException(); }
        public static DataSet Query(string sql) { throw new NotImplementedException(); }
        public static DataSet Query(string sql, string conn) { throw new NotImplementedException(); }
        public static bool Exists(string sql) { throw new NotImplementedException(); }
        public static bool Exists(string sql, params SqlParameter[] p) { throw new NotImplementedException(); }
        public static bool Exists(string sql, string conn, params SqlParameter[] p) { throw new NotImplementedException(); }
        public static int ExecuteCount(string sql) { throw new NotImplementedException(); }
        public static int ExecuteCount(string sql, string conn) { throw new NotImplementedException(); }
        public static SqlDataReader ExecuteReader(string sql) { throw new NotImplementedException(); }
        public static SqlDataReader ExecuteReader(string sql, string conn) { throw new NotImplementedException(); }
        public static object GetSingle(string sql) { throw new NotImplementedException(); }
        public static object GetSingle(string sql, string conn) { throw new NotImplementedException(); }
        public static object GetSingle(string sql, params SqlParameter[] p) { throw new NotImplementedException(); }
        public static object GetSingle(string sql, string conn, params SqlParameter[] p) { throw new NotImplementedException(); }
        public static int GetMaxID(string field, string table) { throw new NotImplementedException(); }
        public static int GetMaxID(string field, string table, string conn) { throw new NotImplementedException(); }
        public static DataSet QueryTran(List<string> sqls) { throw new NotImplementedException(); }
        public static DataSet QueryTran(List<string> sqls, string conn) { throw new NotImplementedException(); }
        public static DataSet QueryTran(ArrayList sqls) { throw new NotImplementedException(); }
        public static DataSet QueryTran(ArrayList sqls, string conn) { throw new NotImplementedException(); }
    }
}
