/*
 * Builds SQL text from caller-supplied fragments (field lists, table names, where clauses, sort
 * orders) and runs it through one of two helpers, DBAccess or DbHelperSQL. It also walks
 * parent/child trees held in DataTables. Most operations come in three overloads. The shortest
 * reads the helper choice from DbHelper.ConnString.Instance.SetOleDb and uses the helper's default
 * connection. A connStrEnum overload picks a numbered connection string, and a SetOleDb overload
 * lets the caller force the helper. Tree routines load classid/cParentID or namecode/fathercode
 * rows once, recurse over DataTable.Select results while a List<string> doubles as the visited
 * set, and join the ids with commas, returning "0" when nothing is found.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.OleDb;
using System.Data.Odbc;

namespace BriveNex
{
    /// <summary>
    /// Mixes static query builders with instance methods. The recursive tree walks are private
    /// instance methods reached through the shared Instance. The static wrappers load a DataTable,
    /// or accept one, and forward to that instance. Every SQL fragment is concatenated as given, so
    /// callers must pass complete pieces with text values already wrapped in single quotes.
    /// </summary>
    public class DbEngine
    {
        /// <summary>
        /// 连接串序号（connStrEnum）：SERVER_MODE 为族谱数据库 2
        /// </summary>
        public static class EntMode
        {
            /// <summary>
            /// Value passed as connStrEnum to select a numbered connection string. The
            /// single-argument and SetOleDb overloads of getAllZpClassId pass the same number 2 as
            /// a literal when they read zp_Class.
            /// </summary>
            public const int SERVER_MODE = 2;
        }

        /// <summary>
        /// Backing field for the lazily created shared object. It stays null until Instance is
        /// first read.
        /// </summary>
        private static DbEngine instance = null;

        public static DbEngine Instance
        {
            get
            {
                // The first read creates the object and later reads return that same object.
                // DbEngine declares no instance fields, so every caller shares one stateless
                // helper through which the private recursive methods are reached.
                if (instance == null)
                {
                    instance = new DbEngine();
                }
                return instance;
            }
        }

        #region 获取最大ID或分类ID

        /// <summary>
        /// 获取最大ID值
        /// </summary>
        public static int GetMaxId(string FieldName, string TableName)
        {
            // Chooses the helper from the global SetOleDb flag. Both helpers receive the same
            // field and table names and use their own default connection. Whatever integer they
            // compute is passed back unchanged.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.GetMaxID(FieldName, TableName);
            }
            else
            {
                return DbHelperSQL.GetMaxID(FieldName, TableName);
            }
        }

        /// <summary>
        /// 获取最大ID值
        /// </summary>
        public static int GetMaxId(string FieldName, string TableName, int connStrEnum)
        {
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                // Same routing, but the numbered connection string is fetched in the form matching
                // the chosen helper: GetAccessConnStr when DBAccess runs the query and
                // GetSqlConnStr when DbHelperSQL does. Every connStrEnum overload in this class
                // keeps that pairing.
                return DBAccess.GetMaxID(FieldName, TableName, DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.GetMaxID(FieldName, TableName, DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 获取最大ID值
        /// </summary>
        public static int GetMaxId(string FieldName, string TableName, int connStrEnum, bool SetOleDb)
        {
            // The caller's SetOleDb replaces the global flag. This overload can therefore reach
            // the other helper than the configured one, while the connection string is still
            // looked up by number through the matching getter.
            if (SetOleDb)
            {
                return DBAccess.GetMaxID(FieldName, TableName, DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.GetMaxID(FieldName, TableName, DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 获取最大ID值
        /// </summary>
        public static int GetMaxId(string FieldName, string strWhere, string TableName, int connStrEnum, bool SetOleDb)
        {
            // Starts at 1, so when no row matches, or when the top value is not numeric, the first
            // id handed out is 1.
            int MaxIDValue = 1;
            // Orders descending and takes top 1 to read the highest FieldName value among rows
            // matching strWhere. The word where is always written, so strWhere must be a non-empty
            // condition here.
            string strSql = "select top 1 " + FieldName + " from " + TableName + " where " + strWhere + " order by " + FieldName + " desc";
            DataTable dt = DbEngine.GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            // PageValidate.IsNumber runs before parsing, so a top value it rejects, such as text
            // or an empty cell, leaves the default of 1. Example: a top row holding 41 gives 42.
            if (dt.Rows.Count > 0 && PageValidate.IsNumber(dt.Rows[0][FieldName].ToString()))
            {
                // Parses the stored value as int, adds one, and returns it as the next id.
                // int.Parse throws OverflowException for text outside the Int32 range.
                MaxIDValue = int.Parse(dt.Rows[0][FieldName].ToString()) + 1;
            }
            return MaxIDValue;
        }

        /// <summary>
        /// 获取最大分类ID（在指定范围内的分类ID）
        /// </summary>
        /// <returns></returns>
        public static int GetMaxClassId(string TableName, int MinClass, int MaxClass, int connStrEnum, bool SetOleDb)
        {
            // The default is MinClass + 1, the first id inside the open range (MinClass,
            // MaxClass). It is used when no ClassId falls in that range. Example: MinClass 1000,
            // MaxClass 2000 and no rows give 1001.
            int MaxIDValue = MinClass + 1;
            // Both bounds are strict, and the highest ClassId strictly between them is taken with
            // top 1 and a descending sort. Example: existing ClassIds 1200 and 1500 in range 1000
            // to 2000 give 1501 after the increment below.
            string strSql = "select top 1 ClassId from " + TableName + " where ClassId >" + MinClass + " and ClassId < " + MaxClass + " order by ClassId desc";
            DataTable GetMaxClassId = DbEngine.GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (GetMaxClassId.Rows.Count > 0)
            {
                // ClassId is read as text and then parsed, so any column type whose text form is
                // an integer works. Unlike GetMaxId, no IsNumber check runs first.
                MaxIDValue = int.Parse(GetMaxClassId.Rows[0]["ClassId"].ToString()) + 1;
            }
            return MaxIDValue;
        }

        /// <summary>
        /// 获取最大分类ID(默认范围：大于0，小于100000)
        /// </summary>
        /// <returns></returns>
        public static int GetMaxClassId(string TableName, int connStrEnum, bool SetOleDb)
        {
            // Default range 0 to 100000, both exclusive. With ClassIds 5 and 12 present the result
            // is 13. With no rows in range it is 1.
            return GetMaxClassId(TableName, 0, 100000, connStrEnum, SetOleDb);
        }
        /// <summary>
        /// 获取最大分类ID(默认范围：大于0，小于100000)
        /// </summary>
        /// <returns></returns>
        public static int GetMaxClassId(string TableName, int connStrEnum)
        {
            // Same default range. The helper comes from the global SetOleDb flag.
            return GetMaxClassId(TableName, 0, 100000, connStrEnum, DbHelper.ConnString.Instance.SetOleDb);
        }

        #endregion


        /// <summary>
        /// 是否存在记录
        /// </summary>
        public bool Exists(string strWhere, string strTable)
        {
            // Asks for numbered connection 1 explicitly. Other overloads without connStrEnum call
            // the helpers with no connection string at all. The call goes through the shared
            // Instance to the four-argument overload, which builds and runs the query.
            return Instance.Exists(strWhere, strTable, 1, DbHelper.ConnString.Instance.SetOleDb);
        }

        /// <summary>
        /// 是否存在记录
        /// </summary>
        public bool Exists(string strWhere, string strTable, int connStrEnum)
        {
            // Keeps the caller's connection number and takes the helper from the global flag.
            return Instance.Exists(strWhere, strTable, connStrEnum, DbHelper.ConnString.Instance.SetOleDb);
        }


        /// <summary>
        /// 是否存在记录
        /// </summary>
        public bool Exists(string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Fetches at most one row, so the cost does not grow with the number of matches. An
            // empty or whitespace-only strWhere drops the Where clause, and the method then
            // reports whether the table has any row at all. A null strWhere throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            // Goes through the static GetList overload that takes both connection number and
            // helper flag. Tables[0] is read directly, so the helper must return a DataSet holding
            // at least one table.
            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 是否存在记录
        /// </summary>
        public bool Exists(string strWhere, DataTable dt)
        {
            // Filters in memory through GetDataTableDt with no field list, sort or top limit, so
            // strWhere is a DataTable filter expression, not SQL. When strWhere is empty,
            // GetDataTableDt hands back dt itself and the answer is true whenever dt has rows.
            // GetDataTableDt calls Dispose on dt, so callers should not reuse it afterwards.
            DataTable dts = GetDataTableDt(strWhere, "", dt, "", 0);
            if (dts.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int EntityId, string strTable)
        {
            // Deletes rows whose EntityId column equals the given id. The id is an int, so it is
            // written into the statement unquoted and needs no escaping. Example: 15 with table T
            // gives "Delete FROM T Where EntityId=15".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete FROM ");
            strSql.Append(strTable);
            strSql.Append(" Where EntityId=");
            strSql.Append(EntityId.ToString());
            // Reuses the helpers' Query call, the same one GetList uses to return a DataSet. Its
            // result is ignored here, so nothing tells the caller how many rows were removed.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString());
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString());
            }
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int EntityId, string strTable, int connStrEnum)
        {
            // Same statement as the two-argument overload, sent to the numbered connection in the
            // form matching the global helper flag.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete FROM ");
            strSql.Append(strTable);
            strSql.Append(" Where EntityId=");
            strSql.Append(EntityId.ToString());
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public static void Delete(int EntityId, string strTable, int connStrEnum, bool SetOleDb)
        {
            // The caller picks the helper. GetAccessConnStr or GetSqlConnStr follows that choice,
            // not the global flag.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete FROM ");
            strSql.Append(strTable);
            strSql.Append(" Where EntityId=");
            strSql.Append(EntityId.ToString());
            if (SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public static void Delete(string strWhere, string strTable)
        {
            // An empty or blank strWhere leaves out the Where clause, so the statement removes
            // every row of strTable. Otherwise strWhere is appended after Where exactly as given.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString());
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString());
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public static void Delete(string strWhere, string strTable, int connStrEnum)
        {
            // Same where handling as the overload above, run on the numbered connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public static void Delete(string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same statement, with both connection number and helper supplied by the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Delete FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        #region 添加
        /// <summary>
        /// 添加数据
        /// </summary>
        public static void Add(string FieldNames, string strValue, string strTable)
        {
            // Builds "INSERT INTO table ( fields ) VALUES ( values )". FieldNames and strValue
            // must list the same columns in the same order, with text values already quoted by the
            // caller. Example: FieldNames "cName,cOrder" and strValue "'abc',2" insert one row
            // with those two columns set.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO ");
            strSql.Append(strTable);
            strSql.Append(" ( ");
            strSql.Append(FieldNames);
            strSql.Append(" ) VALUES ( ");
            strSql.Append(strValue);
            strSql.Append(" ) ");
            // The insert is run through the helpers' Query call and its DataSet is ignored. No new
            // identity value is read back, which is why callers use GetMaxId beforehand when they
            // need the id.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString());
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        public static void Add(string FieldNames, string strValue, string strTable, int connStrEnum)
        {
            // Same insert sent to the numbered connection chosen through the global helper flag.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO ");
            strSql.Append(strTable);
            strSql.Append(" ( ");
            strSql.Append(FieldNames);
            strSql.Append(" ) VALUES ( ");
            strSql.Append(strValue);
            strSql.Append(" ) ");
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        public static void Add(string FieldNames, string strValue, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same insert, with the caller deciding which helper runs it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO ");
            strSql.Append(strTable);
            strSql.Append(" ( ");
            strSql.Append(FieldNames);
            strSql.Append(" ) VALUES ( ");
            strSql.Append(strValue);
            strSql.Append(" ) ");
            if (SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        #endregion

        /// <summary>
        /// 更新数据
        /// </summary>
        public static void Update(string strSET, string strWhere, string strTable)
        {
            // strSET is the complete assignment list placed after SET, for example
            // "cName='x',cOrder=2". As with Delete, a blank strWhere omits the Where clause and
            // updates every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE ");
            strSql.Append(strTable);
            strSql.Append(" SET ");
            strSql.Append(strSET);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString());
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString());
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public static void Update(string strSET, string strWhere, string strTable, int connStrEnum)
        {
            // Same statement on the numbered connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE ");
            strSql.Append(strTable);
            strSql.Append(" SET ");
            strSql.Append(strSET);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public static void Update(string strSET, string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same statement, helper chosen by the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE ");
            strSql.Append(strTable);
            strSql.Append(" SET ");
            strSql.Append(strSET);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (SetOleDb)
            {
                DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        #region 获取总数记录

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, DataTable dt)
        {
            // Counts in memory. The result stays 0 when the table is empty and also when strWhere
            // is null or empty, so this overload never returns the plain row count. Pass a filter
            // that matches every row to count them all.
            int retCount = 0;
            if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(strWhere))
            {
                // strWhere is a DataTable filter expression, not SQL. Syntax such as top,
                // subqueries or database functions is not understood and makes Select throw.
                DataRow[] dr = dt.Select(strWhere);
                retCount = dr.Length;
            }
            return retCount;
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string strTable)
        {
            // count(1) counts the rows that match. A blank strWhere counts the whole table.
            // ExecuteCount returns the number as an int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            // The helper comes from the global flag and runs on its default connection.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.ExecuteCount(strSql.ToString());
            }
            else
            {
                return DbHelperSQL.ExecuteCount(strSql.ToString());
            }
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string strTable, int connStrEnum)
        {
            // Same count on the numbered connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.ExecuteCount(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.ExecuteCount(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        public static int GetCount(string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same count, with the helper chosen by the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (SetOleDb)
            {
                return DBAccess.ExecuteCount(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.ExecuteCount(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        #endregion

        #region 获取数据列表

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(string strSql)
        {
            // Plain pass-through: the caller supplies the whole statement and gets back the
            // DataSet built by the chosen helper on its default connection.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.Query(strSql);
            }
            else
            {
                return DbHelperSQL.Query(strSql);
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(string strSql, int connStrEnum)
        {
            // Numbered-connection form. getAllclassid, getAllZpClassId, GetAllClassId and the
            // other tree loaders use it when no helper flag is passed.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.Query(strSql, DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(string strSql, int connStrEnum, bool SetOleDb)
        {
            // This overload does the actual querying for GetMaxId, GetMaxClassId, Exists,
            // GetFieldArrayValue and most tree loaders. Their connection number and helper flag
            // end up here unchanged.
            if (SetOleDb)
            {
                return DBAccess.Query(strSql, DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.Query(strSql, DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(List<string> strSql)
        {
            // Hands the whole list of statements to QueryTran in one call and returns the single
            // DataSet it produces. How the statements are grouped into tables or transactions is
            // decided inside the helpers.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.QueryTran(strSql);
            }
            else
            {
                return DbHelperSQL.QueryTran(strSql);
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(List<string> strSql, int connStrEnum)
        {
            // Batch form on a numbered connection, helper taken from the global flag.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.QueryTran(strSql, DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.QueryTran(strSql, DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }
        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(List<string> strSql, int connStrEnum, bool SetOleDb)
        {
            // Batch form with the helper chosen by the caller.
            if (SetOleDb)
            {
                return DBAccess.QueryTran(strSql, DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.QueryTran(strSql, DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(ArrayList strSql)
        {
            // Untyped ArrayList form of the batch call. The elements are passed to QueryTran as
            // they are, so they must be statements the helpers accept.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.QueryTran(strSql);
            }
            else
            {
                return DbHelperSQL.QueryTran(strSql);
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet GetList(ArrayList strSql, int connStrEnum)
        {
            // ArrayList batch on the numbered connection.
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.QueryTran(strSql, DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.QueryTran(strSql, DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        #endregion

        #region 获取栏目记录
        /// <summary>
        /// 获取栏目记录
        /// </summary>
        public static DataSet GetClassList(string strWhere, string strTable)
        {
            // Selects the fixed class columns plus pcname. pcname comes from a correlated subquery
            // that looks up, in the same table, the row whose classid equals this row's cParentID.
            // A row whose parent is missing gets a null pcname.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId]");
            // The outer table is referred to by its bare name as a qualifier, so strTable must be
            // a plain table name rather than an expression or a bracketed alias.
            strSql.Append(",(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            // cshows>0 and cOrder>0 are always required. They are joined to the caller's filter
            // with "and" and no parentheses, so a filter "a or b" is read as "a or (b and cshows>0
            // and cOrder>0)". Wrap such filters in parentheses before passing them.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where ");
                strSql.Append(strWhere);
                strSql.Append(" and cshows>0 and cOrder>0 ");
            }
            else
            {
                strSql.Append(" where cshows>0 and cOrder>0 ");
            }
            // Classes come back ordered by cOrder, then by cshows.
            strSql.Append(" order by cOrder,cshows ASC");
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.Query(strSql.ToString());
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 获取栏目记录connStrEnum
        /// </summary>
        public static DataSet GetClassList(string strWhere, string strTable, int connStrEnum)
        {
            // Same class query, run on the numbered connection with the helper taken from the
            // global flag.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId]");
            strSql.Append(",(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where ");
                strSql.Append(strWhere);
                strSql.Append(" and cshows>0 and cOrder>0 ");
            }
            else
            {
                strSql.Append(" where cshows>0 and cOrder>0 ");
            }
            strSql.Append(" order by cOrder,cshows ASC");
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }

        #endregion

        #region 获取列表

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(string FieldNames, string strWhere, string strOrder, string strTable, int PageSize, int PageIndex)
        {
            // A null or empty FieldNames selects every column.
            FieldNames = string.IsNullOrEmpty(FieldNames) ? " * " : FieldNames;
            //总数
            int MaxSize = PageSize * PageIndex;
            //翻页
            int MinSize = PageIndex == 1 ? 0 : ((PageIndex - 1) * PageSize);
            // Pages with nested TOP queries keyed on EntityId. The in-subquery takes the first
            // PageIndex*PageSize ids in the requested order, the not-in subquery removes the first
            // (PageIndex-1)*PageSize, and the outer top PageSize keeps the rest. Example: PageSize
            // 10, PageIndex 3 gives top 30 in, top 20 not in and outer top 10, which are rows 21
            // to 30. The table must have an EntityId column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + PageSize.ToString() + " " + FieldNames + " from " + strTable + " where [EntityId] in (select top " + MaxSize.ToString() + " a.[EntityId] from " + strTable + " As a ");
            // The same strWhere is placed in both subqueries, where the table carries alias a or
            // b. Unqualified column names resolve against that alias, so the filter must not refer
            // to the outer table by name.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where " + strWhere);
            }
            // The alias is prefixed to the first sort term and after every comma, so
            // "cOrder,EntityId desc" becomes "a.cOrder,a.EntityId desc". Each comma-separated term
            // must therefore be a bare column name, optionally followed by asc or desc.
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by ");
                string strSort = "a." + strOrder.Trim();
                strSort = strSort.Replace(",", ",a.");
                strSql.Append(strSort);
            }
            strSql.Append(") ");
            // On page 1 MinSize is 0 and the exclusion subquery is left out, so the first page
            // costs a single nested query.
            if (MinSize > 0)
            {
                strSql.Append(" and [EntityId] not in (select top " + MinSize.ToString() + " b.[EntityId] from " + strTable + " As b ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" Where " + strWhere);
                }
                if (strOrder.Trim() != "")
                {
                    strSql.Append(" order by ");
                    string strSort = "b." + strOrder.Trim();
                    strSort = strSort.Replace(",", ",b.");
                    strSql.Append(strSort);
                }
                strSql.Append(") ");
            }
            // The outer order by reuses strOrder without a prefix, so the page is returned in the
            // order used to pick it. With an empty strOrder none of the TOP clauses has an order,
            // and which rows fall on which page is left to the database.
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by " + strOrder);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.Query(strSql.ToString());
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString());
            }
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(string FieldNames, string strWhere, string strOrder, string strTable, int PageSize, int PageIndex, int connStrEnum)
        {
            // Same paging query as the six-argument overload. It is sent to the numbered
            // connection, with the helper taken from the global flag.
            FieldNames = string.IsNullOrEmpty(FieldNames) ? " * " : FieldNames;
            //总数
            int MaxSize = PageSize * PageIndex;
            //翻页
            int MinSize = PageIndex == 1 ? 0 : ((PageIndex - 1) * PageSize);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + PageSize.ToString() + " " + FieldNames + " from " + strTable + " where [EntityId] in (select top " + MaxSize.ToString() + " a.[EntityId] from " + strTable + " As a ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where " + strWhere);
            }
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by ");
                string strSort = "a." + strOrder.Trim();
                strSort = strSort.Replace(",", ",a.");
                strSql.Append(strSort);
            }
            strSql.Append(") ");
            if (MinSize > 0)
            {
                strSql.Append(" and [EntityId] not in (select top " + MinSize.ToString() + " b.[EntityId] from " + strTable + " As b ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" Where " + strWhere);
                }
                if (strOrder.Trim() != "")
                {
                    strSql.Append(" order by ");
                    string strSort = "b." + strOrder.Trim();
                    strSort = strSort.Replace(",", ",b.");
                    strSql.Append(strSort);
                }
                strSql.Append(") ");
            }
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by " + strOrder);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                return DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(string FieldNames, string strWhere, string strOrder, string strTable, int PageSize, int PageIndex, int connStrEnum, bool SetOleDb)
        {
            // Same paging query, with both connection number and helper supplied by the caller.
            FieldNames = string.IsNullOrEmpty(FieldNames) ? " * " : FieldNames;
            //总数
            int MaxSize = PageSize * PageIndex;
            //翻页
            int MinSize = PageIndex == 1 ? 0 : ((PageIndex - 1) * PageSize);
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + PageSize.ToString() + " " + FieldNames + " from " + strTable + " where [EntityId] in (select top " + MaxSize.ToString() + " a.[EntityId] from " + strTable + " As a ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where " + strWhere);
            }
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by ");
                string strSort = "a." + strOrder.Trim();
                strSort = strSort.Replace(",", ",a.");
                strSql.Append(strSort);
            }
            strSql.Append(") ");
            if (MinSize > 0)
            {
                strSql.Append(" and [EntityId] not in (select top " + MinSize.ToString() + " b.[EntityId] from " + strTable + " As b ");
                if (strWhere.Trim() != "")
                {
                    strSql.Append(" Where " + strWhere);
                }
                if (strOrder.Trim() != "")
                {
                    strSql.Append(" order by ");
                    string strSort = "b." + strOrder.Trim();
                    strSort = strSort.Replace(",", ",b.");
                    strSql.Append(strSort);
                }
                strSql.Append(") ");
            }
            if (strOrder.Trim() != "")
            {
                strSql.Append(" order by " + strOrder);
            }
            // Only this last branch differs from the other paging overloads: the caller's flag
            // decides the helper.
            if (SetOleDb)
            {
                return DBAccess.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
            }
            else
            {
                return DbHelperSQL.Query(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
            }
        }


        #endregion

        #region 读取单栏字段

        /// <summary>
        /// 读取单栏字段（DBAccess或DbHelperSQL连接串为默认的第一连接字符串）
        /// </summary>
        public static string GetFieldValue(string FieldName, string strWhere, string strTable)
        {
            // Reads the first column of one matching row. No order by is written, so when several
            // rows match, the database decides which one is returned.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                Object obj = DBAccess.GetSingle(strSql.ToString());
                // A null from GetSingle becomes an empty string. Any other object is turned into
                // text. A DBNull value also gives an empty string, because DBNull.ToString returns
                // one.
                if (obj == null)
                {
                    return string.Empty;
                }
                else
                {
                    return obj.ToString();
                }
            }
            else
            {
                Object obj = DbHelperSQL.GetSingle(strSql.ToString());
                if (obj == null)
                {
                    return string.Empty;
                }
                else
                {
                    return obj.ToString();
                }
            }
        }

        /// <summary>
        /// 读取单栏字段
        /// </summary>
        public static string GetFieldValue(string FieldName, string strWhere, string strTable, int connStrEnum)
        {
            // Same single-value read, on the numbered connection.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                Object obj = DBAccess.GetSingle(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
                if (obj == null)
                {
                    return string.Empty;
                }
                else
                {
                    return obj.ToString();
                }
            }
            else
            {
                Object obj = DbHelperSQL.GetSingle(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
                if (obj == null)
                {
                    return string.Empty;
                }
                else
                {
                    return obj.ToString();
                }
            }
        }

        /// <summary>
        /// 读取单栏字段
        /// </summary>
        public static string GetFieldValue(string FieldName, string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same single-value read, with the helper chosen by the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (SetOleDb)
            {
                Object obj = DBAccess.GetSingle(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
                if (obj == null)
                {
                    return string.Empty;
                }
                else
                {
                    return obj.ToString();
                }
            }
            else
            {
                Object obj = DbHelperSQL.GetSingle(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
                if (obj == null)
                {
                    return string.Empty;
                }
                else
                {
                    return obj.ToString();
                }
            }
        }

        /// <summary>
        /// 返回sql第一行第一列的Object值
        /// </summary>
        public static Object GetFieldObject(string FieldName, string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Builds the same query as GetFieldValue but returns the helper's object untouched.
            // Callers receive null, DBNull or the column's own type and must convert it
            // themselves.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            if (SetOleDb)
            {
                Object obj = DBAccess.GetSingle(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
                return obj;
            }
            else
            {
                Object obj = DbHelperSQL.GetSingle(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
                return obj;
            }
        }
        /// <summary>
        /// 读取单栏字段
        /// </summary>
        public static List<string> GetFieldListValue(string FieldName, string strWhere, string strTable)
        {
            // "select distinct" with an order by on the same field yields each value once, in
            // sorted order. Only column 0 of the reader is used, so FieldName should name a single
            // column.
            List<string> retList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select distinct ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            strSql.Append(" order by ");
            strSql.Append(FieldName);
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                // The reader is read forward to the end. Rows whose first column is DBNull or
                // whose text is empty are skipped, so the list holds only non-empty distinct
                // values.
                System.Data.OleDb.OleDbDataReader dr = DBAccess.ExecuteReader(strSql.ToString());
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        retList.Add(dr[0].ToString());
                    }
                }
                // The reader is closed once every row has been copied into the list.
                dr.Close();
            }
            else
            {
                // Same loop over a SqlDataReader from the other helper.
                System.Data.SqlClient.SqlDataReader dr = DbHelperSQL.ExecuteReader(strSql.ToString());
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        retList.Add(dr[0].ToString());
                    }
                }
                dr.Close();
            }
            return retList;
        }

        /// <summary>
        /// 读取单栏字段
        /// </summary>
        public static List<string> GetFieldListValue(string FieldName, string strWhere, string strTable, int connStrEnum)
        {
            // Same distinct, sorted read on the numbered connection.
            List<string> retList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select distinct ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            strSql.Append(" order by ");
            strSql.Append(FieldName);
            if (DbHelper.ConnString.Instance.SetOleDb)
            {
                System.Data.OleDb.OleDbDataReader dr = DBAccess.ExecuteReader(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        retList.Add(dr[0].ToString());
                    }
                }
                dr.Close();
            }
            else
            {
                System.Data.SqlClient.SqlDataReader dr = DbHelperSQL.ExecuteReader(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        retList.Add(dr[0].ToString());
                    }
                }
                dr.Close();
            }
            return retList;
        }

        /// <summary>
        /// 读取单栏字段
        /// </summary>
        public static List<string> GetFieldListValue(string FieldName, string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same distinct, sorted read, with the helper chosen by the caller.
            List<string> retList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select distinct ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            strSql.Append(" order by ");
            strSql.Append(FieldName);
            if (SetOleDb)
            {
                System.Data.OleDb.OleDbDataReader dr = DBAccess.ExecuteReader(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        retList.Add(dr[0].ToString());
                    }
                }
                dr.Close();
            }
            else
            {
                System.Data.SqlClient.SqlDataReader dr = DbHelperSQL.ExecuteReader(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        retList.Add(dr[0].ToString());
                    }
                }
                dr.Close();
            }
            return retList;
        }

        /// <summary>
        /// 读取单栏字段
        /// </summary>
        public static ArrayList GetFieldArrayValue(string FieldName, string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Returns one entry for each name in the comma-separated FieldName, in the order
            // given, taken from one matching row. When no row matches, every entry is an empty
            // string, so the list length always equals the number of names.
            ArrayList retList = new ArrayList();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            // Goes through GetList with the caller's connection number and helper flag, and reads
            // only the first table.
            DataTable dt = DbEngine.GetList(strSql.ToString(), connStrEnum, SetOleDb).Tables[0];
            // Split on ',' without trimming, so names must be written without spaces around the
            // commas, such as "a,b". A name like " b" is not a column of the result, and the row
            // indexer throws.
            string[] fields = FieldName.Split(',');
            foreach (string f in fields)
            {
                if (dt.Rows.Count > 0)
                {
                    retList.Add(dt.Rows[0][f].ToString());
                }
                else
                {
                    retList.Add("");
                }
            }
            return retList;
        }

        /// <summary>
        /// 获取SQL数据库中字段值
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="strWhere"></param>
        /// <param name="strTable"></param>
        /// <param name="connStrEnum"></param>
        /// <param name="SetOleDb"></param>
        /// <param name="IsString">true=字符型(加单引号),false=数值型(不加单引号)</param>
        /// <returns></returns>
        public static List<string> GetFieldListValue(string FieldName, string strWhere, string strTable, int connStrEnum, bool SetOleDb, bool IsString)
        {
            // Same distinct, sorted read as the other GetFieldListValue overloads. With IsString
            // each value is wrapped in single quotes, so joining the list with commas produces a
            // ready IN (...) list of text values. Numeric columns can pass false and stay
            // unquoted.
            List<string> retList = new List<string>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select distinct ");
            strSql.Append(FieldName);
            strSql.Append(" FROM ");
            strSql.Append(strTable);
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where ");
                strSql.Append(strWhere);
            }
            strSql.Append(" order by ");
            strSql.Append(FieldName);
            if (SetOleDb)
            {
                System.Data.OleDb.OleDbDataReader dr = DBAccess.ExecuteReader(strSql.ToString(), DbHelper.ConnString.Instance.GetAccessConnStr(connStrEnum));
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        // The quotes are added around the raw text. DBNull and empty values were
                        // already filtered out by the condition above.
                        if (IsString)
                        {
                            retList.Add("'" + dr[0].ToString() + "'");
                        }
                        else
                        {
                            retList.Add(dr[0].ToString());
                        }
                    }
                }
                dr.Close();
            }
            else
            {
                System.Data.SqlClient.SqlDataReader dr = DbHelperSQL.ExecuteReader(strSql.ToString(), DbHelper.ConnString.Instance.GetSqlConnStr(connStrEnum));
                while (dr.Read())
                {
                    if (dr[0] != DBNull.Value && !string.IsNullOrEmpty(dr[0].ToString()))
                    {
                        if (IsString)
                        {
                            retList.Add("'" + dr[0].ToString() + "'");
                        }
                        else
                        {
                            retList.Add(dr[0].ToString());
                        }
                    }
                }
                dr.Close();
            }
            return retList;
        }

        #endregion
        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public string getAllclassid(string cids, string strTable)
        {
            // Returns the given ids followed by every descendant reached through cParentID links.
            // The input ids are copied in first, unchanged and without a duplicate check. The
            // table is then loaded once and walked in memory.
            List<string> retClassID = new List<string>();
            // A null or empty cids, or exactly "0", skips all work, and the method returns "0".
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    retClassID.Add(cid);
                }

                //获取栏目资料
                string strSql = "select distinct classid,cParentid from " + strTable + " Where EditId < 32";
                // Only rows with EditId below 32 are loaded, so a class that is reached only
                // through a row outside that filter is not collected.
                DataTable dt = GetList(strSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // cids is pasted into a DataTable IN filter. It must be a comma-separated list
                    // of literals that cParentID can be compared with, such as "3,7".
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow ddr in dr)
                        {
                            // The list acts as the visited set: an id is added only once.
                            // Recursion into the id's children still runs even when it was already
                            // present.
                            if (retClassID.IndexOf(ddr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(ddr["classid"].ToString());
                            }
                            // bindDropChildItem continues depth-first from this child. Example:
                            // cids "3" with rows 5→3, 8→5 and 9→3 gives "3,5,8,9", because 5 is
                            // added and expanded to 8 before 9 is reached.
                            bindDropChildItem(retClassID, dt, ddr["classid"].ToString());
                        }
                    }
                }
            }
            // The list can only be empty when cids was blank or "0", since any other input is
            // copied in first.
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }
        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public string getAllclassid(string cids, string strTable, int connStrEnum)
        {
            // Same walk as the two-argument overload, with the class rows loaded from the numbered
            // connection.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    retClassID.Add(cid);
                }

                //获取栏目资料
                string strSql = "select distinct classid,cParentid from " + strTable + " Where EditId < 32";
                DataTable dt = GetList(strSql, connStrEnum).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow ddr in dr)
                        {
                            if (retClassID.IndexOf(ddr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(ddr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, ddr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public string getAllclassid(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same walk, with the class rows loaded using the caller's connection number and
            // helper.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    retClassID.Add(cid);
                }
                //获取栏目资料
                string strSql = "select distinct classid,cParentid from " + strTable + " Where EditId < 32";
                DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow ddr in dr)
                        {
                            if (retClassID.IndexOf(ddr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(ddr["classid"].ToString());
                            }                            
                            bindDropChildItem(retClassID, dt, ddr["classid"].ToString()); ;
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public string getAllclassidOrder(string cids, string strTable, int cOrder)
        {
            // Same walk as getAllclassid, but only rows with cOrder at most the given level are
            // loaded. Classes deeper than that level never enter the table and are not collected.
            // Example: with cOrder 2, a level-3 grandchild is absent, so only the children are
            // added.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    retClassID.Add(cid);
                }
                //获取栏目资料
                string strSql = "select distinct classid,cParentid from " + strTable + " where EditId < 32 and cOrder <=" + cOrder.ToString();
                DataTable dt = GetList(strSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow ddr in dr)
                        {
                            if (retClassID.IndexOf(ddr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(ddr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, ddr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public string getAllclassidOrder(string cids, string strTable, int cOrder, int connStrEnum, bool SetOleDb)
        {
            // Level-limited walk on the caller's connection and helper.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    retClassID.Add(cid);
                }
                //获取栏目资料
                string strSql = "select distinct classid,cParentid from " + strTable + " where EditId < 32 and cOrder <=" + cOrder.ToString();
                DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow ddr in dr)
                        {
                            if (retClassID.IndexOf(ddr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(ddr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, ddr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public string getZpAllclassid(string cids)
        {
            // Fixed to zp_class on the default connection. Besides EditId < 32 it also requires
            // cshows > 0, so hidden classes, and any classes reachable only through them, are left
            // out.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    retClassID.Add(cid);
                }
                DataSet ds = new DataSet();
                ds = DbEngine.GetList("select distinct [classid],[cParentID] from zp_class where cshows > 0 And EditId < 32 ");
                //获取栏目信息
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "classid aSC");
                    if (dr.Length > 0)
                    {
                        foreach (DataRow ddr in dr)
                        {
                            if (retClassID.IndexOf(ddr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(ddr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, ddr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 查询子栏目列表ID
        /// </summary>
        private void bindDropChildItem(List<string> allclass, DataTable dt, string classid)
        {
            // One depth-first step of the downward walk. classid is quoted in the filter, and
            // DataTable converts that text to the cParentID column's type for the comparison.
            // Recursion ends at rows that have no children.
            DataRow[] dr = dt.Select("cParentID='" + classid + "'", "classid aSC");
            if (dr.Length > 0)
            {
                foreach (DataRow ddr in dr)
                {
                    if (allclass.IndexOf(ddr["classid"].ToString()) < 0)
                    {
                        allclass.Add(ddr["classid"].ToString());
                    }
                    bindDropChildItem(allclass, dt, ddr["classid"].ToString());
                }
            }
        }

        /// <summary>
        /// 获取@ZpindClassId
        /// </summary>
        public string getAllZpClassId(string cids)
        {
            // For each listed class, collects its ancestors, then the class itself, then its
            // descendants. Rows come from zp_Class on connection number 2, limited to EditId < 32.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strSql = "select distinct classid,cParentid,cOrder,EditId from zp_Class Where EditId < 32";
                DataTable dt = GetList(strSql, 2).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    // Only listed ids that exist in the loaded rows are processed. Unknown ids are
                    // dropped, unlike getAllclassid, which copies cids into the result as given.
                    DataRow[] dt2 = dt.Select("classid in (" + cids + ")", "classid aSC");
                    if (dt2.Length > 0)
                    {
                        foreach (DataRow aDr in dt2)
                        {
                            // A class with cOrder above 1 is treated as having a parent. Its
                            // cParentID is added, and bindOrderChildItem climbs further from
                            // there. cOrder is parsed with int.Parse, so a null cOrder throws.
                            if (int.Parse(aDr["cOrder"].ToString()) > 1)
                            {
                                if (retClassID.IndexOf(aDr["cParentID"].ToString()) < 0)
                                {
                                    retClassID.Add(aDr["cParentID"].ToString());
                                }
                                bindOrderChildItem(retClassID, dt, aDr["cParentID"].ToString());
                            }
                            // Example: class 1 (cOrder 1), class 4 (cOrder 2, parent 1) and class
                            // 6 (cOrder 3, parent 4). cids "4" adds parent 1, stops climbing
                            // because 1 has cOrder 1, adds 4, then walks down to 6, giving
                            // "1,4,6".
                            if (retClassID.IndexOf(aDr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(aDr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, aDr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 获取@ZpindClassId
        /// </summary>
        public string getAllZpClassId(string cids, bool SetOleDb)
        {
            // Same as the single-argument overload, but the helper for connection 2 is chosen by
            // the caller.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strSql = "select distinct classid,cParentid,cOrder,EditId from zp_Class Where EditId < 32";
                DataTable dt = GetList(strSql, 2, SetOleDb).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dt2 = dt.Select("classid in (" + cids + ")", "classid aSC");
                    if (dt2.Length > 0)
                    {
                        foreach (DataRow aDr in dt2)
                        {
                            if (int.Parse(aDr["cOrder"].ToString()) > 1)
                            {
                                if (retClassID.IndexOf(aDr["cParentID"].ToString()) < 0)
                                {
                                    retClassID.Add(aDr["cParentID"].ToString());
                                }
                                bindOrderChildItem(retClassID, dt, aDr["cParentID"].ToString());
                            }
                            if (retClassID.IndexOf(aDr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(aDr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, aDr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }
        /// <summary>
        /// 获取zp_Class的所有上级栏目的ID隔逗号分开
        /// </summary>
        public string getAllZpClassId(string cids, string strTable)
        {
            // Loads rows from strTable on the default connection, limited to EditId < 32 and to
            // rows whose WebId equals ConnString.Instance.WebIdValue. Classes of other WebId
            // values are neither climbed to nor descended into.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strSql = "select distinct classid,cParentid,cOrder,EditId from " + strTable + " where EditId < 32 and WebId=" + DbHelper.ConnString.Instance.WebIdValue.ToString();
                DataTable dt = GetList(strSql).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dt2 = dt.Select("classid in (" + cids + ")", "classid aSC");
                    if (dt2.Length > 0)
                    {
                        foreach (DataRow aDr in dt2)
                        {
                            if (int.Parse(aDr["cOrder"].ToString()) > 1)
                            {
                                if (retClassID.IndexOf(aDr["cParentID"].ToString()) < 0)
                                {
                                    retClassID.Add(aDr["cParentID"].ToString());
                                }
                                bindOrderChildItem(retClassID, dt, aDr["cParentID"].ToString());
                            }
                            if (retClassID.IndexOf(aDr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(aDr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, aDr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }
        /// <summary>
        /// 获取zp_Class的所有上级栏目的ID隔逗号分开
        /// </summary>
        public string getAllZpClassId(string cids, string strTable, int connStrEnum)
        {
            // Same combined walk on the numbered connection, with no WebId filter.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strSql = "select distinct classid,cParentid,cOrder,EditId from " + strTable + " Where EditId < 32";
                DataTable dt = GetList(strSql, connStrEnum).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dt2 = dt.Select("classid in (" + cids + ")", "classid aSC");
                    if (dt2.Length > 0)
                    {
                        foreach (DataRow aDr in dt2)
                        {
                            if (int.Parse(aDr["cOrder"].ToString()) > 1)
                            {
                                if (retClassID.IndexOf(aDr["cParentID"].ToString()) < 0)
                                {
                                    retClassID.Add(aDr["cParentID"].ToString());
                                }
                                bindOrderChildItem(retClassID, dt, aDr["cParentID"].ToString());
                            }
                            if (retClassID.IndexOf(aDr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(aDr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, aDr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 获取zp_Class的所有上级栏目的ID隔逗号分开
        /// </summary>
        public string getAllZpClassId(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same combined walk, with the caller's connection number and helper.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strSql = "select distinct classid,cParentid,cOrder,EditId from " + strTable + " Where EditId < 32";
                DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dt2 = dt.Select("classid in (" + cids + ")", "classid aSC");
                    if (dt2.Length > 0)
                    {
                        foreach (DataRow aDr in dt2)
                        {
                            if (int.Parse(aDr["cOrder"].ToString()) > 1)
                            {
                                if (retClassID.IndexOf(aDr["cParentID"].ToString()) < 0)
                                {
                                    retClassID.Add(aDr["cParentID"].ToString());
                                }
                                bindOrderChildItem(retClassID, dt, aDr["cParentID"].ToString());
                            }
                            if (retClassID.IndexOf(aDr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(aDr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, aDr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }
        /// <summary>
        /// 获取zp_Class的所有上级栏目的ID隔逗号分开
        /// </summary>
        public string getAllZpClassId(string cids, string strTable, int cOrder, int connStrEnum)
        {
            // Only rows with cOrder at most the given level are loaded. Ancestors are still found
            // because they sit at lower levels, but descendants deeper than the limit are left
            // out.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strSql = "select distinct classid,cParentid,cOrder,EditId from " + strTable + " where EditId < 32 and cOrder <=" + cOrder.ToString();
                DataTable dt = GetList(strSql, connStrEnum).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dt2 = dt.Select("classid in (" + cids + ")", "classid aSC");
                    if (dt2.Length > 0)
                    {
                        foreach (DataRow aDr in dt2)
                        {
                            if (int.Parse(aDr["cOrder"].ToString()) > 1)
                            {
                                if (retClassID.IndexOf(aDr["cParentID"].ToString()) < 0)
                                {
                                    retClassID.Add(aDr["cParentID"].ToString());
                                }
                                bindOrderChildItem(retClassID, dt, aDr["cParentID"].ToString());
                            }
                            if (retClassID.IndexOf(aDr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(aDr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, aDr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 获取zp_Class的所有上级栏目的ID隔逗号分开
        /// </summary>
        public string getAllZpClassId(string cids, string strTable, int cOrder, int connStrEnum, bool SetOleDb)
        {
            // Level-limited combined walk, with the helper chosen by the caller.
            List<string> retClassID = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0")
            {
                string strSql = "select distinct classid,cParentid,cOrder,EditId from " + strTable + " where EditId < 32 and cOrder <=" + cOrder.ToString();
                DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow[] dt2 = dt.Select("classid in (" + cids + ")", "classid aSC");
                    if (dt2.Length > 0)
                    {
                        foreach (DataRow aDr in dt2)
                        {
                            if (int.Parse(aDr["cOrder"].ToString()) > 1)
                            {
                                if (retClassID.IndexOf(aDr["cParentID"].ToString()) < 0)
                                {
                                    retClassID.Add(aDr["cParentID"].ToString());
                                }
                                bindOrderChildItem(retClassID, dt, aDr["cParentID"].ToString());
                            }
                            if (retClassID.IndexOf(aDr["classid"].ToString()) < 0)
                            {
                                retClassID.Add(aDr["classid"].ToString());
                            }
                            bindDropChildItem(retClassID, dt, aDr["classid"].ToString());
                        }
                    }
                }
            }
            if (retClassID.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClassID.ToArray());
            }
        }

        /// <summary>
        /// 查询上级栏目列表ID
        /// </summary>
        private void bindOrderChildItem(List<string> allclass, DataTable dt, string classid)
        {
            // Upward step. It finds the row for classid and, while that row's cOrder is above 1,
            // adds its cParentID and repeats from that parent. It stops when the row is missing
            // from dt or has cOrder 1 or less. Example: starting at 4 (cOrder 2, parent 1) adds 1,
            // then row 1 has cOrder 1 and the climb ends.
            DataRow[] dr = dt.Select("classid='" + classid + "'", "classid aSC");

            if (dr.Length > 0 && int.Parse(dr[0]["cOrder"].ToString()) > 1)
            {
                if (allclass.IndexOf(dr[0]["cParentID"].ToString()) < 0)
                {
                    allclass.Add(dr[0]["cParentID"].ToString());
                }
                bindOrderChildItem(allclass, dt, dr[0]["cParentID"].ToString());
            }
        }

        /// <summary>
        /// 获取上一级分类(指定Order)
        /// </summary>
        /// <param name="cids"></param>
        /// <param name="strWhere"></param>
        /// <param name="strTable"></param>
        /// <param name="cOrder"></param>
        /// <param name="connStrEnum"></param>
        /// <param name="SetOleDb"></param>
        /// <returns></returns>
        public static string GetParentIDForClassId(string cids, string strWhere, string strTable, int cOrder, int connStrEnum, bool SetOleDb)
        {
            // Loads every column of the rows matching strWhere and resolves the ancestor in
            // memory. The word where is always written, so strWhere must be a non-empty condition.
            string retParentClassId = "0";
            string strSql = "select * from " + strTable + " where " + strWhere;
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            retParentClassId = GetParentIDForClassId(cids, cOrder, dt);
            return retParentClassId;
        }

        /// <summary>
        /// 获取上一级分类(指定Order)
        /// </summary>
        public static string GetParentIDForClassId(string cids, string strTable, int cOrder, int connStrEnum, bool SetOleDb)
        {
            // Same lookup over all rows with EditId below 32.
            string retParentClassId = "0";
            string strSql = "select * from " + strTable + " where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            retParentClassId = GetParentIDForClassId(cids, cOrder, dt);
            return retParentClassId;
        }

        /// <summary>
        /// 查询父类栏目列表ID
        /// </summary>
        public static string GetParentIDForClassId(string cids, int cOrder, DataTable dt)
        {
            // Climbs from class cids until it reaches a row whose cOrder is not above the
            // requested level, and returns that row's id. When cids is already at or above that
            // level, cids itself comes back. When cids is not a single number or is missing from
            // dt, the result is "0".
            string retParentClassId = "0";
            if (!string.IsNullOrEmpty(cids) && PageValidate.IsNumber(cids) && dt.Rows.Count > 0)
            {
                // cids must be one numeric id. PageValidate.IsNumber has already checked it, so it
                // can be placed unquoted in the filter.
                DataRow[] findRow = dt.Select("ClassId=" + cids);
                if (findRow.Length > 0)
                {
                    // The (int) unboxing requires corder to be stored as Int32. Another numeric
                    // type, or DBNull, throws InvalidCastException.
                    if (cOrder >= (int)findRow[0]["corder"])
                    {
                        retParentClassId = cids;
                    }
                    else
                    {
                        //循环查找父分类
                        string _pID = findRow[0]["cParentID"].ToString();
                        // Example: class 6 has corder 3 and parent 4, class 4 has corder 2 and
                        // parent 1. For level 2 the first pass finds 4, sets the result to "4" and
                        // _cOrder to 2, and the loop ends. For level 1 a second pass moves on to 1
                        // and returns "1".
                        int _cOrder = (int)findRow[0]["corder"];
                        while (_cOrder > cOrder)
                        {
                            findRow = dt.Select("ClassId=" + _pID);
                            if (findRow.Length > 0)
                            {
                                _pID = findRow[0]["cParentID"].ToString();
                                retParentClassId = findRow[0]["classID"].ToString();
                                _cOrder = (int)findRow[0]["corder"];
                            }
                            else
                            {
                                // A missing parent row ends the loop by forcing _cOrder to 0. The
                                // result is then the last ancestor found, or "0" if even the first
                                // parent was missing.
                                _cOrder = 0;
                            }
                        }
                    }
                }
            }
            return retParentClassId;
        }
        /// <summary>
        /// 获取上下级联动的，EntityId
        /// </summary>
        public string GetMyFamilyAllId(string namecode, string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Follows namecode/fathercode links instead of classid/cParentID. It loads EntityId,
            // namecode and fathercode for the rows matching strWhere, then collects the EntityId
            // of the row with this namecode and of every row below it.
            List<string> retClass = new List<string>();
            if (!string.IsNullOrEmpty(namecode))
            {
                string strSql = "select EntityId,namecode,fathercode from " + strTable + " where " + strWhere;
                DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
                retClass = GetMyFamilyAllIdList(namecode, dt);
            }
            // Returns "0" when namecode is blank or when nothing matched.
            if (retClass.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClass.ToArray());
            }
        }
        /// <summary>
        /// 获取上下级有关联的
        /// </summary>
        /// <param name="namecode"></param>
        /// <param name="dt">KFA</param>
        /// <returns></returns>
        public string GetMyFamilyAllId(string namecode, DataTable dt)
        {
            // dt is used as it is. An empty namecode or an empty table produces "0".
            List<string> retClass = new List<string>();
            retClass = GetMyFamilyAllIdList(namecode, dt);

            if (retClass.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retClass.ToArray());
            }
        }
        /// <summary>
        /// 获取上下级联动的，EntityId
        /// </summary>
        public List<string> GetMyFamilyAllIdList(string namecode, string strWhere, string strTable, int connStrEnum, bool SetOleDb)
        {
            // List form of the loader above, returning an empty list instead of "0".
            List<string> retClass = new List<string>();
            if (!string.IsNullOrEmpty(namecode))
            {
                string strSql = "select EntityId,namecode,fathercode from " + strTable + " where " + strWhere;
                DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
                retClass = GetMyFamilyAllIdList(namecode, dt);
            }
            return retClass;
        }
        /// <summary>
        /// 获取上下级有关联的
        /// </summary>
        /// <param name="namecode"></param>
        /// <param name="dt">KFA</param>
        /// <returns></returns>
        public List<string> GetMyFamilyAllIdList(string namecode, DataTable dt)
        {
            // The first entry is the EntityId of the first row whose namecode equals the input, if
            // such a row exists. Descendants follow, found through rows whose fathercode equals a
            // namecode. The code is quoted in the filter, so it is compared as text.
            List<string> retClass = new List<string>();
            if (!string.IsNullOrEmpty(namecode) && dt.Rows.Count > 0)
            {
                DataRow[] dr = dt.Select("namecode='" + namecode + "'");
                if (dr.Length > 0)
                {
                    retClass.Add(dr[0]["EntityId"].ToString());
                }

                // Children are looked up even when no row carries the namecode itself. Example: A
                // with children B and C, where C has child D, gives A, B, C, D, with children
                // taken in table order.
                dr = dt.Select("fathercode='" + namecode + "'");
                if (dr.Length > 0)
                {
                    foreach (DataRow ddr in dr)
                    {
                        if (retClass.IndexOf(ddr["EntityId"].ToString()) < 0)
                        {
                            retClass.Add(ddr["EntityId"].ToString());
                        }
                        nameocdeDropChildItem(retClass, dt, ddr["namecode"].ToString());
                    }
                }
            }
            return retClass;
        }
        /// <summary>
        /// 查询子栏目列表ID
        /// </summary>
        private void nameocdeDropChildItem(List<string> allclass, DataTable dt, string nameocde)
        {
            // An empty namecode ends the descent here, because fathercode='' would otherwise match
            // every row that has an empty fathercode.
            if (!string.IsNullOrEmpty(nameocde))
            {
                DataRow[] dr = dt.Select("fathercode='" + nameocde + "'");
                if (dr.Length > 0)
                {
                    foreach (DataRow ddr in dr)
                    {
                        if (allclass.IndexOf(ddr["EntityId"].ToString()) < 0)
                        {
                            allclass.Add(ddr["EntityId"].ToString());
                        }
                        nameocdeDropChildItem(allclass, dt, ddr["namecode"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 返回Datatable
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataTableDt(string strWhere, string FieldName, DataTable dt, string sort, int top)
        {
            // Returns an empty DataTable when dt has no rows. If a filter, field list, sort or
            // non-zero top is given, the result comes from DataSetHelper.SelectInto. Otherwise dt
            // itself is returned. A top of 0 means no row limit and selects the SelectInto
            // overload without a count.
            DataTable retDt = new DataTable();
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(strWhere) || !string.IsNullOrEmpty(FieldName) || !string.IsNullOrEmpty(sort) || !top.Equals(0))
                {
                    DataSetHelper myDSH = new DataSetHelper();
                    if (top.Equals(0))
                    {
                        retDt = myDSH.SelectInto("", dt, FieldName, strWhere, sort);
                    }
                    else
                    {
                        retDt = myDSH.SelectInto("", dt, FieldName, strWhere, sort, top);
                    }
                }
                else
                {
                    retDt = dt;
                }
            }
            // Dispose is called on dt in every path, including the one that returns dt, so callers
            // should not rely on their table after this call.
            dt.Dispose();
            return retDt;
        }

        /// <summary>
        /// 返回Datatable
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDataTable(string strWhere, string FieldName, DataTable dt, string sort, int top)
        {
            // Static entry to the shared instance. The same disposal of dt applies.
            return Instance.GetDataTableDt(strWhere, FieldName, dt, sort, top);
        }

        /// <summary>
        /// 返回Datatable
        /// </summary>
        /// <returns></returns>
        public static DataTable GetDataTable(string strWhere, string FieldName, DataTable dt, string sort)
        {
            // No row limit: top is passed as 0.
            return Instance.GetDataTableDt(strWhere, FieldName, dt, sort, 0);
        }

        /// <summary>
        /// 获取字段的值
        /// </summary>
        public static List<string> GetFieldsList(string FieldName, string strWhere, DataTable dt)
        {
            // Returns FieldName as text for every row matching the DataTable filter, in Select
            // order, keeping duplicates. An empty strWhere makes Select return every row.
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] Dr = dt.Select(strWhere);
                if (Dr.Length > 0)
                {
                    foreach (DataRow aDr in Dr)
                    {
                        retList.Add(aDr[FieldName].ToString());
                    }
                }
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取字段的值
        /// </summary>
        /// <returns></returns>
        public static string GetFieldsLists(string FieldName, string strWhere, DataTable dt, bool IsString)
        {
            // Collects the same values and joins them with commas. With IsString each value is
            // quoted, so the result fits straight into an IN (...) clause.
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                DataRow[] Dr = dt.Select(strWhere);
                if (Dr.Length > 0)
                {
                    foreach (DataRow aDr in Dr)
                    {
                        if (IsString)
                        {
                            retList.Add("'" + aDr[FieldName].ToString() + "'");
                        } else
                        {
                            retList.Add(aDr[FieldName].ToString());
                        }
                    }
                }
            }
            dt.Dispose();
            // An empty result becomes "'0'" or "0", matching IsString, so an IN list built from it
            // always has at least one element.
            if (retList.Count <= 0)
            {
                if (IsString)
                {
                    return "'0'";
                } else
                {
                    return "0";
                }                
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取字段的值
        /// </summary>
        /// <returns></returns>
        public static string GetFields(string FieldName, string strWhere, DataTable dt)
        {
            // Takes the first matching row only. The result is an empty string when dt is empty or
            // nothing matches.
            string retList = string.Empty;
            if (dt.Rows.Count > 0)
            {
                DataRow[] Dr = dt.Select(strWhere);
                if (Dr.Length > 0)
                {
                    retList = Dr[0][FieldName].ToString();
                }                
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 泛型去重复
        /// </summary>
        public static List<string> DistinctListItem(List<string> ClassList)
        {
            // Keeps the first occurrence of each string, in the original order. Comparison is
            // ordinal and case-sensitive, so "A" and "a" both stay.
            List<string> retClassList = new List<string>();
            foreach (string aClass in ClassList)
            {
                if (retClassList.IndexOf(aClass) < 0)
                {
                    retClassList.Add(aClass);
                }
            }
            return retClassList;
        }

        /// <summary>
        /// 字符串转list
        /// </summary>
        public static List<string> GetStringToList(string cids)
        {
            // Splits on commas and drops repeats. Pieces are not trimmed, and an empty piece is
            // kept once, so "1,,2,1" gives "1", "" and "2". A null or empty input gives an empty
            // list.
            List<string> retClass = new List<string>();

            if (!string.IsNullOrEmpty(cids))
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    if (retClass.IndexOf(cid) < 0)
                    {
                        retClass.Add(cid);
                    }
                }
            }
            return retClass;
        }
        /// <summary>
        /// 字符串“|”转list
        /// </summary>
        public static List<string> GetStringToListB(string cids)
        {
            // Same as GetStringToList, but with '|' as the separator.
            List<string> retClass = new List<string>();

            if (!string.IsNullOrEmpty(cids))
            {
                string[] IDSS = cids.Split('|');
                foreach (string cid in IDSS)
                {
                    if (retClass.IndexOf(cid) < 0)
                    {
                        retClass.Add(cid);
                    }
                }
            }
            return retClass;
        }

        /// <summary>
        /// 数字型 'xx','xx'
        /// </summary>
        public static string GetNumberToString(string Strs)
        {
            // Removes every single quote from each piece, skips pieces left empty, trims the rest
            // and wraps them in quotes. Example: " 3,'4',,5 " gives "'3','4','5'". A piece of only
            // spaces passes the empty check and becomes "''". When nothing is left the result is
            // an empty string, not "0".
            List<string> retClass = new List<string>();
            if (!string.IsNullOrEmpty(Strs))
            {
                string[] IDSS = Strs.Split(',');
                string s = "";
                foreach (string cid in IDSS)
                {
                    s = cid.Replace("'", "");
                    if (!string.IsNullOrEmpty(s))
                    {
                        retClass.Add("'" + s.Trim() + "'");
                    }
                }
            }
            if (retClass.Count <= 0)
            {
                return string.Empty;
            }
            else
            {
                return string.Join(",", retClass.ToArray());
            }
        }

        /// <summary>
        /// 数字型 'xx','xx'
        /// </summary>
        public static string GetNumberToString(List<string> Strs)
        {
            // Same quoting for items already in a list.
            List<string> retClass = new List<string>();
            foreach (string cid in Strs)
            {
                string s = cid.Replace("'", "");
                if (!string.IsNullOrEmpty(s))
                {
                    retClass.Add("'" + s.Trim() + "'");
                }
            }
            if (retClass.Count <= 0)
            {
                return string.Empty;
            }
            else
            {
                return string.Join(",", retClass.ToArray());
            }
        }

        /// <summary>
        /// 数字型 'xx','xx'
        /// </summary>
        public static List<string> GetNumberToStringList(string Strs)
        {
            // Same quoting as GetNumberToString, returned as a list instead of a joined string.
            List<string> retClass = new List<string>();
            if (!string.IsNullOrEmpty(Strs))
            {
                string[] IDSS = Strs.Split(',');
                string s = "";
                foreach (string cid in IDSS)
                {
                    s = cid.Replace("'", "");
                    if (!string.IsNullOrEmpty(s))
                    {
                        retClass.Add("'" + s.Trim() + "'");
                    }
                }
            }
            return retClass;
        }

        /// <summary>
        /// 数字型 'xx','xx'
        /// </summary>
        public static List<string> GetNumberToStringList(List<string> Strs)
        {
            // List-to-list form. The GetAllClassId, GetAllParentID and GetAllClassParentID
            // overloads use it when IsString is true.
            List<string> retClass = new List<string>();
            foreach (string cid in Strs)
            {
                string s = cid.Replace("'", "");
                if (!string.IsNullOrEmpty(s))
                {
                    retClass.Add("'" + s.Trim() + "'");
                }
            }
            return retClass;
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public List<string> GetAllClassIdListDt(string cids, DataTable dt)
        {
            // Works on a caller-supplied table. The input ids come first, deduplicated, then their
            // descendants. Because "0" is excluded, a cids of "0" gives an empty list.
            List<string> retList = new List<string>();
            if (!string.IsNullOrEmpty(cids) && !cids.Equals("0") && dt.Rows.Count > 0)
            {
                string[] IDSS = cids.Split(',');
                foreach (string cid in IDSS)
                {
                    if (retList.IndexOf(cid) < 0)
                    {
                        retList.Add(cid);
                    }
                }
                // Narrows the table to EditId < 32 through GetDataTable. GetDataTable disposes the
                // incoming table and returns a filtered one that the rest of the walk uses.
                dt = GetDataTable("EditId < 32", "", dt, "");
                // Direct children of the listed ids are visited in cOrder order, then by ClassId,
                // so the output follows display order at the first level.
                DataRow[] dr = dt.Select("cParentID in (" + cids + ")", "cOrder,ClassId aSC");
                if (dr.Length > 0)
                {
                    foreach (DataRow ddr in dr)
                    {
                        // A child already in the list is neither added again nor walked, so an id
                        // given in cids is not expanded a second time when it is also reached as a
                        // child.
                        if (retList.IndexOf(ddr["classid"].ToString()) < 0)
                        {
                            retList.Add(ddr["classid"].ToString());
                            DtDropChildItem(retList, dt, ddr["classid"].ToString());
                        }
                    }
                }
            }
            return retList;
        }
        /// <summary>
        /// 查询子栏目列表ID
        /// </summary>
        private void DtDropChildItem(List<string> allclass, DataTable dt, string classid)
        {
            // Ignores "0" and non-numeric ids. Children are appended depth-first in classid order,
            // each followed by its own subtree.
            if (!classid.Equals("0") && PageValidate.IsNumber(classid))
            {
                DataRow[] dr = dt.Select("cParentID='" + classid + "'", "classid aSC");
                if (dr.Length > 0)
                {
                    foreach (DataRow ddr in dr)
                    {
                        allclass.Add(ddr["classid"].ToString());
                        DtDropChildItem(allclass, dt, ddr["classid"].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllClassId(string cids, DataTable dt)
        {
            // Static wrapper: runs the instance walk, disposes dt, and returns the ids joined with
            // commas, or "0" when there are none.
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);               
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllClassId(string cids, string strTable, int connStrEnum)
        {
            List<string> retList = new List<string>();
            // Loads only the four columns the walk needs, already limited to EditId < 32, so the
            // EditId filter inside GetAllClassIdListDt removes nothing more.
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllClassId(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            // Same load and walk, with the caller's connection number and helper.
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID隔逗号分开,并加上单引号
        /// </summary>
        public static string GetAllClassId(string cids, string strTable, int connStrEnum, bool SetOleDb, bool IsString)
        {
            // With IsString the ids pass through GetNumberToStringList and come back quoted. An
            // empty result still returns "0" unquoted, unlike GetFieldsLists.
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);
            }
            if (IsString)
            {
                retList = GetNumberToStringList(retList);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有下级栏目的ID集合
        /// </summary>
        public static List<string> GetAllClassIdList(string cids, DataTable dt)
        {
            // List form over a caller-supplied table. dt is disposed before returning.
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有下级栏目的ID集合
        /// </summary>
        public static List<string> GetAllClassIdList(string cids, string strTable, int connStrEnum)
        {
            // List form loading from the numbered connection.
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有下级栏目的ID集合
        /// </summary>
        public static List<string> GetAllClassIdList(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            // List form with the caller's helper.
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有下级栏目的ID集合,并加上单引号
        /// </summary>
        public static List<string> GetAllClassIdList(string cids, string strTable, int connStrEnum, bool SetOleDb, bool IsString)
        {
            // Quoted list form. An empty result stays an empty list.
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassIdListDt(cids, dt);
            }
            if (IsString)
            {
                retList = GetNumberToStringList(retList);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上级栏目的ID集合
        /// </summary>
        public List<string> GetAllParentIDListDt(string cids, DataTable dt)
        {
            // For each listed class present in dt, adds its parent when cOrder > 1, then adds the
            // class itself, so ancestors precede the class. Example: class 6 (cOrder 3, parent 4)
            // and class 4 (cOrder 2, parent 1): cids "6" gives "4,1,6".
            List<string> retList = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0" && dt.Rows.Count > 0)
            {
                dt = GetDataTable("EditId < 32", "", dt, "");
                DataRow[] dr = dt.Select("ClassId in (" + cids + ")", "classid aSC");
                if (dr.Length > 0)
                {
                    foreach (DataRow ddr in dr)
                    {
                        if (int.Parse(ddr["cOrder"].ToString()) > 1)
                        {
                            // If the parent is already listed, neither it nor its ancestors are
                            // visited again.
                            if (retList.IndexOf(ddr["cParentID"].ToString()) < 0)
                            {
                                retList.Add(ddr["cParentID"].ToString());
                                // With cOrder 2 the parent is taken to be top level and is not
                                // looked up. The climb through DtOrderChildItem runs only from
                                // level 3 down.
                                if (int.Parse(ddr["cOrder"].ToString()) > 2)
                                {
                                    DtOrderChildItem(retList, dt, ddr["cParentID"].ToString());
                                }
                            }
                        }
                        if (retList.IndexOf(ddr["classid"].ToString()) < 0)
                        {
                            retList.Add(ddr["classid"].ToString());
                        }
                    }
                }
            }
            return retList;
        }
        /// <summary>
        /// 查询上级栏目列表ID
        /// </summary>
        private void DtOrderChildItem(List<string> allclass, DataTable dt, string classid)
        {
            // Upward step. It looks up classid and, when cOrder > 1 and the parent is not yet
            // listed, adds the parent and repeats from there. The membership check ends the climb
            // at any class already present. classid goes into the filter unquoted, which is why
            // "0" and non-numeric ids are ignored.
            if (!classid.Equals("0") && PageValidate.IsNumber(classid))
            {
                DataRow[] dr = dt.Select("ClassId=" + classid);
                if (dr.Length > 0)
                {
                    foreach (DataRow ddr in dr)
                    {
                        if (int.Parse(ddr["cOrder"].ToString()) > 1)
                        {
                            if (allclass.IndexOf(ddr["cParentID"].ToString()) < 0)
                            {
                                allclass.Add(ddr["cParentID"].ToString());
                                DtOrderChildItem(allclass, dt, ddr["cParentID"].ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取所有上级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllParentID(string cids, DataTable dt)
        {
            // Static wrapper for the upward walk over a supplied table. It disposes dt and returns
            // the ids joined with commas, or "0".
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllParentID(string cids, string strTable, int connStrEnum)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            // Loads the four columns the upward walk reads from the numbered connection.
            DataTable dt = GetList(strSql, connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllParentID(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            // Same load, with the caller's helper.
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllParentID(string cids, string strTable, int connStrEnum, bool SetOleDb, bool IsString)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            if (IsString)
            {
                // Quotes each id when IsString is set. An empty result still gives "0" unquoted.
                retList = GetNumberToStringList(retList);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上级栏目的ID集合
        /// </summary>
        public static List<string> GetAllParentIDList(string cids, DataTable dt)
        {
            // List form over a supplied table. dt is disposed before returning.
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上级栏目的ID集合
        /// </summary>
        public static List<string> GetAllParentIDList(string cids, string strTable, int connStrEnum)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            // List form, loaded from the numbered connection.
            DataTable dt = GetList(strSql, connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上级栏目的ID集合
        /// </summary>
        public static List<string> GetAllParentIDList(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            // List form with the caller's helper.
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上级栏目的ID集合
        /// </summary>
        public static List<string> GetAllParentIDList(string cids, string strTable, int connStrEnum, bool SetOleDb, bool IsString)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllParentIDListDt(cids, dt);
            }
            if (IsString)
            {
                // Quoted list form of the upward walk.
                retList = GetNumberToStringList(retList);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上下级栏目的ID隔逗号分开
        /// </summary>
        public List<string> GetAllClassParentIDListDt(string cids, DataTable dt)
        {
            // Combines both walks for each listed class: its ancestors as in GetAllParentIDListDt,
            // then the class, then its descendants through DtDropChildItem.
            List<string> retList = new List<string>();
            if (!string.IsNullOrEmpty(cids) && cids != "0" && dt.Rows.Count > 0)
            {
                dt = GetDataTable("EditId < 32", "", dt, "");
                // The cOrder-first sort processes a listed ancestor before its listed descendants.
                // The ancestor is therefore added and expanded downward before it could enter the
                // list only as someone's parent.
                DataRow[] dr = dt.Select("classid in (" + cids + ")", "cOrder,classid aSC");
                if (dr.Length > 0)
                {
                    foreach (DataRow ddr in dr)
                    {
                        if (int.Parse(ddr["cOrder"].ToString()) > 1)
                        {
                            if (retList.IndexOf(ddr["cParentID"].ToString()) < 0)
                            {
                                retList.Add(ddr["cParentID"].ToString());
                                if (int.Parse(ddr["cOrder"].ToString()) > 2)
                                {
                                    DtOrderChildItem(retList, dt, ddr["cParentID"].ToString());
                                }
                            }
                        }
                        // The subtree is walked only when the class itself is newly added. A class
                        // already in the list at this point is not expanded again.
                        if (retList.IndexOf(ddr["classid"].ToString()) < 0)
                        {
                            retList.Add(ddr["classid"].ToString());
                            DtDropChildItem(retList, dt, ddr["classid"].ToString());
                        }
                    }
                }
            }
            return retList;
        }

        /// <summary>
        /// 获取所有上下级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllClassParentID(string cids, DataTable dt)
        {
            // Static wrapper for the combined walk over a supplied table, joined with commas, or
            // "0".
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上下级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllClassParentID(string cids, string strTable, int connStrEnum)
        {
            List<string> retList = new List<string>();
            // Combined walk over rows loaded from the numbered connection.
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上下级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllClassParentID(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            List<string> retList = new List<string>();
            // Combined walk, with the caller's helper.
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上下级栏目的ID隔逗号分开
        /// </summary>
        public static string GetAllClassParentID(string cids, string strTable, int connStrEnum, bool SetOleDb, bool IsString)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            // Quoted form. An empty result still returns "0" unquoted.
            if (IsString)
            {
                retList = GetNumberToStringList(retList);
            }
            dt.Dispose();

            if (retList.Count <= 0)
            {
                return "0";
            }
            else
            {
                return string.Join(",", retList.ToArray());
            }
        }

        /// <summary>
        /// 获取所有上下级栏目的ID集合
        /// </summary>
        public static List<string> GetAllClassParentIDList(string cids, DataTable dt)
        {
            // List form of the combined walk over a supplied table.
            List<string> retList = new List<string>();
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上下级栏目的ID集合
        /// </summary>
        public static List<string> GetAllClassParentIDList(string cids, string strTable, int connStrEnum)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            // List form, loaded from the numbered connection.
            DataTable dt = GetList(strSql, connStrEnum).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上下级栏目的ID集合
        /// </summary>
        public static List<string> GetAllClassParentIDList(string cids, string strTable, int connStrEnum, bool SetOleDb)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            // List form with the caller's helper.
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取所有上下级栏目的ID集合
        /// </summary>
        public static List<string> GetAllClassParentIDList(string cids, string strTable, int connStrEnum, bool SetOleDb, bool IsString)
        {
            List<string> retList = new List<string>();
            string strSql = "select distinct ClassId,cParentID,cOrder,EditId from " + strTable + " Where EditId < 32";
            DataTable dt = GetList(strSql, connStrEnum, SetOleDb).Tables[0];
            if (dt.Rows.Count > 0)
            {
                retList = Instance.GetAllClassParentIDListDt(cids, dt);
            }
            if (IsString)
            {
                // Quoted list form of the combined walk.
                retList = GetNumberToStringList(retList);
            }
            dt.Dispose();
            return retList;
        }

        /// <summary>
        /// 获取字段的值
        /// </summary>
        public static string GetFieldName(string FieldName, string strWhere, DataTable dt)
        {
            // Same lookup as GetFields, but any exception, such as a bad filter expression or an
            // unknown FieldName, is caught and yields an empty string. dt is disposed only when no
            // exception occurs.
            string retList = string.Empty;
            try
            {
                if (dt.Rows.Count > 0)
                {
                    DataRow[] Dr = dt.Select(strWhere);
                    if (Dr.Length > 0)
                    {
                        retList = Dr[0][FieldName].ToString();
                    }
                }
                dt.Dispose();
            }
            catch
            { }
            return retList;
        }

        /// <summary>
        /// 查询上下级关系,用于构造XML文件
        /// </summary>
        public static List<ZpzupuA> GetKFAXml(string Namecode, DataTable dt)
        {
            // Builds the chain that starts at the row with Namecode and follows FatherCode links
            // upward, one ZpzupuA per row, beginning with the row itself. An empty, "0" or unknown
            // Namecode gives an empty list. The code is quoted in the filter and compared as text.
            List<ZpzupuA> retList = new List<ZpzupuA>();
            if (!string.IsNullOrEmpty(Namecode) && !Namecode.Equals("0") && dt.Rows.Count > 0)
            {
                DataRow[] dr = dt.Select("NameCode ='" + Namecode + "'");
                if (dr.Length > 0)
                {
                    ZpzupuA temp = new ZpzupuA();
                    // EraNumber and zpClassID are unboxed with (int), so they must be Int32
                    // columns. DBNull maps to 0, and the remaining fields are copied as text into
                    // each property's Value.
                    temp.EraNumber.Value = dr[0]["EraNumber"] != DBNull.Value ? (int)dr[0]["EraNumber"] : 0;
                    temp.ZpClassId.Value = dr[0]["zpClassID"] != DBNull.Value ? (int)dr[0]["zpClassID"] : 0;
                    temp.cName.Value = dr[0]["cName"].ToString();
                    temp.Name.Value = dr[0]["Name"].ToString();
                    temp.NameCode.Value = dr[0]["NameCode"].ToString();
                    temp.FatherCode.Value = dr[0]["FatherCode"].ToString();
                    retList.Add(temp);

                    // Continues from the father. The climb stops at an empty or "0" FatherCode, or
                    // when no row carries that code.
                    Instance.KFAXmlChildItem(retList, dt, dr[0]["FatherCode"].ToString());
                }
            }
            return retList;
        }
        /// <summary>
        /// 查询上级关系
        /// </summary>
        private void KFAXmlChildItem(List<ZpzupuA> Item, DataTable dt, string Namecode)
        {
            // One upward step of the chain. It adds the row for Namecode and recurses on its
            // FatherCode, using the same stop conditions as GetKFAXml.
            if (!string.IsNullOrEmpty(Namecode) && !Namecode.Equals("0") && dt.Rows.Count > 0)
            {
                DataRow[] dr = dt.Select("NameCode ='" + Namecode + "'");
                if (dr.Length > 0)
                {
                    ZpzupuA temp = new ZpzupuA();
                    temp.EraNumber.Value = dr[0]["EraNumber"] != DBNull.Value ? (int)dr[0]["EraNumber"] : 0;
                    temp.ZpClassId.Value = dr[0]["zpClassID"] != DBNull.Value ? (int)dr[0]["zpClassID"] : 0;
                    temp.cName.Value = dr[0]["cName"].ToString();
                    temp.Name.Value = dr[0]["Name"].ToString();
                    temp.NameCode.Value = dr[0]["NameCode"].ToString();
                    temp.FatherCode.Value = dr[0]["FatherCode"].ToString();
                    Item.Add(temp);
                    KFAXmlChildItem(Item, dt, dr[0]["FatherCode"].ToString());
                }
            }
        }

        /// <summary>
        /// 查询上下级关系
        /// </summary>
        public static List<string> GetKFA(string Namecode, DataTable dt)
        {
            // Returns quoted codes: the given Namecode first, added even if no row carries it,
            // then each ancestor's code, ready to join into an IN list. Example: C whose father is
            // B, whose father is A with father "0", gives 'C','B','A'.
            List<string> retList = new List<string>();
            if (!string.IsNullOrEmpty(Namecode) && !Namecode.Equals("0") && dt.Rows.Count > 0)
            {
                retList.Add("'" + Namecode + "'");
                DataRow[] dr = dt.Select("NameCode ='" + Namecode + "'");
                if (dr.Length > 0 && !string.IsNullOrEmpty(dr[0]["FatherCode"].ToString()) && !dr[0]["FatherCode"].ToString().Equals("0"))
                {
                    retList.Add("'" + dr[0]["FatherCode"].ToString() + "'");
                    Instance.KFAChildItem(retList, dt, dr[0]["FatherCode"].ToString());
                }
            }
            return retList;
        }
        /// <summary>
        /// 查询上级关系
        /// </summary>
        private void KFAChildItem(List<string> Item, DataTable dt, string Namecode)
        {
            // Adds the quoted father code of Namecode and climbs again. It stops when the father
            // code is empty or "0", or when Namecode has no row.
            if (!string.IsNullOrEmpty(Namecode) && !Namecode.Equals("0") && dt.Rows.Count > 0)
            {
                DataRow[] dr = dt.Select("NameCode ='" + Namecode + "'");
                if (dr.Length > 0 && !string.IsNullOrEmpty(dr[0]["FatherCode"].ToString()) && !dr[0]["FatherCode"].ToString().Equals("0"))
                {
                    Item.Add("'" + dr[0]["FatherCode"].ToString() + "'");
                    KFAChildItem(Item, dt, dr[0]["FatherCode"].ToString());
                }
            }
        }
    }
}
