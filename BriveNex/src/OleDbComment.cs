/*
 * Reads and writes rows of the comment table over OLE DB through DBAccess, and copies every
 * insert, update and delete to a backup store when DbHelper.ConnString.Instance.ExistsNewAccessBak
 * is set. An instance carries one comment's columns: callers fill its properties, take a new id
 * from GetmaxID and then call Add, or set id plus the moderation fields and call Update. The
 * static GetList overloads return only rows of the current site group (WebIdValue), while
 * GetEditList returns rows of every group. Both sort newest dtt first and insert caller text
 * directly into the SQL.
 */
using System;

namespace BriveNex
{
    public class OleDbComment
    {
        #region Model
        /// <summary>
        /// Backing fields, one per comment column. Add writes newsid, title, userid, content, dtt,
        /// cclass, roleID, userip, forgroupid and id; gip, gnamecode, gdate and gcontent are
        /// written only by Update.
        /// </summary>
        private string _id;
        private string _content;
        /// <summary>
        /// A DateTime field that is never assigned stays at DateTime.MinValue and is sent with that
        /// value in Add or Update.
        /// </summary>
        private DateTime _dtt;
        private DateTime _gdate;
        private string _userid;
        private int _cclass;
        private int _roleID;
        private string _newsid;
        private string _title;
        private string _userip;
        private int _forgroupid;
        private string _gip;
        private string _gnamecode;
        private string _gcontent;
        /// <summary>
        /// Leaves every field at its default (null strings, zero ints), so each column an operation
        /// writes must be set before calling Add or Update.
        /// </summary>
        public OleDbComment()
        {
        }
        public string id
        {
            set
            {
                _id = value;
            }
            get
            {
                return _id;
            }
        }
        public string newsid
        {
            set
            {
                _newsid = value;
            }
            get
            {
                return _newsid;
            }
        }
        public string gip
        {
            set
            {
                _gip = value;
            }
            get
            {
                return _gip;
            }
        }
        public string gnamecode
        {
            set
            {
                _gnamecode = value;
            }
            get
            {
                return _gnamecode;
            }
        }
        public string gcontent
        {
            set
            {
                _gcontent = value;
            }
            get
            {
                return _gcontent;
            }
        }
        public string title
        {
            set
            {
                _title = value;
            }
            get
            {
                return _title;
            }
        }
        public string userid
        {
            set
            {
                _userid = value;
            }
            get
            {
                return _userid;
            }
        }
        public string content
        {
            set
            {
                _content = value;
            }
            get
            {
                return _content;
            }
        }
        public DateTime dtt
        {
            set
            {
                _dtt = value;
            }
            get
            {
                return _dtt;
            }
        }
        public DateTime gdate
        {
            set
            {
                _gdate = value;
            }
            get
            {
                return _gdate;
            }
        }
        public int cclass
        {
            set
            {
                _cclass = value;
            }
            get
            {
                return _cclass;
            }
        }
        public int roleID
        {
            set
            {
                _roleID = value;
            }
            get
            {
                return _roleID;
            }
        }
        public string userip
        {
            set
            {
                _userip = value;
            }
            get
            {
                return _userip;
            }
        }
        public int forgroupid
        {
            set
            {
                _forgroupid = value;
            }
            get
            {
                return _forgroupid;
            }
        }
        #endregion

        #region 是否存在
        /// <summary>
        /// Counts rows whose id matches and passes the query to DBAccess.Exists; only the main
        /// store is checked, never the backup.
        /// </summary>
        public static bool Exists(string id)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(1) from comment ");
            strSql.Append(" where id=@id");
            System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@id", System.Data.OleDb.OleDbType.VarChar)};
            parameters[0].Value = id;
            return DBAccess.Exists(strSql.ToString(), parameters);
        }
        #endregion

