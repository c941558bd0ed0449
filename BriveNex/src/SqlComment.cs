/*
 * Represents one row of the comment table and reads and writes it through DbHelperSQL. Add, Update
 * and Delete run parameterized SQL against the default connection. When
 * ConnString.Instance.ExistsNewSqlBak is true, each one repeats the same statement against
 * ConnStringNewSqlBak, so both stores receive every write. GetmaxID looks at both stores to pick
 * the next id, which is assigned before Add. The list methods build SQL text directly: the public
 * lists filter by ConnString.Instance.WebIdValue, and the edit lists only by a non-empty id.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DbHelper;

namespace BriveNex
{
    public class SqlComment
    {
        /// <summary>
        /// id is held as a string, and Exists, Add, Update and Delete all send it as NVarChar.
        /// GetmaxID returns an int, so its result must be turned into a string before it is
        /// assigned here.
        /// </summary>
        private string _id;
        private string _content;
        /// <summary>
        /// dtt is written by Add, and every list method sorts on it newest first.
        /// </summary>
        private DateTime _dtt;
        private DateTime _gdate;
        private string _userid;
        private int _cclass;
        private int _roleID;
        private string _newsid;
        private string _title;
        private string _userip;
        /// <summary>
        /// forgroupid is written by Add. The public GetList overloads return only rows whose
        /// forgroupid equals ConnString.Instance.WebIdValue.
        /// </summary>
        private int _forgroupid;

        /// <summary>
        /// gip, gnamecode and gcontent, together with gdate, are written only by Update; Add's
        /// insert does not include those columns.
        /// </summary>
        private string _gip;
        private string _gnamecode;
        private string _gcontent;

        public SqlComment()
        {
        }

        /// <summary>
        /// id
        /// </summary>
        public string id
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// newsid
        /// </summary>
        public string newsid
        {
            set { _newsid = value; }
            get { return _newsid; }
        }

        /// <summary>
        /// gip
        /// </summary>
        public string gip
        {
            set { _gip = value; }
            get { return _gip; }
        }
        /// <summary>
        /// gnamecode
        /// </summary>
        public string gnamecode
        {
            set { _gnamecode = value; }
            get { return _gnamecode; }
        }
        /// <summary>
        /// gcontent
        /// </summary>
        public string gcontent
        {
            set { _gcontent = value; }
            get { return _gcontent; }
        }


        /// <summary>
        /// title
        /// </summary>
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }

        /// <summary>
        /// userid
        /// </summary>
        public string userid
        {
            set { _userid = value; }
            get { return _userid; }
        }

        /// <summary>
        /// content
        /// </summary>
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }

        /// <summary>
        /// dtt
        /// </summary>
        public DateTime dtt
        {
            set { _dtt = value; }
            get { return _dtt; }
        }

        /// <summary>
        /// gdate
        /// </summary>
        public DateTime gdate
        {
            set { _gdate = value; }
            get { return _gdate; }
        }

        /// <summary>
        /// cclass
        /// </summary>
        public int cclass
        {
            set { _cclass = value; }
            get { return _cclass; }
        }

        /// <summary>
        /// roleID
        /// </summary>
        public int roleID
        {
            set { _roleID = value; }
            get { return _roleID; }
        }

        /// <summary>
        /// userip
        /// </summary>
        public string userip
        {
            set { _userip = value; }
            get { return _userip; }
        }

        /// <summary>
        /// forgroupid
        /// </summary>
        public int forgroupid
        {
            set { _forgroupid = value; }
            get { return _forgroupid; }
        }

        #region 效率验证 2009-02-12
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public static bool Exists(string id)
        {
            // Counts rows with the parameterized id, and DbHelperSQL.Exists turns that count into
            // the result. Only the default connection is checked, never the backup store.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from comment ");
            strSql.Append(" where id=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.NVarChar)			};
            parameters[0].Value = id;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts ten columns from the current property values. The id property must already
            // be set, because the statement supplies the id itself.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into comment(");
            strSql.Append("[newsid],[title],[userid],[content],[dtt],[cclass],[roleID],[userip],[forgroupid],[id])");
            strSql.Append(" values (");
            strSql.Append("@newsid,@title,@userid,@content,@dtt,@cclass,@roleID,@userip,@forgroupid,@id)");
            SqlParameter[] parameters = {
					new SqlParameter("@newsid", SqlDbType.NVarChar),
					new SqlParameter("@title", SqlDbType.NVarChar),
					new SqlParameter("@userid", SqlDbType.NVarChar),
					new SqlParameter("@content", SqlDbType.NText),
					new SqlParameter("@dtt", SqlDbType.DateTime),
					new SqlParameter("@cclass", SqlDbType.Int,4),
					new SqlParameter("@roleID", SqlDbType.Int,4),
					new SqlParameter("@userip", SqlDbType.NVarChar),
					new SqlParameter("@forgroupid", SqlDbType.Int,4),
                    new SqlParameter("@id", SqlDbType.NVarChar)			
            };
            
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

            // The primary write runs first, so if it throws, the backup write is never attempted.
            // The same parameter array is passed to both writes.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Overwrites only gip, gnamecode, gdate, cclass, roleID and gcontent for the row whose
            // id matches the id property. Title, content and the other columns set by Add stay as
            // they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update comment set ");
            strSql.Append("[gip]=@gip,");
            strSql.Append("[gnamecode]=@gnamecode,");
            strSql.Append("[gdate]=@gdate,");
            strSql.Append("[cclass]=@cclass,");
            strSql.Append("[roleID]=@roleID,");
            strSql.Append("[gcontent]=@gcontent");
            strSql.Append(" where [id]=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@gip", SqlDbType.NVarChar),
					new SqlParameter("@gnamecode", SqlDbType.NVarChar),
					new SqlParameter("@gdate", SqlDbType.DateTime),
					new SqlParameter("@cclass", SqlDbType.Int,4),
					new SqlParameter("@roleID", SqlDbType.Int,4),
                    new SqlParameter("@gcontent", SqlDbType.NVarChar),
                    new SqlParameter("@id", SqlDbType.NVarChar)		
            };

            parameters[0].Value = gip;
            parameters[1].Value = gnamecode;
            parameters[2].Value = gdate;
            parameters[3].Value = cclass;
            parameters[4].Value = roleID;
            parameters[5].Value = gcontent;
            parameters[6].Value = id;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string id)
        {
            // Uses the id argument, not the id property, so calling it on any instance deletes
            // whatever id is passed. When the backup store is enabled, it gets the same delete.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from comment ");
            strSql.Append("where id=@id");
            SqlParameter[] parameters = {
					new SqlParameter("@id", SqlDbType.NVarChar)			
            };
            parameters[0].Value = id;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }

        /// <summary>
        /// 生成最大的id
        /// </summary>
        public static int GetmaxID()
        {
            // The result stays 1 when the main table has no usable id. In that case the backup
            // result is not consulted, even if it holds rows.
            int maxid = 1;
            // Ordering by len(id) and then by id makes digit-only string ids sort numerically: 100
            // comes before 99 because it is longer, so top 1 is the largest number.
            DataTable dbdata = DbHelperSQL.Query("select top 1 id from comment order by len(id) desc, id desc").Tables[0];
            DataTable sqlbakdata = new DataTable();
            if (ConnString.Instance.ExistsNewSqlBak)
            {
                sqlbakdata = DbHelperSQL.Query("select top 1 id from comment order by len(id) desc, id desc", ConnString.Instance.ConnStringNewSqlBak).Tables[0];
            }
            if (dbdata.Rows.Count > 0 && dbdata.Rows[0]["id"] != System.DBNull.Value && dbdata.Rows[0]["id"].ToString() != "")
            {
                // When both stores have ids, the larger one wins. For example, main 12 and backup
                // 15 give 15, which becomes 16 after the increment. int.Parse throws if either id
                // is not a valid integer.
                if (ConnString.Instance.ExistsNewSqlBak && sqlbakdata.Rows.Count > 0 && sqlbakdata.Rows[0]["id"] != System.DBNull.Value && sqlbakdata.Rows[0]["id"].ToString() != "")
                {
                    maxid = int.Parse(dbdata.Rows[0]["id"].ToString()) >= int.Parse(sqlbakdata.Rows[0]["id"].ToString()) ? int.Parse(dbdata.Rows[0]["id"].ToString()) : int.Parse(sqlbakdata.Rows[0]["id"].ToString());
                }
                else
                {
                    maxid = int.Parse(dbdata.Rows[0]["id"].ToString());
                }
                maxid++;
            }
            return maxid;
        }


        /// <summary>
        /// 获得数据列表查询关系是And查询
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // strWhere is appended verbatim after the forgroupid filter with only a space before
            // it, so it must start with a connector such as and. An empty or whitespace string
            // adds nothing, and null throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" * ");
            strSql.Append(" FROM comment ");
            strSql.Append(" where forgroupid =");
            strSql.Append(ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表查询关系是And查询
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            // strTop is placed after select top without any check, so it must be a plain row count
            // such as 10. strWhere follows the same rules as in the one-argument overload.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(strTop);
            strSql.Append(" * ");
            strSql.Append(" FROM comment ");
            strSql.Append(" where forgroupid =");
            strSql.Append(ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得后台列表查询关系是And查询
        /// </summary>
        public static DataSet GetEditList(string strWhere)
        {
            // Builds the same query as GetList but without the forgroupid filter, so rows for
            // every forgroupid come back. id <> '' acts as a fixed first condition, which lets
            // strWhere begin with and.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM comment ");
            strSql.Append(" where id <>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得后台列表查询关系是And查询
        /// </summary>
        public static DataSet GetEditList(string strWhere, string strTop)
        {
            // Adds the unchecked top count to GetEditList. strTop must be a row count, and
            // strWhere must still begin with a connector.
            StringBuilder strSql = new StringBuilder();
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
            return DbHelperSQL.Query(strSql.ToString());
        }
        #endregion
    }
}
