using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace DbHelper
{
    /// <summary>
    /// Access 数据库访问 (skeleton: bodies are filled by the data-layer work)
    /// </summary>
    public class DBAccess
    {
        public static int ExecuteSql(string sql, params OleDbParameter[] p) { throw new NotImplementedException(); }
        public static int ExecuteSql(string sql, string conn, params OleDbParameter[] p) { throw new NotImplementedException(); }
        public static DataSet Query(string sql) { throw new NotImplementedException(); }
        public static DataSet Query(string sql, string conn) { throw new NotImplementedException(); }
        public static DataSet Query(string sql, params OleDbParameter[] p) { throw new NotImplementedException(); }
        public static bool Exists(string sql) { throw new NotImplementedException(); }
        public static bool Exists(string sql, params OleDbParameter[] p) { throw new NotImplementedException(); }
        public static bool Exists(string sql, string conn, params OleDbParameter[] p) { throw new NotImplementedException(); }
        public static int ExecuteCount(string sql) { throw new NotImplementedException(); }
        public static int ExecuteCount(string sql, string conn) { throw new NotImplementedException(); }
        public static OleDbDataReader ExecuteReader(string sql) { throw new NotImplementedException(); }
        public static OleDbDataReader ExecuteReader(string sql, string conn) { throw new NotImplementedException(); }
        public static object GetSingle(string sql) { throw new NotImplementedException(); }
        public static object GetSingle(string sql, string conn) { throw new NotImplementedException(); }
        public static int GetMaxID(string field, string table) { throw new NotImplementedException(); }
        public static int GetMaxID(string field, string table, string conn) { throw new NotImplementedException(); }
        public static DataSet QueryTran(List<string> sqls) { throw new NotImplementedException(); }
        public static DataSet QueryTran(List<string> sqls, string conn) { throw new NotImplementedException(); }
        public static DataSet QueryTran(ArrayList sqls) { throw new NotImplementedException(); }
        public static DataSet QueryTran(ArrayList sqls, string conn) { throw new NotImplementedException(); }
        public static void CreateTable(string table, string columnsSql) { throw new NotImplementedException(); }
        public static void AlterColumn(string table, string column, string typeSql) { throw new NotImplementedException(); }
        public static void compactAccessDB(string mdbPath, string second) { throw new NotImplementedException(); }
    }
}

namespace BriveNex
{
    /// <summary>BriveNex files name DBAccess without importing DbHelper.</summary>
    public class DBAccess : DbHelper.DBAccess { }
}
