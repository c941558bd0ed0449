/*
 * Holds one banner row of the zp_banner table in properties and reads or writes it with
 * parameterised OleDb SQL run through DBAccess. The static Exists overloads count matching rows by
 * Id or by Title. Add and Update build their statement from the instance's current property
 * values, so those properties must be set before either call. Both write methods run the same
 * statement first on the main connection string and then, when ConnString reports
 * ExistsZpAccessBak, on the backup connection too.
 */
using System;
using System.Text;
using System.Data.OleDb;
using DbHelper;
namespace BriveNex
{
    /// <summary>
    /// 数据访问类:OleDbBanner
    /// </summary>
	public class OleDbBanner
	{
	    #region Model
		/// <summary>
		/// Id is the row key: Update uses it only in its where clause, and Add does not send it.
		/// </summary>
		private int _Id;
		private int _ZpClassId;
		private string _Title;
		private string _Content;
		private string _cOtherUrl;
		private int _cOrder;
		private int _cShows;
		private DateTime _Dtt;
		/// <summary>
		/// Neither Add nor Update reads or writes EditId or gDate, so values set on them never
		/// reach the table here.
		/// </summary>
		private int _EditId;
		private DateTime _gDate;
		public DateTime gDate
		{
			set{ _gDate=value;}
			get{return _gDate;}
		}
		public int EditId
		{
			set{ _EditId=value;}
			get{return _EditId;}
		}
		public DateTime Dtt
		{
			set{ _Dtt=value;}
			get{return _Dtt;}
		}
		public int Id
		{
			set{ _Id=value;}
			get{return _Id;}
		}
		/// <summary>
		/// 大類
		/// </summary>
		public int ZpClassId
		{
			set{ _ZpClassId=value;}
			get{return _ZpClassId;}
		}
		/// <summary>
		/// 排序
		/// </summary>
		public int cOrder
		{
			set{ _cOrder=value;}
			get{return _cOrder;}
		}
		/// <summary>
		/// 緩存网頁地址
		/// </summary>
		public string cOtherUrl
		{
			set{ _cOtherUrl=value;}
			get{return _cOtherUrl;}
		}
		/// <summary>
		/// 0审核、1发表
		/// </summary>
		public int cShows
		{
			set{ _cShows=value;}
			get{return _cShows;}
		}
		/// <summary>
		/// 内容
		/// </summary>
		public string Content
		{
			set{ _Content=value;}
			get{return _Content;}
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title
		{
			set{ _Title=value;}
			get{return _Title;}
		}
		#endregion Model

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(int Id)
		{
			// Counts rows whose Id equals the argument, and DBAccess.Exists turns that query into
			// the bool result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_banner ");
			strSql.Append(" where Id=@Id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@Id", OleDbType.Integer)			};
			parameters[0].Value = Id;

			return DBAccess.Exists(strSql.ToString(),ConnString.Instance.ConnStringZpAccess,parameters);
		}
		 /// <summary>
		 /// Same count query keyed on Title instead of Id, so the result is true whenever at least
		 /// one row has that title, whatever its Id.
		 /// </summary>
		 public static bool Exists(string Title)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_banner ");
			strSql.Append(" where Title=@Title");
			OleDbParameter[] parameters = {
                    new OleDbParameter("@Title", OleDbType.VarChar)			};
			parameters[0].Value = Title;

			return DBAccess.Exists(strSql.ToString(),ConnString.Instance.ConnStringZpAccess,parameters);
		}



		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into zp_banner (");
            strSql.Append("[Title],[cOtherUrl],[Content],[ZpClassId],[cOrder],[cShows],[Dtt])");
			strSql.Append(" values (");
			strSql.Append("@Title,@cOtherUrl,@Content,@ZpClassId,@cOrder,@cShows,Dtt)");
			// Each entry is in the same order as the column list above: Title, cOtherUrl, Content,
			// ZpClassId, cOrder, cShows, Dtt.
			OleDbParameter[] parameters = {
					new OleDbParameter("@Title", OleDbType.VarChar),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@Dtt", OleDbType.Date)};
			// Values are copied from the properties at call time, so an unset string property is
			// sent as null and an unset int as 0.
			parameters[0].Value = Title;
			parameters[1].Value = cOtherUrl;
			parameters[2].Value = Content;
			parameters[3].Value = ZpClassId;
			parameters[4].Value = cOrder;
			parameters[5].Value = cShows;
			parameters[6].Value = Dtt;

			DBAccess.ExecuteSql(strSql.ToString(),ConnString.Instance.ConnStringZpAccess,parameters);
            // The identical SQL and parameter array run a second time against the backup
            // connection only when the backup flag is true, so the backup receives the same
            // insert.
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}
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
			strSql.Append(" where Id=@Id");
			// OleDb binds parameters by position, not by name, so this array must follow the
			// placeholder order in the SQL, with @Id last for the where clause.
			OleDbParameter[] parameters = {
					new OleDbParameter("@Title", OleDbType.VarChar),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@Content", OleDbType.VarChar),
					new OleDbParameter("@ZpClassId", OleDbType.Integer),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cShows", OleDbType.Integer),
					new OleDbParameter("@Dtt", OleDbType.Date),
					new OleDbParameter("@Id", OleDbType.Integer)
                                        };
			parameters[0].Value = Title;
			parameters[1].Value = cOtherUrl;
			parameters[2].Value = Content;
			parameters[3].Value = ZpClassId;
			parameters[4].Value = cOrder;
			parameters[5].Value = cShows;
			parameters[6].Value = Dtt;
			// Id selects the row to change; if no row has this Id, the update affects nothing and
			// no new row is created.
			parameters[7].Value = Id;

            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            // Mirrors the same update onto the backup connection only when ConnString reports that
            // the backup exists.
            if (ConnString.Instance.ExistsZpAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
		}

		#endregion  BasicMethod
	}
}
