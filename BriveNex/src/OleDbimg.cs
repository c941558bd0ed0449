/*
 * Reads and writes two image tables in an OleDb database: zp_img is keyed by namecode and photo is
 * keyed by PID, and each row holds a thumbnail and an original as byte arrays. Add, Update,
 * AddPhoto and UpdatePhoto copy this object's properties into positional OleDb parameters, so the
 * caller must fill those properties first. Delete, DeletePhoto and the static readers take their
 * key as an argument instead. Every write runs first against the main connection through DBAccess.
 * When ConnString.Instance.ExistsNewAccessBak is true, the same SQL and parameters are then run
 * against the backup connection. Reads use only the main database, except GetmaxID, which also
 * looks at the backup.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;
using System.IO;
namespace BriveNex
{
	/// <summary>
	/// OleDbimg:实体类
	/// </summary>
	[Serializable]
	public class OleDbimg
	{
        public OleDbimg()
		{}
		#region Model

        /// <summary>
        /// gDate is written to zp_img by Add and Update; the photo methods never use it.
        /// </summary>
        DateTime _gDate;
        /// <summary>
        /// PID is the photo table's key: AddPhoto inserts it as the pid column and UpdatePhoto
        /// matches rows on it.
        /// </summary>
        string _PID;
		/// <summary>
		/// ClassID is written to both tables, while ID is never sent to the database by any method
		/// here.
		/// </summary>
		int _ID,_ClassID;
		/// <summary>
		/// adddate is never read by the methods below; UpdatePhoto writes the current time to that
		/// column instead.
		/// </summary>
		DateTime _adddate;
		/// <summary>
		/// namecode selects the zp_img row in Update, and Caption is written to that row by Add and
		/// Update.
		/// </summary>
		string _namecode,_Caption;
		/// <summary>
		/// These three strings are used only by the photo methods.
		/// </summary>
		string _name,_innamecode,_inip;
		/// <summary>
		/// Both arrays go unchanged into VarBinary parameters; GetZpimg and GetPhoto later return
		/// one of them, chosen by their size argument.
		/// </summary>
		byte[] _BytesOriginal,_BytesThumb;
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }
        public string PID
        {
            set { _PID = value; }
            get { return _PID; }
        }
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public int ClassID
        {
            set { _ClassID = value; }
            get { return _ClassID; }
        }

        public DateTime adddate
        {
            set { _adddate = value; }
            get { return _adddate; }
        }

        public string namecode
        {
            set { _namecode = value; }
            get { return _namecode; }
        }

        public string Caption
        {
            set { _Caption = value; }
            get { return _Caption; }
        }

        public string name
        {
            set { _name = value; }
            get { return _name; }
        }

        public string innamecode
        {
            set { _innamecode = value; }
            get { return _innamecode; }
        }

        public string inip
        {
            set { _inip = value; }
            get { return _inip; }
        }

        public byte[] BytesOriginal
        {
            set { _BytesOriginal = value; }
            get { return _BytesOriginal; }
        }

        public byte[] BytesThumb
        {
            set { _BytesThumb = value; }
            get { return _BytesThumb; }
        }
		#endregion Model
        #region 方法
        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool Exists(string namecode)
        {
            // Counts zp_img rows with the given namecode and lets DBAccess.Exists turn the count
            // into the result. Only the main database is asked, never the backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_img ");
            strSql.Append(" where namecode=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)			};
            parameters[0].Value = namecode;

            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在Photo
        /// </summary>
        public static bool ExistsPhoto(string PID)
        {
            // Performs the same check as Exists, but against the photo table's pid column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from photo ");
            strSql.Append(" where pid=@PID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@PID", OleDbType.VarChar)			};
            parameters[0].Value = PID;

            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts the current property values as a new zp_img row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_img ");
            strSql.Append(" ([namecode],[caption],[ClassID],[BytesThumb],[BytesOriginal],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@caption,@ClassID,@BytesThumb,@BytesOriginal,@gDate) ");
            // OleDb binds these parameters by position rather than by name, so their order must
            // match the placeholders in VALUES; moving one entry without the other puts a value
            // into the wrong column.
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar),
					new OleDbParameter("@caption",  OleDbType.VarChar),
					new OleDbParameter("@ClassID",  OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
                    new OleDbParameter("@gDate", OleDbType.Date)
                                        };
            parameters[0].Value = namecode;
            parameters[1].Value = Caption;
            parameters[2].Value = ClassID;
            parameters[3].Value = BytesThumb;
            parameters[4].Value = BytesOriginal;
            parameters[5].Value = gDate;
            // The main insert runs first; if it throws, the exception leaves the method and the
            // backup insert is never attempted.
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                // The backup receives the same statement and the same parameter array, so both
                // databases get identical values.
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddPhoto()
        {
            // Inserts a photo row from name, inip, innamecode, ClassID, PID and the two images;
            // adddate and gDate are not part of this insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO photo ");
            strSql.Append(" ([name],[inip],[innamecode],[ClassID],[PID],[BytesThumb],[BytesOriginal]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@name,@inip,@innamecode,@ClassID,@PID,@BytesThumb,@BytesOriginal) ");
            // Holds seven parameters in the column order of the INSERT, from @name to
            // @BytesOriginal.
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@inip",  OleDbType.VarChar),
					new OleDbParameter("@innamecode",  OleDbType.VarChar),
					new OleDbParameter("@ClassID", OleDbType.Integer),
                    new OleDbParameter("@PID",OleDbType.VarChar),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary)
                                        };
            parameters[0].Value = this.name;
            parameters[1].Value = this.inip;
            parameters[2].Value = this.innamecode;
            parameters[3].Value = this.ClassID;
            parameters[4].Value = this.PID;
            parameters[5].Value = this.BytesThumb;
            parameters[6].Value = this.BytesOriginal;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Overwrites caption, ClassID, both images and gDate of the zp_img row whose namecode
            // equals this object's namecode; the key itself is left unchanged.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_img SET ");
            strSql.Append(" [caption]=@caption,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[gDate]=@gDate");
            strSql.Append(" WHERE [namecode]=@namecode");
            // @namecode comes last because its placeholder sits in the WHERE clause after the SET
            // list, and OleDb binds by position.
            OleDbParameter[] parameters = {
					new OleDbParameter("@caption",  OleDbType.VarChar),
					new OleDbParameter("@ClassID",  OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
                    new OleDbParameter("@gDate", OleDbType.Date),
                    new OleDbParameter("@namecode", OleDbType.VarChar)
                                        };
            parameters[0].Value = Caption;
            parameters[1].Value = ClassID;
            parameters[2].Value = BytesThumb;
            parameters[3].Value = BytesOriginal;
            parameters[4].Value = gDate;
            parameters[5].Value = namecode;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
                                        }
                                    }
        /// <summary>
        /// Overwrites every photo column except pid, for the row whose pid equals this object's
        /// PID.
        /// </summary>
        public void UpdatePhoto()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE photo SET ");
            strSql.Append(" [name]=@name,[inip]=@inip,[innamecode]=@innamecode,[adddate]=@adddate,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal");
            strSql.Append(" WHERE [pid]=@PID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@name", OleDbType.VarChar),
					new OleDbParameter("@inip",  OleDbType.VarChar),
					new OleDbParameter("@innamecode",  OleDbType.VarChar),
					new OleDbParameter("@adddate",  OleDbType.Date),
					new OleDbParameter("@ClassID", OleDbType.Integer),
					new OleDbParameter("@BytesThumb", OleDbType.VarBinary),
					new OleDbParameter("@BytesOriginal", OleDbType.VarBinary),
                    new OleDbParameter("@PID",OleDbType.VarChar)
                                        };
            parameters[0].Value = name;
            parameters[1].Value = inip;
            parameters[2].Value = innamecode;
            // The adddate column is set to DateTime.Now at the moment of the call, not to the
            // adddate property, so each update moves the row to the front of GetPhotoList's
            // newest-first order.
            parameters[3].Value = DateTime.Now;
            parameters[4].Value = ClassID;
            parameters[5].Value = BytesThumb;
            parameters[6].Value = BytesOriginal;
            // PID goes last to match the position of the WHERE placeholder.
            parameters[7].Value = PID;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string namecode)
        {

            // The namecode argument picks the rows to remove, not this object's namecode property.
            // Every zp_img row with that value is deleted, first in the main database and then in
            // the backup.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_img ");
            strSql.Append("where namecode=@namecode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@namecode", OleDbType.VarChar)			};
            parameters[0].Value = namecode;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        public void DeletePhoto(string PID)
        {

            // Removes photo rows whose pid equals the argument, main database first and backup
            // second.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from photo ");
            strSql.Append("where pid=@PID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@PID", OleDbType.VarChar)			};
            parameters[0].Value = PID;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //备份
            if (ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 得到图片数据流
        /// </summary>
        public static Stream GetZpimg(string namecode, string size)
        {

            // Reads one image column from the first zp_img row with the given namecode and wraps
            // those bytes in a MemoryStream.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            // Only "S" or "s" selects the thumbnail; any other size, including null or "L",
            // selects the original.
            if (size == "S" || size == "s")
                strSql.Append("Top 1 BytesThumb");
            else
                strSql.Append("Top 1 BytesOriginal");
            strSql.Append(" FROM zp_img ");
            // The key is built into the SQL text rather than passed as a parameter. A null key
            // becomes an empty string and each single quote is doubled, so O'Neil is sent as
            // 'O''Neil'.
            strSql.Append(" where namecode='" + (namecode ?? "").Replace("'", "''") + "'");
            object tt = DBAccess.GetSingle(strSql.ToString());

            try
            {
                // If GetSingle yields something that is not a byte array, the cast or the
                // MemoryStream constructor throws. For example, DBNull fails the cast and null
                // fails the constructor. The catch turns either failure into a null return, so
                // callers must check for null.
                return new MemoryStream((byte[])tt);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 得到图片数据流
        /// </summary>
        public static Stream GetPhoto(string PID, string size)
        {

            // Performs the same lookup as GetZpimg against the photo table, keyed by pid.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (size == "S" || size == "s")
                strSql.Append("Top 1 BytesThumb");
            else
                strSql.Append("Top 1 BytesOriginal");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid='" + (PID ?? "").Replace("'", "''") + "'");
            object tt = DBAccess.GetSingle(strSql.ToString());

            try
            {
                return new MemoryStream((byte[])tt);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns one more than the largest PID found in the main photo table and, when a backup
        /// exists, in the backup. Returns 1 when the main table has no non-empty PID.
        /// </summary>
        public static int GetmaxID()
        {
            int maxid = 1;
            // Sorting by length first makes text PIDs order like numbers: "10" ranks above "9"
            // because it is longer, while plain text order would put "9" first.
            DataTable dtA = DBAccess.Query("select top 1 PID from photo order by len(PID) desc, PID desc").Tables[0];
            DataTable dtB = new DataTable();
            // Without a backup, dtB stays an empty table and the comparison below is skipped.
            if (ConnString.Instance.ExistsNewAccessBak)
                dtB = DBAccess.Query("select top 1 PID from photo order by len(PID) desc, PID desc", ConnString.Instance.ConnStringNewsAccessBak).Tables[0];

            // The backup is consulted only inside this branch, so an empty main table gives 1
            // whatever the backup holds.
            if (dtA.Rows.Count > 0 && dtA.Rows[0]["PID"] != DBNull.Value && dtA.Rows[0]["PID"].ToString() != "")
            {
                // For example, a main top PID of "41" and a backup top PID of "57" give maxid 57,
                // which the increment below turns into 58. DBNull.ToString() returns an empty
                // string, so a null backup PID falls through to the else branch.
                if (ConnString.Instance.ExistsNewAccessBak && dtB.Rows.Count > 0 && dtB.Rows[0]["PID"].ToString() != "")
                    maxid = int.Parse(dtA.Rows[0]["PID"].ToString()) >= int.Parse(dtB.Rows[0]["PID"].ToString()) ? int.Parse(dtA.Rows[0]["PID"].ToString()) : int.Parse(dtB.Rows[0]["PID"].ToString());
                else
                    maxid = int.Parse(dtA.Rows[0]["PID"].ToString());
                maxid = maxid + 1;
            }

            return maxid;
        }
        /// <summary>
        /// Counts photo rows with a non-empty pid, narrowed further by strWhere.
        /// </summary>
        public static int GetCount(string strWhere)
        {
            int totalCount = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid <> '' ");
            // strWhere must not be null, because Trim is called on it. It is appended straight
            // after the base condition, so it must begin with a connector such as " and
            // classid=3". A blank string adds nothing.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            totalCount = DBAccess.ExecuteCount(strSql.ToString());
            return totalCount;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetzpimgList(string strWhere)
        {
            // Lists id, caption, namecode and classid for zp_img rows with id above 0, newest id
            // first; strWhere follows the same rule as in GetCount.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [id],[caption],[namecode],[classid] ");
            strSql.Append(" FROM zp_img ");
            strSql.Append(" where id>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // ORDER BY is appended after strWhere, so strWhere must not carry its own ORDER BY.
            strSql.Append(" order by id desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetPhotoList(string strWhere)
        {
            // Lists photo rows with a non-empty pid, without the image columns, newest adddate
            // first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [pid],[name],[adddate],[classid],[innamecode],[inip] ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid <>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by adddate desc");
            return DBAccess.Query(strSql.ToString());
        }
       
        #endregion  成员方法
    }
}
