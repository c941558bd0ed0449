/*
 * Writes and deletes rows of the Zp_ChineseEra table through parameterized SQL, choosing either an
 * OLE DB (Access) connection or a SQL Server connection per call. The main update method builds
 * the statement text once and then binds the same values into provider-specific parameter arrays.
 * Its shorter overloads fill in connection choice 2 and the configured provider flag. The delete
 * methods build a WHERE string and hand it to DbEngine.Delete for the same table and connection
 * choice.
 */
using DbHelper;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;

namespace BriveNex
{
    /// <summary>
    /// 整个系统的数据处理都在这个类里，这是一个单件模式实现的类。
    /// 为了程序的安全性，和统一风格，
    /// 主控部分的类是不允许直接对数据库进行任何操作的，全部需要通过调用这个类 type 值来实现数据库操作。
    /// </summary>
    public partial class DbReplyZp
    {
        //干支纪年表  公元几年==> Zp_ChineseEra(DateYear)
        #region 干支纪年表

        /// <summary>
        /// 添加干支纪年
        /// </summary>
        public static void UpdateZpChineseEra(ZpChineseEra item, bool IsNewAdd, int connStrEnum, bool SetOleDb)
        {
            StringBuilder strSql = new StringBuilder();
            // IsNewAdd picks INSERT of all eight columns; otherwise the row whose DateYear matches
            // is overwritten, so DateYear works as the key and cannot itself be changed here.
            if (IsNewAdd)
            {
                strSql.Append("Insert Into Zp_ChineseEra (");
                strSql.Append("[CalendarF],[CalendarJ],[ChineseEra],[Dynasty],[ParYearF],[ParYearJ],[gDate],[DateYear])");
                strSql.Append(" Values (");
                strSql.Append("@CalendarF,@CalendarJ,@ChineseEra,@Dynasty,@ParYearF,@ParYearJ,@gDate,@DateYear)");
            }
            else
            {
                strSql.Append("Update Zp_ChineseEra Set ");
                strSql.Append("[CalendarF]=@CalendarF,");
                strSql.Append("[CalendarJ]=@CalendarJ,");
                strSql.Append("[ChineseEra]=@ChineseEra,");
                strSql.Append("[Dynasty]=@Dynasty,");
                strSql.Append("[ParYearF]=@ParYearF,");
                strSql.Append("[ParYearJ]=@ParYearJ,");
                strSql.Append("[gDate]=@gDate");
                // DateYear comes last in the UPDATE text, in the WHERE clause, so it stays eighth
                // in placeholder order, matching its place in the INSERT and in both parameter
                // arrays.
                strSql.Append(" where [DateYear]=@DateYear");
            }
            // SetOleDb selects the Access path with OleDb types and GetAccessConnStr; false
            // selects SQL Server with SqlDbType types and GetSqlConnStr.
            if (SetOleDb)
            {
                // OLE DB binds parameters by position rather than by name, so this array's order
                // must follow the placeholder order in strSql; reordering either side would put
                // values in the wrong columns.
                OleDbParameter[] parameters = {
					new OleDbParameter("@CalendarF", OleDbType.VarChar),
                    new OleDbParameter("@CalendarJ", OleDbType.VarChar),
                    new OleDbParameter("@ChineseEra", OleDbType.VarChar),
                    new OleDbParameter("@Dynasty", OleDbType.VarChar),
                    new OleDbParameter("@ParYearF", OleDbType.VarChar),
                    new OleDbParameter("@ParYearJ", OleDbType.VarChar),
                    new OleDbParameter("@gDate", OleDbType.Date),
                    new OleDbParameter("@DateYear", OleDbType.Integer),
                    new OleDbParameter("@EntityId", OleDbType.Integer)};
                parameters[0].Value = item.CalendarF.Value;
                parameters[1].Value = item.CalendarJ.Value;
                parameters[2].Value = item.ChineseEra.Value;
                parameters[3].Value = item.Dynasty.Value;
                parameters[4].Value = item.ParYearF.Value;
                parameters[5].Value = item.ParYearJ.Value;
                parameters[6].Value = item.gDate.Value;
                parameters[7].Value = item.DateYear.Value;
                parameters[8].Value = item.EntityId.Value;
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.GetAccessConnStr(connStrEnum), parameters);
            }
            else
            {
                // Same values as the OLE DB branch, typed as NVarChar, DateTime and 4-byte Int for
                // SQL Server, which binds by name.
                SqlParameter[] parameters = {
					new SqlParameter("@CalendarF", SqlDbType.NVarChar),
					new SqlParameter("@CalendarJ", SqlDbType.NVarChar),
					new SqlParameter("@ChineseEra", SqlDbType.NVarChar),
					new SqlParameter("@Dynasty", SqlDbType.NVarChar),
					new SqlParameter("@ParYearF", SqlDbType.NVarChar),
					new SqlParameter("@ParYearJ", SqlDbType.NVarChar),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@DateYear", SqlDbType.Int,4),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
                parameters[0].Value = item.CalendarF.Value;
                parameters[1].Value = item.CalendarJ.Value;
                parameters[2].Value = item.ChineseEra.Value;
                parameters[3].Value = item.Dynasty.Value;
                parameters[4].Value = item.ParYearF.Value;
                parameters[5].Value = item.ParYearJ.Value;
                parameters[6].Value = item.gDate.Value;
                parameters[7].Value = item.DateYear.Value;
                parameters[8].Value = item.EntityId.Value;
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.GetSqlConnStr(connStrEnum), parameters);
            }
        }
        /// <summary>
        /// Defaults the connection choice to 2, the value every method in this region uses.
        /// </summary>
        public static void UpdateZpChineseEra(ZpChineseEra item, bool IsNewAdd, bool SetOleDb)
        { UpdateZpChineseEra(item, IsNewAdd, 2, SetOleDb); }
        /// <summary>
        /// Also takes the provider choice from the shared ConnString.Instance.SetOleDb setting.
        /// </summary>
        public static void UpdateZpChineseEra(ZpChineseEra item, bool IsNewAdd)
        { UpdateZpChineseEra(item, IsNewAdd, 2, ConnString.Instance.SetOleDb); }
        /// <summary>
        /// Always inserts; use an overload with IsNewAdd false to update an existing year.
        /// </summary>
        public static void UpdateZpChineseEra(ZpChineseEra item)
        { UpdateZpChineseEra(item, true, 2, ConnString.Instance.SetOleDb); }
        /// <summary>
        /// 删除干支纪年
        /// </summary>		
        public static void DelZpChineseEra(string DateYear, string ForGroupId)
        {
            // A null DateYear becomes an empty string, and each single quote is doubled so the
            // value stays inside the literal; for example 19'84 becomes DateYear='19''84'.
            string strWhere = "DateYear='" + (DateYear ?? "").Replace("'", "''") + "'";
            DbEngine.Delete(strWhere, "Zp_ChineseEra", 2);
        }
        /// <summary>
        /// 按Ids删除干支纪年
        /// </summary>		
        public static void DelZpChineseEra(int EntityId)
        {
            // An int can only produce digits and a sign, so no escaping is needed; for example 5
            // gives EntityId=5.
            string strWhere = "EntityId=" + EntityId;
            DbEngine.Delete(strWhere, "Zp_ChineseEra", 2);
        }
        #endregion
    }
}
