/*
 * Maps one row of the zp_banner table to settable properties and reads or writes it with
 * parameterized SQL through DbHelperSQL. The two static Exists overloads count the rows that match
 * an Id or a Title on the main connection. Add and Update are instance methods, so the caller
 * fills the properties first and then calls one of them. Each runs its statement on the main
 * connection and, when ExistsZpSqlBak is true, runs the same statement and parameter array again
 * on the backup connection.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;
namespace BriveNex
{
	/// <summary>
	/// 数据访问类:banner
	/// </summary>
	public class SqlBanner
	{
           
		#region Model
		private int _Id;
		private int _ZpClassId;
		private string _Title;
		private string _Content;
		private string _cOtherUrl;
		private int _cOrder;
		private int _cShows;
        private DateTime _Dtt;
		private int _EditId;
		private DateTime _gDate;
		/// <summary>
		/// gDate
		/// </summary>
		public DateTime gDate
		{
			set{ _gDate=value;}
			get{return _gDate;}
		}
		/// <summary>
		/// EditId
		/// </summary>
		public int EditId
		{
			set{ _EditId=value;}
			get{return _EditId;}
		}
		/// <summary>
		/// Dtt
		/// </summary>
		public DateTime Dtt
		{
			set{ _Dtt=value;}
			get{return _Dtt;}
		}
		/// <summary>
		/// 图片ID
		/// </summary>
		public int Id
		{
			set{ _Id=value;}
			get{return _Id;}
		}
		/// <summary>
		/// 图片分类
		/// </summary>
		public int ZpClassId
		{
			set{ _ZpClassId=value;}
			get{return _ZpClassId;}
		}
		public int cOrder
		{
			set{ _cOrder=value;}
			get{return _cOrder;}
		}
		public string cOtherUrl
		{
			set{ _cOtherUrl=value;}
			get{return _cOtherUrl;}
		}
		public int cShows
		{
			set{ _cShows=value;}
			get{return _cShows;}
		}
		/// <summary>
		/// 图片说明
		/// </summary>
		public string Content
		{
			set{ _Content=value;}
			get{return _Content;}
		}
		/// <summary>
		/// 图片标题
		/// </summary>
		public string Title
		{
			set{ _Title=value;}
			get{return _Title;}
		}
		#endregion Model
		#region  BasicMethod

		/// <summary>
        /// 是否存在该记录，ID
		/// </summary>
		public static bool Exists(int Id)
		{
            // count(1) yields the number of rows with this Id, and DbHelperSQL.Exists turns that
            // count into the returned bool.
            StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from zp_banner ");
			strSql.Append(" where Id=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Id", SqlDbType.Int,4)			};
			parameters[0].Value = Id;

			return DbHelperSQL.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
		}
        /// <summary>
        /// 是否存在该记录，标题
        /// </summary>
        public static bool Exists(string Title) {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_banner ");
            strSql.Append(" where Title=@Title");
            // No size is given, so ADO.NET infers the NVarChar length from the value assigned
            // below.
            SqlParameter[] parameters = {
					new SqlParameter("@Title", SqlDbType.NVarChar)			};
            parameters[0].Value = Title;

            return DbHelperSQL.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into zp_banner (");
			// Id is not in the column list, so the database assigns it, and this instance's Id
			// property is left as it was. gDate and EditId are not written either.
			strSql.Append("[Title],[cOtherUrl],[Content],[ZpClassId],[cOrder],[cShows],[Dtt])");
			strSql.Append(" values (");
			strSql.Append("@Title,@cOtherUrl,@Content,@ZpClassId,@cOrder,@cShows,@Dtt)");
			SqlParameter[] parameters = {
					new SqlParameter("@Title", SqlDbType.NVarChar),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@Dtt", SqlDbType.DateTime)};
            // Each index matches the parameter's position in the array above, so the order of the
            // two lists must change together.
            parameters[0].Value = Title;
            parameters[1].Value = cOtherUrl;
            parameters[2].Value = Content;
            parameters[3].Value = ZpClassId;
            parameters[4].Value = cOrder;
            parameters[5].Value = cShows;
			parameters[6].Value = Dtt;

			DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);

            // The backup write runs only after the main write returns and reuses the same
            // parameter objects. If the main write throws, the backup is never reached.
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update zp_banner set ");
			strSql.Append("[Title]=@Title,");
			strSql.Append("[cOtherUrl]=@cOtherUrl,");
			strSql.Append("[Content]=@Content,");
			strSql.Append("[ZpClassId]=@ZpClassId,");
			strSql.Append("[cOrder]=@cOrder,");
			strSql.Append("[cShows]=@cShows,");
			strSql.Append("[Dtt]=@Dtt");
			// Every listed column is overwritten, so any property still at its default (a null
			// string, 0 or a default DateTime) replaces the stored value. Only the row whose Id
			// matches is changed.
			strSql.Append(" where Id=@Id");
			SqlParameter[] parameters = {
					new SqlParameter("@Title", SqlDbType.NVarChar),
					new SqlParameter("@cOtherUrl", SqlDbType.NVarChar),
					new SqlParameter("@Content", SqlDbType.NVarChar),
					new SqlParameter("@ZpClassId", SqlDbType.Int,4),
					new SqlParameter("@cOrder", SqlDbType.Int,4),
					new SqlParameter("@cShows", SqlDbType.Int,4),
					new SqlParameter("@Dtt", SqlDbType.DateTime),
					new SqlParameter("@Id", SqlDbType.Int,4)};
            parameters[0].Value = Title;
            parameters[1].Value = cOtherUrl;
            parameters[2].Value = Content;
            parameters[3].Value = ZpClassId;
            parameters[4].Value = cOrder;
            parameters[5].Value = cShows;
			parameters[6].Value = Dtt;
			// @Id is the last element of the array, so its value goes at index 7, after the seven
			// column values.
			parameters[7].Value = Id;

			DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpSql, parameters);
            // As in Add, the identical UPDATE is repeated against the backup database only when
            // the backup flag is set.
            if (DbHelper.ConnString.Instance.ExistsZpSqlBak) {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpBak, parameters);
            }
		}
		#endregion  BasicMethod
	}
}
