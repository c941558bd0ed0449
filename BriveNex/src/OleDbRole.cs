/*
 * Maps rows of the role table, each an id and a name, and offers static read-only queries over it.
 * Every query runs through DBAccess.Query with the ConnStringZpAccess connection from the
 * ConnString singleton. The instance properties only carry values, and the static methods never
 * touch them.
 */
using System;
using System.Data;
using System.Text;
using DbHelper;
namespace BriveNex
{
    public class OleDbRole
    {
        private int _roleid;
        private string _rolename;
        public OleDbRole()
        { }

        /// <summary>
        /// roleid
        /// </summary>
        public int RoleID
        {
            set { _roleid = value; }
            get { return _roleid; }
        }

        /// <summary>
        /// rolename
        /// </summary>
        public string rolename
        {
            set { _rolename = value; }
            get { return _rolename; }
        }

        #region 效率验证 2009-02-15
        /// <summary>
        /// 获得角色数据列表 - 数值小的角色是管理员
        /// </summary>
        public static DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select roleid,rolename ");
            strSql.Append(" FROM role ");
            strSql.Append(" order by roleid asc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 获得角色数据列表 - 数值小的角色是管理员
        /// </summary>
        public static DataSet GetList(int roleid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select roleid,rolename ");
            strSql.Append(" FROM role ");
            strSql.Append(" where roleid <= ");
            // roleid is appended as an int. The <= returns that role and every role with a smaller
            // id, in ascending order.
            strSql.Append(roleid);
            strSql.Append(" order by roleid asc");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 根据角色编号返回角色名称
        /// </summary>		
        public static string getrolename(string roleID)
        {
            string backstr = "";
            // roleID is concatenated into the SQL, so the query runs only for a non-null string
            // that PageValidate.IsNumber accepts. Any other input returns an empty string.
            if (roleID != null && PageValidate.IsNumber(roleID))
            {
                string strSql = "select top 1 rolename FROM role where roleid=" + roleID + "";
                DataTable dt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                // top 1 keeps at most one row. No match, or a DBNull rolename, leaves the empty
                // string.
                if (dt.Rows.Count > 0 && dt.Rows[0]["rolename"] != System.DBNull.Value)
                {
                    backstr = dt.Rows[0]["rolename"].ToString();
                }
            }
            return backstr;
        }
        #endregion
    }
}
