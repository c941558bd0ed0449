/*
 * Wraps one row of the role table as a RoleID/rolename pair and offers static reads of that table.
 * The reads build SQL text and run it through DbHelperSQL.Query on
 * ConnString.Instance.ConnStringZpSql.
 */
using System;
using System.Data;
using System.Text;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// 数据访问类:role
    /// </summary>
    public class SqlRole
    {
        #region 变量存储字段
        private int _roleid;
        private string _rolename;
        #endregion

        #region Model
        public SqlRole()
        { }
        /// <summary>
        /// Setter and getter only move the value into and out of _roleid; nothing is checked or
        /// loaded from the database.
        /// </summary>
        public int RoleID
        {
            set { _roleid = value; }
            get { return _roleid; }
        }

        public string rolename
        {
            set { _rolename = value; }
            get { return _rolename; }
        }
        #endregion Model
        #region  基本方法


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select roleid,rolename ");
            strSql.Append(" FROM role ");
            strSql.Append(" order by roleid asc");
            return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringZpSql);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int roleid)
        {
            // Returns every role whose roleid is at most the given value, in ascending order. For
            // example, 3 yields the rows with ids 1, 2 and 3 if they exist. The int is appended as
            // digits, so the query text always holds a number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select roleid,rolename ");
            strSql.Append(" FROM role ");
            strSql.Append(" where roleid <= ");
            strSql.Append(roleid);
            strSql.Append(" order by roleid asc");
            return DbHelperSQL.Query(strSql.ToString(), ConnString.Instance.ConnStringZpSql);
        }

        #endregion  基本方法

        #region  扩展方法

        /// <summary>
        /// 用户权限名
        /// </summary>
        /// <param name="roleID"></param>
        /// <returns></returns>
        public static string getrolename(string roleID)
        {
            string result = "";
            // The query runs only when roleID is non-null and passes PageValidate.IsNumber. Any
            // other input skips the database and returns "".
            if (roleID != null && PageValidate.IsNumber(roleID))
            {
                string sql = "select top 1 rolename FROM role where roleid=" + roleID + "";
                DataTable dt = DbHelperSQL.Query(sql, ConnString.Instance.ConnStringZpSql).Tables[0];
                // An empty result or a DBNull rolename leaves result as "". Because of "top 1",
                // only the first returned row is looked at.
                if (dt.Rows.Count > 0)
                    if (dt.Rows[0]["rolename"] != System.DBNull.Value)
                    {
                        result = dt.Rows[0]["rolename"].ToString();
                    }
            }
            return result;
        }

        #endregion
    }
}
