/*
 * Reads and deletes rows of zp_wifeType, which hold wifeID and wifeType pairs. The static queries
 * use only ConnStringZpSql. Delete also repeats itself on ConnStringZpBak when ExistsZpSqlBak is
 * true. The model properties are not used by the SQL here.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
	/// <summary>
	/// 数据访问类:族谱称呼
	/// </summary>
	public class SqlZupuWifeType
	{
		public SqlZupuWifeType()
		{}
		#region Model
		private int _ID;
		private string _wifeType;
		private int _wifeID;
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
		public string wifeType
		{
			set{ _wifeType=value;}
			get{return _wifeType;}
		}
		public int wifeID
		{
			set{ _wifeID=value;}
			get{return _wifeID;}
		}
		#endregion Model

		#region  BasicMethod

		#region  ExtensionMethod

		/// <summary>
		///是否存在该记录
		/// </summary>
		public static bool Exists(string wifeID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_wifeType ");
			strSql.Append(" where wifeID=@wifeID");
			SqlParameter[] parameters = {
					new SqlParameter("@wifeID", SqlDbType.Int,4)			};
			// The string is bound to an Int parameter, so it is converted when the command
			// executes; the text must hold an integer, such as "12", or execution raises an error.
			parameters[0].Value = wifeID;

			return DbHelperSQL.Exists(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
		}
		/// <summary>
        /// 删除一条数据
		/// </summary>
        public void Delete(int ID)
        {
            // Deletes by ID, not wifeID, and reads only its argument, never the instance's
            // properties.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_wifeType ");
            strSql.Append("where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
            parameters[0].Value = ID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpSql, parameters);


            if (ConnString.Instance.ExistsZpSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpBak, parameters);
            }
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" [wifeID],[wifeType] ");
			strSql.Append(" FROM zp_wifeType ");
			// strWhere is appended right after the table name, so it must carry its own WHERE
			// keyword. A null strWhere throws on Trim, while an empty or blank one returns every
			// row.
			if(strWhere.Trim()!="")
			{
				strSql.Append(strWhere);
			}
			strSql.Append(" order by wifeID asc");
			return DbHelperSQL.Query(strSql.ToString(),ConnString.Instance.ConnStringZpSql);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(string strWhere,string strTop)
		{
			int top;
			// The TryParse result is ignored; unparsable text such as "abc" leaves top at 0,
			// giving "select top 0" and an empty DataSet.
			int.TryParse(strTop, out top);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+top);
			strSql.Append(" [wifeID],[wifeType] ");
			strSql.Append(" FROM zp_wifeType ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(strWhere);
			}
			strSql.Append(" order by wifeID asc");
			return DbHelperSQL.Query(strSql.ToString(),ConnString.Instance.ConnStringZpSql);
		}

		#endregion  ExtensionMethod
		#endregion  BasicMethod
	}
}
