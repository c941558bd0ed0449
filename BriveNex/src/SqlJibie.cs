/*
 * Reads the jibie table, which holds pairs of jibieID and jibiename, through DbHelperSQL.Query
 * without passing a connection string. Both list methods return rows sorted by ascending ID, and
 * getjibiename returns one name as a string. No method here fills the two instance properties.
 */
using System;
using System.Data;
using DbHelper;

namespace BriveNex {
    /// <summary>
    /// 数据访问类:jibie
    /// </summary>
    public class SqlJibie {

        #region Model
        private int _jibieID;
        private string _jibiename;
        /// <summary>
        /// 级别主键
        /// </summary>
        public int jibieID {
            set { _jibieID = value; }
            get { return _jibieID; }
        }
        /// <summary>
        /// 级别名称
        /// </summary>
        public string jibiename {
            set { _jibiename = value; }
            get { return _jibiename; }
        }
        #endregion Model
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList() {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select jibieID,jibiename ");
            strSql.Append(" FROM jibie ");
            strSql.Append(" order by jibieID asc");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(int jibieID) {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select jibieID,jibiename ");
            strSql.Append(" FROM jibie ");
            // The number is put straight into the query text. For example, 3 builds "where jibieID
            // <= 3", which returns every row whose ID is 3 or lower, lowest first.
            strSql.Append(" where jibieID <= " + jibieID + " ");
            strSql.Append(" order by jibieID asc");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 根据级别编号得到名称
        /// </summary>
        public static string getjibiename(string jibieID) {
            string returnValue = "";
            // The query runs only when the input is non-null and PageValidate.IsNumber accepts it.
            // Otherwise the method returns the empty string.
            if (jibieID != null && PageValidate.IsNumber(jibieID)) {
                string strSql = "select top 1 jibiename FROM jibie where jibieid=" + jibieID + "";
                DataTable dt = DbHelperSQL.Query(strSql).Tables[0];
                // The empty string is also returned when no row matches or the stored name is
                // DBNull.
                if (dt.Rows.Count > 0 && dt.Rows[0]["jibiename"] != DBNull.Value) {
                    returnValue = dt.Rows[0]["jibiename"].ToString();
                }
            }
            return returnValue;
        }

    }
}
