/*
 * Maps one row of the zp_familyType table and reads or writes it through DbHelperSQL. Callers fill
 * the public properties first and then call Add, AddPart, Update or UpdatePart, which copy those
 * property values into SQL parameters; Delete takes the row ID as an argument instead. Every write
 * runs on ConnStringZpSql and, when ExistsZpSqlBak is true, repeats the same statement with the
 * same parameter array on ConnStringZpBak. The static Exists and GetList methods read only from
 * the primary connection.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
namespace BriveNex
{
	/// <summary>
	/// 数据访问类:SqlZupufamilyType
	/// </summary>
	public class SqlZupufamilyType
	{
		/// <summary>
		/// These fields mirror the table columns. _ID is never sent by any method here, and _gDate
		/// is written only by Update.
		/// </summary>
		private int _ID;
		private string _familyType;
		private int _familyID;
		private int _cparentid;
		private int _corder;
		private int _cshows;
		private DateTime _gDate;

		public SqlZupufamilyType()
		{}

		public DateTime gDate
		{
			set{ _gDate=value;}
			get{return _gDate;}
		}
		public int ID
		{
			set{ _ID=value;}
			get{return _ID;}
		}
		public string familyType
		{
			set{ _familyType=value;}
			get{return _familyType;}
		}
		public int familyID
		{
			set{ _familyID=value;}
			get{return _familyID;}
		}
		public int cParentID
		{
			set{ _cparentid=value;}
			get{return _cparentid;}
		}
		public int cOrder
		{
			set{ _corder=value;}
			get{return _corder;}
		}
		public int cshows
		{
			set{ _cshows=value;}
			get{return _cshows;}
		}

		#region  BasicMethod

			/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string familyID)
		{
			// The familyID string is bound to an Int parameter, so it has to hold an integer for
			// the query to run. The count(1) query is handed to DbHelperSQL.Exists, which decides
			// the answer.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_familyType ");
			strSql.Append(" where familyID=@familyID");
			SqlParameter[] parameters = {
					new SqlParameter("@familyID", SqlDbType.Int,4)			};
			parameters[0].Value = familyID;

			return DbHelperSQL.Exists(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
		}
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// ID and gDate are not in the column list, so this insert leaves those columns to the
			// table's own handling.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO zp_familyType ");
			strSql.Append(" ([familyID],[familyType],[cParentID],[cOrder],[cshows]) ");
			strSql.Append(" VALUES ");
			strSql.Append(" (@familyID,@familyType,@cParentID,@cOrder,@cshows) ");
			SqlParameter[] parameters = {
					new SqlParameter("@familyID", SqlDbType.Int,4),
					new SqlParameter("@familyType", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4)};
           
			parameters[0].Value = familyID;
			parameters[1].Value = familyType;
			parameters[2].Value = cParentID;
			parameters[3].Value = cOrder;
			parameters[4].Value = cshows;

			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
			// The backup write runs only after the primary call returns. It reuses the same
			// statement text and parameter values, so both databases receive the same values.
			if (ConnString.Instance.ExistsZpSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpBak,parameters); 

			}
		}
		/// <summary>
		/// Writes only familyID and familyType; unlike Add, it does not send cParentID, cOrder or
		/// cshows.
		/// </summary>
		public void AddPart()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO zp_familyType ");
			strSql.Append(" ([familyID],[familyType]) ");
			strSql.Append(" VALUES ");
			strSql.Append(" (@familyID,@familyType) ");
			SqlParameter[] parameters = {
					new SqlParameter("@familyID", SqlDbType.Int,4),
					new SqlParameter("@familyType", SqlDbType.NVarChar)};
           
			parameters[0].Value = familyID;
			parameters[1].Value = familyType;
			
			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
			if (ConnString.Instance.ExistsZpSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpBak,parameters);	
			}
		}
		
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update()
		{
			// Rows are matched by familyID rather than ID, so every row sharing that familyID is
			// changed. gDate is written from the property, so it must be set before the call.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE zp_familyType SET ");
			strSql.Append(" [familyType]=@familyType,[cParentID]=@cParentID,");
			strSql.Append(" [cOrder]=@cOrder,[cshows]=@cshows,[gDate]=@gDate ");
			strSql.Append(" WHERE [familyID]=@familyID");
			SqlParameter[] parameters = {
					new SqlParameter("@familyType", SqlDbType.NVarChar),
					new SqlParameter("@cParentID", SqlDbType.Int,4),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cshows", SqlDbType.Int,4),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@familyID", SqlDbType.Int,4)};
			// Values are assigned by index into the array above, whose order differs from the
			// column order in the SET clause. Reordering the array means renumbering these
			// assignments to match.
			parameters[0].Value = familyType;
			parameters[1].Value = cParentID;
			parameters[2].Value = cOrder;
			parameters[3].Value = cshows;
			parameters[4].Value = gDate;
			parameters[5].Value = familyID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
			if (ConnString.Instance.ExistsZpSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpBak,parameters);	
			}
		}
		/// <summary>
		/// Changes only familyType for every row with the current familyID; other columns keep
		/// their stored values.
		/// </summary>
		public void UpdatePart()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE zp_familyType SET ");
			strSql.Append(" [familyType]=@familyType ");
			strSql.Append(" WHERE [familyID]=@familyID");
			SqlParameter[] parameters = {
					new SqlParameter("@familyType", SqlDbType.NVarChar),
					new SqlParameter("@familyID", SqlDbType.Int,4)};
			parameters[0].Value = familyType;
			parameters[1].Value = familyID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
			if (ConnString.Instance.ExistsZpSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpBak,parameters);
			}
		}
		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(int ID)
		{
			
			// The ID argument hides the ID property, so the row removed is the one whose ID was
			// passed in, not the one held on this object. Note that Delete matches on ID while
			// Update matches on familyID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zp_familyType ");
			strSql.Append("where ID=@ID");
			SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.Int,4)			};
			parameters[0].Value = ID;

			DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpSql,parameters);
			if (ConnString.Instance.ExistsZpSqlBak)
			{
				DbHelperSQL.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpBak,parameters);
			}
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			strSql.Append(" [familyID],[familyType] ");
			strSql.Append(" FROM zp_familyType ");
			// strWhere is appended as given right after the table name, so it must begin with the
			// WHERE keyword and must not add its own ordering. An empty or all-space string means
			// no filter, and a null string throws when Trim is called.
			if(strWhere.Trim()!="")
			{
				strSql.Append(strWhere);
			}
			strSql.Append(" order by familyID asc");
			return DbHelperSQL.Query(strSql.ToString(),ConnString.Instance.ConnStringZpSql);
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public static DataSet GetList(string strWhere,string strTop)
		{
			int top;
			// A strTop that does not parse leaves top at 0, giving select top 0 and an empty
			// result. For example, "5" with a blank strWhere yields select top 5
			// [familyID],[familyType] FROM zp_familyType order by familyID asc.
			int.TryParse(strTop, out top);
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top "+top);
			strSql.Append(" [familyID],[familyType] ");
			strSql.Append(" FROM zp_familyType ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(strWhere);
			}
			strSql.Append(" order by familyID asc");
			return DbHelperSQL.Query(strSql.ToString(),ConnString.Instance.ConnStringZpSql);
		}

		#endregion  BasicMethod
	}
}
