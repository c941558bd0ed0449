/*
 * Reads and deletes rows of the zp_wifeType table in an Access database through OleDb, with the
 * instance properties holding one row's ID, wifeID and wifeType. Exists and both GetList overloads
 * are static and use only the main Access connection string from ConnString.Instance. Delete
 * writes to the main database first, then repeats the same statement on the backup database when
 * ExistsZpAccessBak is set.
 */
using System.Data.OleDb;
using DbHelper;
using System;
using System.Data;
using System.Text;

namespace BriveNex
{
    /// <summary>
    /// 数据访问类:OleDbZupuWifeType
    /// </summary>
    public class OleDbZupuWifeType 
    {
        private int _ID;
        private string _wifeType;
        private int _wifeID;
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string wifeType
        {
            set { _wifeType = value; }
            get { return _wifeType; }
        }
        public int wifeID
        {
            set { _wifeID = value; }
            get { return _wifeID; }
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string wifeID)
        {
            var strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_wifeType ");
            strSql.Append(" where wifeID=@wifeID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@wifeID", OleDbType.Integer) 			};
            parameters[0].Value = wifeID;

            // DBAccess.Exists decides the result from the count(1) query for rows whose wifeID
            // matches.
            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int ID)
        {
            var strSql = new StringBuilder();
            strSql.Append("delete from zp_wifeType ");
            strSql.Append("where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer) 			};
            parameters[0].Value = ID;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            // The backup delete reuses the same SQL text and parameter array, so both databases
            // target the same ID, and it runs only after the main delete call returns.
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            var strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [wifeID],[wifeType] ");
            strSql.Append(" FROM zp_wifeType ");
            // strWhere is appended verbatim right after the table name, so a non-empty value must
            // bring its own leading space and where keyword; a blank or whitespace-only string
            // adds nothing, and a null one throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Rows always come back sorted by wifeID ascending, after any caller condition.
            strSql.Append(" order by wifeID asc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            var strSql = new StringBuilder();
            // strTop is placed directly after select top, so "5" gives select top 5
            // [wifeID],[wifeType] FROM zp_wifeType order by wifeID asc; it must be text the
            // database accepts as a row count.
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" [wifeID],[wifeType] ");
            strSql.Append(" FROM zp_wifeType ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by wifeID asc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

    }
}
