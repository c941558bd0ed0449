/*
 * Maps rows of the jibie table, each an id and a name, and offers static read-only queries over
 * it. Every query goes through DBAccess.Query with no connection argument. The instance properties
 * only carry values, and the static methods never read or fill them. Both list queries order rows
 * by ascending jibieID.
 */
using System;
using System.Data;
using System.Text;
namespace BriveNex
{
    /// <summary>
    /// 数据访问类:jibie
    /// </summary>
    public class OleDbJibie
    {
        private int _jibieID;
        private string _jibiename;

        public OleDbJibie()
        { }

        /// <summary>
        /// jibieID
        /// </summary>
        public int jibieID
        {
            set { _jibieID = value; }
            get { return _jibieID; }
        }

        /// <summary>
        /// jibiename
        /// </summary>
        public string jibiename
        {
            set { _jibiename = value; }
            get { return _jibiename; }
        }

        #region 效率验证 2009-02-15
        /// <summary>
        /// 获得级别数据列表 - 管理级别小的为管理员
        /// </summary>
        public static DataSet GetList()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jibieID,jibiename ");
            strSql.Append(" FROM jibie ");
            strSql.Append(" order by jibieID asc");
            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得级别数据列表 - 管理级别小的为管理员
        /// </summary>
        public static DataSet GetList(int jibieID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select jibieID,jibiename ");
            strSql.Append(" FROM jibie ");
            strSql.Append(" where jibieID <= ");
            // jibieID is an int, so only digits reach the SQL text. The <= keeps the given id and
            // every smaller one; for example, 3 returns ids 1, 2 and 3 when present.
            strSql.Append(jibieID);
            strSql.Append(" order by jibieID asc");
            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据级别编号返回级别名称
        /// </summary>		
        public static string getjibiename(string jibieID)
        {
            string backstr = "";
            // The string id is concatenated straight into the SQL. The query runs only after the
            // null check and PageValidate.IsNumber pass; otherwise an empty string is returned.
            if (jibieID != null && PageValidate.IsNumber(jibieID))
            {
                string strSql = "select top 1 jibiename FROM jibie where jibieid=" + jibieID + "";
                DataTable dt = DBAccess.Query(strSql).Tables[0];
                // When no row matches or the name is DBNull, the result stays an empty string.
                if (dt.Rows.Count > 0 && dt.Rows[0]["jibiename"] != System.DBNull.Value)
                {
                    backstr = dt.Rows[0]["jibiename"].ToString();
                }
            }
            return backstr;
        }
        #endregion
    }
}