        #region   增加一条数据
        /// <summary>
        /// Inserts this instance as a new row. id is written like any other column, so it must be
        /// assigned first, for example from GetmaxID.
        /// </summary>
        public void Add()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into comment(");
            strSql.Append("[newsid],[title],[userid],[content],[dtt],[cclass],[roleID],[userip],[forgroupid],[id])");
            strSql.Append(" values (");
            strSql.Append("@newsid,@title,@userid,@content,@dtt,@cclass,@roleID,@userip,@forgroupid,@id)");
            // OLE DB binds parameters by position rather than by name, so this array must list
            // values in the same order as the placeholders in the VALUES clause.
            System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@newsid", System.Data.OleDb.OleDbType.VarChar),
					new System.Data.OleDb.OleDbParameter("@title", System.Data.OleDb.OleDbType.VarChar),
					new System.Data.OleDb.OleDbParameter("@userid", System.Data.OleDb.OleDbType.VarChar),
					new System.Data.OleDb.OleDbParameter("@content", System.Data.SqlDbType.NText),
					new System.Data.OleDb.OleDbParameter("@dtt", System.Data.OleDb.OleDbType.Date),
					new System.Data.OleDb.OleDbParameter("@cclass", System.Data.OleDb.OleDbType.Integer),
					new System.Data.OleDb.OleDbParameter("@roleID", System.Data.OleDb.OleDbType.Integer),
					new System.Data.OleDb.OleDbParameter("@userip", System.Data.OleDb.OleDbType.VarChar),
					new System.Data.OleDb.OleDbParameter("@forgroupid", System.Data.OleDb.OleDbType.Integer),
					new System.Data.OleDb.OleDbParameter("@id", System.Data.OleDb.OleDbType.VarChar)};
            parameters[0].Value = newsid;
            parameters[1].Value = title;
            parameters[2].Value = userid;
            parameters[3].Value = content;
            parameters[4].Value = dtt;
            parameters[5].Value = cclass;
            parameters[6].Value = roleID;
            parameters[7].Value = userip;
            parameters[8].Value = forgroupid;
            parameters[9].Value = id;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            // The same statement and parameter array are replayed against the backup connection
            // string, so both stores receive the same row; if the first call throws, the backup
            // write is never attempted.
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak) DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        #endregion

        #region 更新一条数据
        /// <summary>
        /// Overwrites only cclass, roleID, gip, gnamecode, gdate and gcontent of the row matching
        /// id; newsid, title, content and the other columns written by Add are left unchanged.
        /// </summary>
        public void Update()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update comment set ");
            strSql.Append("[gip]=@gip,");
            strSql.Append("[gnamecode]=@gnamecode,");
            strSql.Append("[gdate]=@gdate,");
            strSql.Append("[cclass]=@cclass,");
            strSql.Append("[roleID]=@roleID,");

            strSql.Append("[gcontent]=@gcontent");
            strSql.Append(" where [id]=@id");
            System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@gip", System.Data.OleDb.OleDbType.VarChar),
					new System.Data.OleDb.OleDbParameter("@gnamecode", System.Data.OleDb.OleDbType.VarChar),
					new System.Data.OleDb.OleDbParameter("@gdate", System.Data.OleDb.OleDbType.Date),
					new System.Data.OleDb.OleDbParameter("@cclass", System.Data.OleDb.OleDbType.Integer),
					new System.Data.OleDb.OleDbParameter("@roleID", System.Data.OleDb.OleDbType.Integer),
					new System.Data.OleDb.OleDbParameter("@gcontent", System.Data.OleDb.OleDbType.VarChar),
					new System.Data.OleDb.OleDbParameter("@id", System.Data.OleDb.OleDbType.VarChar)};

            // Assignment order matches both the array and the SET clause, with id last for the
            // WHERE clause, because placeholders are matched by position.
            parameters[0].Value = gip;
            parameters[1].Value = gnamecode;
            parameters[2].Value = gdate;
            parameters[3].Value = cclass;
            parameters[4].Value = roleID;
            parameters[5].Value = gcontent;
            parameters[6].Value = id;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            // Copies the update to the backup store under the same condition as Add.
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak) DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);

        }


        #endregion

        #region 删除一条数据

        /// <summary>
        /// Deletes by the id argument, not by this instance's id field, so it can be called on any
        /// instance; the delete is copied to the backup store when that store is enabled.
        /// </summary>
        public void Delete(string id)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("delete from comment ");
            strSql.Append("where id=@id");

            System.Data.OleDb.OleDbParameter[] parameters = {
					new System.Data.OleDb.OleDbParameter("@id", System.Data.OleDb.OleDbType.VarChar)};
            parameters[0].Value = id;

            DBAccess.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak) DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
        }
        #endregion

        /// <summary>
        /// 获取最大记录编号
        /// </summary>
        public static int GetmaxID()
        {
            // Returns 1 when the main table has no usable id; the backup is consulted only after
            // the main table yields a non-empty id.
            int maxID = 1;
            // Sorting by length first and then by text puts string ids made of digits in numeric
            // order: "100" ranks above "99" because it is longer. Ids are expected to be plain
            // digits, since int.Parse throws on anything else.
            System.Data.DataTable dt = DBAccess.Query("select top 1 id from comment order by len(id) desc, id desc").Tables[0];
            System.Data.DataTable dtBak = new System.Data.DataTable();
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
                dtBak = DBAccess.Query("select top 1 id from comment order by len(id) desc, id desc", DbHelper.ConnString.Instance.ConnStringNewsAccessBak).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["id"] != System.DBNull.Value && dt.Rows[0]["id"].ToString() != "")
            {
                // Takes the larger of the two top ids and adds one; for main "41" and backup "39"
                // the result is 42, so a new id does not collide with rows already in either
                // store.
                if (DbHelper.ConnString.Instance.ExistsNewAccessBak && dtBak.Rows.Count > 0)
                    maxID = int.Parse(dt.Rows[0]["id"].ToString()) >= int.Parse(dtBak.Rows[0]["id"].ToString()) ? int.Parse(dt.Rows[0]["id"].ToString()) : int.Parse(dtBak.Rows[0]["id"].ToString());
                else
                    maxID = int.Parse(dt.Rows[0]["id"].ToString());
                maxID = maxID + 1;
            }
            return maxID;
        }


        #region 获得数据列表
        /// <summary>
        /// strWhere is appended right after the forgroupid condition, so a non-empty value must
        /// begin with a connective, for example " and newsid='5'"; it must not be null because Trim
        /// is called on it.
        /// </summary>
        public static System.Data.DataSet GetList(string strWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select ");
            strSql.Append(" * ");
            strSql.Append(" FROM comment ");
            strSql.Append(" where forgroupid =");
            // Limits results to the site group named by WebIdValue, so rows added with another
            // forgroupid never appear here.
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by dtt desc");
            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strTop"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetList(string strWhere, string strTop)
        {

            // strTop is placed directly after "select top", so it must be a row count such as
            // "10"; with the dtt desc ordering this returns the newest rows.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM comment ");
            strSql.Append(" where forgroupid =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by dtt desc");
            return DBAccess.Query(strSql.ToString());
        }

        // 按条件查询


        public static System.Data.DataSet GetEditList(string strWhere)
        {
            // Unlike GetList, applies no site-group filter, so rows from every forgroupid are
            // returned.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM comment ");
            // Gives the statement a WHERE clause (which also excludes rows whose id is empty), so
            // strWhere can start with " and ..." just as in GetList.
            strSql.Append(" where id <>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by dtt desc");
            return DBAccess.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="strTop"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetEditList(string strWhere, string strTop)
        {

            // Same as the one-argument GetEditList but limited to the strTop newest rows by dtt
            // across all site groups.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM comment ");
            strSql.Append(" where id <>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by dtt desc");
            return DBAccess.Query(strSql.ToString());
        }




        #endregion

    }
}
