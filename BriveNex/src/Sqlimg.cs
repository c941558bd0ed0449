/*
 * Holds one image record in its properties and reads and writes it in two SQL Server tables:
 * zp_img, keyed by namecode, and photo, keyed by PID. Every statement is built in a StringBuilder
 * and handed to DbHelperSQL, mostly with typed SqlParameters. The write methods take their values
 * from the properties, so a caller sets the properties first and then calls the write. Each write
 * runs once on the default connection and then again on ConnString.Instance.ConnStringNewSqlBak
 * when ExistsNewSqlBak is true. The static readers return existence checks, image bytes as a
 * stream, row counts, filtered lists and the next numeric PID, taken across both databases.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using DbHelper;

namespace BriveNex
{
    /// <summary>
    /// 数据访问类:Sqlimg
    /// </summary>
    public class Sqlimg
    {
        public Sqlimg()
        { }
        #region Model
        private int _ID;
        private int _ClassID;
        /// <summary>
        /// Row key for zp_img. Update, Delete, Exists and GetZpimg all match on namecode, and
        /// Update never changes it.
        /// </summary>
        private string _namecode;
        private string _Caption;
        /// <summary>
        /// Sent as SqlDbType.Image on every write. GetZpimg and GetPhoto return this column when
        /// the size argument is anything other than "S" or "s".
        /// </summary>
        private byte[] _BytesOriginal;
        /// <summary>
        /// Thumbnail bytes, stored next to the original in the same row. GetZpimg and GetPhoto
        /// return them only for size "S" or "s".
        /// </summary>
        private byte[] _BytesThumb;
        /// <summary>
        /// Stored as nvarchar, but GetmaxID runs int.Parse on the largest PID. That only works if
        /// PID values are digit strings that fit in an int.
        /// </summary>
        private string _PID;
        private string _name;
        private string _innamecode;
        private string _inip;
        /// <summary>
        /// Neither AddPhoto nor UpdatePhoto reads this property. UpdatePhoto always writes
        /// DateTime.Now into the adddate column instead.
        /// </summary>
        private DateTime _adddate;
        /// <summary>
        /// Written to zp_img by Add and Update. If it is never set it stays DateTime.MinValue,
        /// which is below the lowest value SqlDbType.DateTime accepts (the year 1753), so the
        /// statement fails.
        /// </summary>
        private DateTime _gDate;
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


        #region 成员方法
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string namecode)
        {
            // Counts zp_img rows with this namecode. DbHelperSQL.Exists decides how that count
            // becomes a bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_img ");
            strSql.Append(" where namecode=@namecode");
            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            parameters[0].Value = namecode;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool ExistsPhoto(string PID)
        {
            // The same count as Exists, run against the photo table and matched on pid.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from photo ");
            strSql.Append(" where pid=@PID");
            SqlParameter[] parameters = {
					new SqlParameter("@PID", SqlDbType.NVarChar)			};
            parameters[0].Value = PID;

            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts a zp_img row from the current properties. ID is not in the column list, so
            // the database supplies or defaults it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO zp_img ");
            strSql.Append(" ([namecode],[caption],[ClassID],[BytesThumb],[BytesOriginal],[gDate]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@namecode,@caption,@ClassID,@BytesThumb,@BytesOriginal,@gDate) ");

            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@gDate", SqlDbType.DateTime)};
            // These indexes must match the order of the array above. Adding or reordering a
            // parameter means renumbering every assignment. A property left null leaves Value
            // null, which ADO.NET treats as a missing parameter and does not send as SQL NULL.
            parameters[0].Value = namecode;
            parameters[1].Value = Caption;
            parameters[2].Value = ClassID;
            parameters[3].Value = BytesThumb;
            parameters[4].Value = BytesOriginal;
            parameters[5].Value = gDate;

            // The primary write runs first, so an exception here stops the mirrored write. If the
            // second call fails instead, the primary row stays, because the two calls share no
            // transaction in this code.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

            //若新服务器存在
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                //添加到新服务器
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }

        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void AddPhoto()
        {
            // Inserts a photo row. gDate and adddate are not in the list, so this insert writes no
            // date column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO photo ");
            strSql.Append(" ([name],[inip],[innamecode],[ClassID],[PID],[BytesThumb],[BytesOriginal]) ");
            strSql.Append(" VALUES ");
            strSql.Append(" (@name,@inip,@innamecode,@ClassID,@PID,@BytesThumb,@BytesOriginal) ");

            SqlParameter[] parameters = {
					new SqlParameter("@name", SqlDbType.NVarChar),
					new SqlParameter("@inip", SqlDbType.NVarChar),
					new SqlParameter("@innamecode", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@PID", SqlDbType.NVarChar),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image)};
            parameters[0].Value = name;
            parameters[1].Value = inip;
            parameters[2].Value = innamecode;
            parameters[3].Value = ClassID;
            parameters[4].Value = PID;
            parameters[5].Value = BytesThumb;
            parameters[6].Value = BytesOriginal;

            // The same two-step write as Add: first the default connection, then the second server
            // only if ExistsNewSqlBak is true.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

            //若新服务器存在
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                //添加到新服务器
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Overwrites every zp_img column except namecode, the match key. Unset byte arrays or
            // caption therefore replace the stored values rather than keeping them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE zp_img SET ");
            strSql.Append(" [caption]=@caption,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal,[gDate]=@gDate");
            strSql.Append(" WHERE [namecode]=@namecode");

            SqlParameter[] parameters = {
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@gDate", SqlDbType.DateTime),
					new SqlParameter("@namecode", SqlDbType.NVarChar)};
            parameters[0].Value = Caption;
            parameters[1].Value = ClassID;
            parameters[2].Value = BytesThumb;
            parameters[3].Value = BytesOriginal;
            parameters[4].Value = gDate;
            parameters[5].Value = namecode;

            // A namecode that matches no row updates nothing. Both servers get the same statement,
            // so a row that exists on only one of them is updated only there.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

            //若新服务器存在
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                //同步到新服务器
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void UpdatePhoto()
        {
            // Overwrites the photo row whose pid equals the PID property. Both image columns are
            // replaced, so the caller must load or set them first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE photo SET ");
            strSql.Append(" [name]=@name,[inip]=@inip,[innamecode]=@innamecode,[adddate]=@adddate,[ClassID]=@ClassID,[BytesThumb]=@BytesThumb,[BytesOriginal]=@BytesOriginal");
            strSql.Append(" WHERE [pid]=@PID");

            SqlParameter[] parameters = {
					new SqlParameter("@name", SqlDbType.NVarChar),
					new SqlParameter("@inip", SqlDbType.NVarChar),
					new SqlParameter("@innamecode", SqlDbType.NVarChar),
					new SqlParameter("@adddate", SqlDbType.DateTime),
					new SqlParameter("@ClassID", SqlDbType.Int,4),
					new SqlParameter("@BytesThumb", SqlDbType.Image),
					new SqlParameter("@BytesOriginal", SqlDbType.Image),
					new SqlParameter("@PID", SqlDbType.NVarChar)};
            parameters[0].Value = name;
            parameters[1].Value = inip;
            parameters[2].Value = innamecode;
            // The adddate column is stamped with the local time of this call, not taken from the
            // adddate property.
            parameters[3].Value = DateTime.Now;
            parameters[4].Value = ClassID;
            parameters[5].Value = BytesThumb;
            parameters[6].Value = BytesOriginal;
            parameters[7].Value = PID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

            //若新服务器存在
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                //同步到新服务器
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }

        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string namecode)
        {

            // Uses the namecode argument, not the namecode property, so the instance does not need
            // to be filled first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_img ");
            strSql.Append("where namecode=@namecode");
            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            parameters[0].Value = namecode;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

            //若新服务器存在
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                //同步到新服务器
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void DeletePhoto(string PID)
        {

            // Deletes by the PID argument on the primary database and then, when it is configured,
            // on the second server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from photo ");
            strSql.Append("where pid=@PID");
            SqlParameter[] parameters = {
					new SqlParameter("@PID", SqlDbType.NVarChar)			};
            parameters[0].Value = PID;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);

            //若新服务器存在
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                //同步到新服务器
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }


        //图片读取函数
        public static Stream GetZpimg(string namecode, string size)
        {

            // Picks the column by size. For example, size "s" builds "SELECT Top 1 BytesThumb FROM
            // zp_img  where namecode=@namecode". Any other value, including null, reads
            // BytesOriginal.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (size == "S" || size == "s")
                strSql.Append("Top 1 BytesThumb");
            else
                strSql.Append("Top 1 BytesOriginal");
            strSql.Append(" FROM zp_img ");
            strSql.Append(" where namecode=@namecode");
            SqlParameter[] parameters = {
					new SqlParameter("@namecode", SqlDbType.NVarChar)			};
            // A null namecode is sent as DBNull, and the comparison namecode=NULL matches no row.
            parameters[0].Value = (object)namecode ?? DBNull.Value;
            object patImg = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            try
            {
                // If GetSingle returns DBNull or any other non-byte[] value, the cast throws. If
                // it returns null, MemoryStream throws. Both go to the catch, so a missing image
                // comes back as null and not as an exception.
                MemoryStream ms = new MemoryStream((byte[])patImg);
                return ms;
            }
            catch
            {
                return null;
            }
        }

        //图片读取函数
        public static Stream GetPhoto(string PID, string size)
        {

            // Reads from photo instead of zp_img, but with the same S/s rule for choosing
            // thumbnail or original.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ");
            if (size == "S" || size == "s")
                strSql.Append("Top 1 BytesThumb");
            else
                strSql.Append("Top 1 BytesOriginal");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid=@PID");
            SqlParameter[] parameters = {
					new SqlParameter("@PID", SqlDbType.NVarChar)			};
            parameters[0].Value = (object)PID ?? DBNull.Value;
            object patImg = DbHelperSQL.GetSingle(strSql.ToString(), parameters);

            try
            {
                // The stream wraps the fetched array and starts at position 0. Any failure to
                // build it returns null.
                MemoryStream ms = new MemoryStream((byte[])patImg);
                return ms;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 返回下一个PID值
        /// </summary>
        public static int GetmaxID()
        {
            // Starts at 1, the value returned when the primary photo table has no usable PID.
            int mmax = 1;
            // Ordering by length first and then by text puts the numerically largest digit string
            // on top. For example, "100" sorts above "99", although plain text order would put
            // "99" first.
            DataTable dtm = DbHelperSQL.Query("select top 1 PID from photo order by len(PID) desc, PID desc").Tables[0];

            DataTable dtms = new DataTable();
            // The second server is queried only when it exists. Otherwise dtms stays an empty
            // table with no columns.
            if (ConnString.Instance.ExistsNewSqlBak)
                dtms = DbHelperSQL.Query("select top 1 PID from photo order by len(PID) desc, PID desc", ConnString.Instance.ConnStringNewSqlBak).Tables[0];

            // The second server's PID is used only when the primary returned a non-empty PID. An
            // empty primary table therefore gives 1, whatever the second server holds.
            if (dtm.Rows.Count > 0
                && dtm.Rows[0]["PID"] != System.DBNull.Value
                && dtm.Rows[0]["PID"].ToString() != "")
            {
                // No DBNull check is needed here, because DBNull.Value.ToString() returns an empty
                // string, which the != "" test rejects.
                if (ConnString.Instance.ExistsNewSqlBak
                    && dtms.Rows.Count > 0
                    && dtms.Rows[0]["PID"].ToString() != "")
                    mmax = int.Parse(dtm.Rows[0]["PID"].ToString()) >=
                        int.Parse(dtms.Rows[0]["PID"].ToString()) ?
                        int.Parse(dtm.Rows[0]["PID"].ToString()) :
                        int.Parse(dtms.Rows[0]["PID"].ToString());
                else
                    mmax = int.Parse(dtm.Rows[0]["PID"].ToString());

                // A PID that is not numeric makes int.Parse throw FormatException, and a value
                // above int.MaxValue throws OverflowException.
                mmax = mmax + 1;
            }

            return mmax;
        }

        /// <summary>
        /// 获得记录数
        /// </summary>
        public static int GetCount(string strWhere)
        {

            // strWhere is appended right after "where pid <>'' ". It must therefore start with a
            // connector, for example " and ClassID=3". A null strWhere throws on Trim.
            int rtCount = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid <>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Builds the SQL as plain text with no parameters. Any values in strWhere must already
            // be written as SQL literals.
            rtCount = DbHelperSQL.ExecuteCount(strSql.ToString());

            return rtCount;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetzpimgList(string strWhere)
        {
            // The base condition id>0 lets a caller's fragment, such as " and classid=2", be
            // appended directly.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [id],[caption],[namecode],[classid] ");
            strSql.Append(" FROM zp_img ");
            strSql.Append(" where id>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // The ORDER BY comes after the caller's fragment, so strWhere must not contain its own
            // ORDER BY. The newest ids come first.
            strSql.Append(" order by id desc");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetPhotoList(string strWhere)
        {
            // Returns the photo rows without image bytes, so listing does not load the blobs.
            // GetPhoto fetches them one row at a time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [pid],[name],[adddate],[classid],[innamecode],[inip] ");
            strSql.Append(" FROM photo ");
            strSql.Append(" where pid <> '' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // Sorts by adddate, which UpdatePhoto stamps. Rows that were recently updated
            // therefore come first, not just rows that were recently added.
            strSql.Append(" order by adddate desc");
            return DbHelperSQL.Query(strSql.ToString());
        }

        #endregion  成员方法

    }
}
