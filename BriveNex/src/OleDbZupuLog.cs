/*
 * Maps the zp_ZupuLog table, where each entry is a content text tied to a namecode, and reads and
 * writes it over OLE DB through DBAccess. Add, Update and Delete address rows by namecode and
 * repeat each statement on the backup connection when ExistsZpAccessBak is true. Exists and
 * GetList read only the main database. ID, EditId and gDate are held in memory but never written
 * by these methods.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;
namespace BriveNex
{
	/// <summary>
	/// 数据访问类:zp_ZupuLog
	/// </summary>
	public partial class OleDbZupuLog
	{
		#region 字段赋值
		private int   _ID;
private string _namecode;
private string _content;
private int _EditId;
private System.DateTime _gDate;
public System.DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        public int EditId
        {
            set { _EditId = value; }
            get { return _EditId; }
        }
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string namecode
        {
            set { _namecode = value; }
            get { return _namecode; }
        }
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }
		#endregion

		#region  方法
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public static bool Exists(string namecode)
		{
			// Passes a row count for this namecode to DBAccess.Exists, against the main database
			// only.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from zp_ZupuLog ");
			strSql.Append(" where "); 
						strSql.Append("namecode=@namecode");
							OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)		};
			parameters[0].Value = namecode;

            return DBAccess.Exists(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add()
		{
			// Inserts only namecode and content, so the stored ID, EditId and gDate come from the
			// table's own defaults.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("INSERT INTO zp_ZupuLog "); 
			strSql.Append("([namecode],[content]) ");
			strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@content)");
			OleDbParameter[] parameters = {
                                 new OleDbParameter("@namecode", OleDbType.VarChar),
                     new OleDbParameter("@content", OleDbType.VarChar)      
			};
            parameters[0].Value = namecode;
            parameters[1].Value = content;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
			if(ConnString.Instance.ExistsZpAccessBak)
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public void Update()
		{
			// Rewrites content on every row that shares this namecode. Content comes first in the
			// array because OLE DB binds by position and content comes first in the SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update zp_ZupuLog set ");
            strSql.Append("[content]=@content ");
			strSql.Append(" where [namecode]=@namecode ");
			OleDbParameter[] parameters = {
                    new OleDbParameter("@content", OleDbType.VarChar),
                    new OleDbParameter("@namecode", OleDbType.VarChar)      
            };
            parameters[0].Value = content;
            parameters[1].Value = namecode;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
		if(ConnString.Instance.ExistsZpAccessBak)
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public void Delete(string namecode)
		{
			// The namecode parameter hides the property of the same name, so rows are deleted by
			// the argument, not by this instance's namecode. Every row with that namecode is
			// removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from zp_ZupuLog ");
            strSql.Append("where namecode=@namecode");
			OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)	};
            parameters[0].Value = namecode;
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccess, parameters);
		if(ConnString.Instance.ExistsZpAccessBak)
            DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringZpAccessBak, parameters);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public static DataSet GetList(string strWhere,string strTop)
		{
			// Builds "select top N * FROM zp_ZupuLog" and appends strWhere as raw SQL text, so the
			// caller supplies any WHERE keyword. For example, strTop "10" with strWhere "order by
			// ID desc" gives select top 10 * FROM zp_ZupuLog order by ID desc. strTop must be a
			// row count.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
			strSql.Append(" FROM zp_ZupuLog ");
                // A null strWhere throws at Trim. A blank or whitespace-only one appends nothing,
                // leaving only the top N limit.
                if (strWhere.Trim() != "")
            {
                  strSql.Append(strWhere);
             }
            // The DataSet comes from the main database only, never the backup.
            return DBAccess.Query(strSql.ToString(),DbHelper.ConnString.Instance.ConnStringZpAccess);
		}

		#endregion  方法
	}
}
