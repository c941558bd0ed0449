/*
 * Stores news articles in two tables and reads them back. The news table holds one article per
 * string newsid. The news_group table holds that article's placements, each keyed by EntityId and
 * carrying its own WebId, forgroupid, hits, roleID and htmlpath, and list queries read view_news.
 * Instance methods write the values set on the object's properties; static methods run existence
 * checks, counts and lists. Every write runs on the default connection and, when
 * DbHelper.ConnString.Instance.ExistsNewSqlBak is true, is repeated with the same SQL and
 * parameters on ConnStringNewSqlBak. A new article goes through GetmainID, Add, then news_groupAdd
 * per placement.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;

namespace BriveNex
{
    /// <summary>
    /// One object carries an article part (title through newsid, written by Add, Update and
    /// UpdatePID) and a placement part (EntityId, forclassid, hits, property, forgroupid, roleID,
    /// htmlpath, gip, gnamecode, gdate, WebId, written by the news_group methods), so a caller
    /// fills only the fields the chosen method reads.
    /// </summary>
    public class SqlNews
    {
        /// <summary>
        /// Key of one news_group row. news_groupAdd does not insert it, so before news_groupUpdate
        /// or htmlpathUpdate it must be set from an existing row, for example the EntityId column
        /// that GetList returns.
        /// </summary>
        private int _EntityId;
        private int _forclassid;
        private string _title;
        private string _titleimg;
        private string _aurl;
        private string _content;
        /// <summary>
        /// news_groupUpdate writes this value back as it stands, so it should hold the count read
        /// with the row; the Updatehits methods increment the column in the database without
        /// touching this field.
        /// </summary>
        private int _hits;
        /// <summary>
        /// Written to news by Add and Update. An unset DateTime is DateTime.MinValue, which lies
        /// below the range SqlDbType.DateTime accepts, so it must be assigned before either call;
        /// the same holds for _gdate with news_groupAdd and news_groupUpdate.
        /// </summary>
        private DateTime _dtt;
        private int _property;
        private int _forgroupid;
        private int _zpClassID;
        private string _source;
        private string _author;
        private int _EditId;
        /// <summary>
        /// Compared against 16 by the site-scoped list queries: rows with roleid 16 or above are
        /// left out of GetList, GetshowList, GetHitsList and GetAllclassforzpclass.
        /// </summary>
        private int _roleID;
        private string _filespath;
        /// <summary>
        /// Joins a news row to its news_group rows. It is a string column, but GetmainID parses the
        /// largest stored value as an integer, so values in the table must be decimal number
        /// strings for that call to succeed.
        /// </summary>
        private string _newsid;
        private string _caption;
        private string _tvpath;
        private string _inip;
        private string _innamecode;
        private DateTime _indate;
        private string _groupid;
        private string _gip;
        private string _gnamecode;
        private DateTime _gdate;
        private string _htmlpath;
        private string _daimg;
        /// <summary>
        /// Site of a news_group row as written by news_groupAdd and news_groupUpdate. The list
        /// queries do not read this field; they filter on DbHelper.ConnString.Instance.WebIdValue
        /// or on a WebId argument instead.
        /// </summary>
        private int _WebId;
        private string _pid;

        /// <summary>
        /// Leaves every field at its default: strings null, numbers zero, dates DateTime.MinValue.
        /// Nothing is loaded from the database; callers assign the properties the chosen method
        /// needs.
        /// </summary>
        public SqlNews() { }

        #region 属性

        /// <summary>
        /// Properties are plain pass-throughs with no validation here; the write methods read them
        /// at call time.
        /// </summary>
        public int EntityId
        {
            get { return _EntityId; }
            set { _EntityId = value; }
        }
        public string newsid
        {
            get { return _newsid; }
            set { _newsid = value; }
        }
        public int forclassid
        {
            set { _forclassid = value; }
            get { return _forclassid; }
        }
        public int WebId
        {
            set { _WebId = value; }
            get { return _WebId; }
        }
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }
        public string titleImg
        {
            set { _titleimg = value; }
            get { return _titleimg; }
        }
        public string aUrl
        {
            set { _aurl = value; }
            get { return _aurl; }
        }
        public string content
        {
            set { _content = value; }
            get { return _content; }
        }
        public int hits
        {
            set { _hits = value; }
            get { return _hits; }
        }
        public DateTime dtt
        {
            set { _dtt = value; }
            get { return _dtt; }
        }
        public DateTime indate
        {
            set { _indate = value; }
            get { return _indate; }
        }
        public DateTime gdate
        {
            set { _gdate = value; }
            get { return _gdate; }
        }
        public int property
        {
            set { _property = value; }
            get { return _property; }
        }
        public int forgroupid
        {
            set { _forgroupid = value; }
            get { return _forgroupid; }
        }
        public int zpClassID
        {
            set { _zpClassID = value; }
            get { return _zpClassID; }
        }
        public int EditId
        {
            set { _EditId = value; }
            get { return _EditId; }
        }
        public int roleID
        {
            set { _roleID = value; }
            get { return _roleID; }
        }
        public string source
        {
            set { _source = value; }
            get { return _source; }
        }
        public string author
        {
            set { _author = value; }
            get { return _author; }
        }
        public string filespath
        {
            set { _filespath = value; }
            get { return _filespath; }
        }
        public string caption
        {
            set { _caption = value; }
            get { return _caption; }
        }
        public string tvpath
        {
            set { _tvpath = value; }
            get { return _tvpath; }
        }
        public string inip
        {
            set { _inip = value; }
            get { return _inip; }
        }
        public string innamecode
        {
            set { _innamecode = value; }
            get { return _innamecode; }
        }
        public string pid
        {
            set { _pid = value; }
            get { return _pid; }
        }
        public string groupid
        {
            set { _groupid = value; }
            get { return _groupid; }
        }
        public string gip
        {
            set { _gip = value; }
            get { return _gip; }
        }
        public string gnamecode
        {
            set { _gnamecode = value; }
            get { return _gnamecode; }
        }
        public string htmlpath
        {
            set { _htmlpath = value; }
            get { return _htmlpath; }
        }
        public string daimg
        {
            set { _daimg = value; }
            get { return _daimg; }
        }
        #endregion


        #region 方法
        /// <summary>
        /// 检查newsid是否存在。
        /// </summary>
        public static bool Exists(string newsid)
        {
            // Counts news rows whose newsid equals the argument and hands the count query to
            // DbHelperSQL.Exists for the bool. The parameter has no size, so SqlClient sizes it
            // from the value; the match is exact, unlike imgExists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news ");
            strSql.Append(" where newsid=@newsid");
            SqlParameter[] parameters = {
					new SqlParameter("@newsid", SqlDbType.NVarChar)			};
            parameters[0].Value = newsid;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 检查条件是否存在。
        /// </summary>
        public static bool newExists(string where_value)
        {
            // where_value is appended right after "from news " with no WHERE of its own, so it
            // must supply the keyword itself, as in " where title=..."; an empty string counts
            // every row of the table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news ");
            strSql.Append(where_value);
            return DbHelperSQL.Exists(strSql.ToString());
        }
        /// <summary>
        /// 检查EntityId是否存在。
        /// </summary>
        public static bool ExistsViewNews(int entityId)
        {
            // Looks the EntityId up in View_News rather than news_group, so the answer follows
            // whatever rows that view exposes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from View_News ");
            strSql.Append(" where EntityId=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)			};
            parameters[0].Value = entityId;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 检查newsid是否在新闻分类信息表中。
        /// </summary>
        public static bool groupExists(string newsid)
        {
            // Matches a newsid against every site and group. news_groupDelete uses this form to
            // decide whether the article still has any placement left.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news_group ");
            strSql.Append(" where newsid=@newsid");
            SqlParameter[] parameters = {
					new SqlParameter("@newsid", SqlDbType.NVarChar)			};
            parameters[0].Value = newsid;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 检查newsid是否在新闻分类信息表中。
        /// </summary>
        public static bool groupExists(string newsid, string WebId)
        {
            // WebId arrives as text and is parsed before the query: null throws
            // ArgumentNullException and a non-numeric string such as "a1" throws FormatException,
            // so no query runs in either case.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news_group ");
            strSql.Append(" where newsid=@newsid and WebId=@WebId");
            SqlParameter[] parameters = {
					new SqlParameter("@newsid", SqlDbType.NVarChar),
					new SqlParameter("@WebId", SqlDbType.Int,4)			};
            parameters[0].Value = newsid;
            parameters[1].Value = int.Parse(WebId);
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 检查newsid是否在新闻分类信息表中。
        /// </summary>
        public static bool groupExists(string newsid, int forgroupid, int WebId)
        {
            // Tests for one exact placement: same article, group and site. news_groupAdd performs
            // no such check, so calling this first is how a caller can avoid inserting the same
            // placement twice.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news_group ");
            strSql.Append(" where newsid=@newsid and forgroupid=@forgroupid and WebId=@WebId");
            SqlParameter[] parameters = {
					new SqlParameter("@newsid", SqlDbType.NVarChar),
					new SqlParameter("@forgroupid", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4)			};
            parameters[0].Value = newsid;
            parameters[1].Value = forgroupid;
            parameters[2].Value = WebId;
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 检查图片是否在新闻表中。
        /// </summary>
        public static bool imgExists(string imgstr)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news ");
            // Searches five columns for the fragment as a substring, so a file name is found
            // whether it sits in a path column or inside the article content.
            strSql.Append(" where ([titleimg] like @titleimg ");
            strSql.Append(" or [daimg] like @daimg ");
            strSql.Append(" or [TVpath] like @TVpath ");
            strSql.Append(" or [filesPath] like @filesPath ");
            strSql.Append(" or [content] like @content) ");
            SqlParameter[] parameters = {
					new SqlParameter("@titleimg", SqlDbType.NVarChar),
					new SqlParameter("@daimg", SqlDbType.NVarChar),
					new SqlParameter("@TVpath", SqlDbType.NVarChar),
					new SqlParameter("@filesPath", SqlDbType.NVarChar),
					new SqlParameter("@content", SqlDbType.NVarChar)			};
            // Each placeholder needs its own parameter, so the same pattern is bound five times.
            // imgstr "a.jpg" becomes "%a.jpg%" and matches "/up/a.jpg"; a % or _ inside imgstr
            // acts as a LIKE wildcard, and an empty or null imgstr yields "%%", which matches any
            // non-null value.
            parameters[0].Value = "%" + imgstr + "%";
            parameters[1].Value = "%" + imgstr + "%";
            parameters[2].Value = "%" + imgstr + "%";
            parameters[3].Value = "%" + imgstr + "%";
            parameters[4].Value = "%" + imgstr + "%";
            return DbHelperSQL.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts the article part only; no news_group row is created, and GetnoclassnewList
            // lists articles in that state until news_groupAdd runs for them. newsid is not
            // generated here and must be set first, for example from GetmainID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into news(");
            strSql.Append("[title],[titleImg],[aUrl],[content],[dtt],[zpClassID],[source],[author],[filespath],[pid],[caption],[tvpath],[daimg],[inip],[innamecode],[EditId],[newsid])");
            strSql.Append(" values (");
            strSql.Append("@title,@titleImg,@aUrl,@content,@dtt,@zpClassID,@source,@author,@filespath,@pid,@caption,@tvpath,@daimg,@inip,@innamecode,@EditId,@newsid)");
            // Array order must match the index assignments below, and each name must match a
            // placeholder in the text; content uses NText, the other strings NVarChar without a
            // size.
            SqlParameter[] parameters = {
					new SqlParameter("@title", SqlDbType.NVarChar),
					new SqlParameter("@titleImg", SqlDbType.NVarChar),
					new SqlParameter("@aUrl", SqlDbType.NVarChar),
					new SqlParameter("@content", SqlDbType.NText),
					new SqlParameter("@dtt", SqlDbType.DateTime),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@source", SqlDbType.NVarChar),
					new SqlParameter("@author", SqlDbType.NVarChar),
					new SqlParameter("@filespath", SqlDbType.NVarChar),
					new SqlParameter("@pid", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@tvpath", SqlDbType.NVarChar),
					new SqlParameter("@daimg", SqlDbType.NVarChar),
					new SqlParameter("@inip", SqlDbType.NVarChar),
					new SqlParameter("@innamecode", SqlDbType.NVarChar),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@newsid", SqlDbType.NVarChar)};
            parameters[0].Value = title;
            parameters[1].Value = titleImg;
            parameters[2].Value = aUrl;
            parameters[3].Value = content;
            parameters[4].Value = dtt;
            parameters[5].Value = zpClassID;
            parameters[6].Value = source;
            parameters[7].Value = author;
            parameters[8].Value = filespath;
            parameters[9].Value = pid;
            parameters[10].Value = caption;
            parameters[11].Value = tvpath;
            parameters[12].Value = daimg;
            parameters[13].Value = inip;
            parameters[14].Value = innamecode;
            parameters[15].Value = EditId;
            parameters[16].Value = newsid;

            // Runs on the default database first, then repeats the identical text and parameter
            // array on the backup connection. The two calls share no transaction: an exception
            // from the first stops the second, and a failure in the second leaves the first write
            // in place. Every write method below follows this pattern.
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Overwrites every article column for the row with this newsid, dtt included, so
            // fields left unset on this object replace the stored values. A newsid with no row
            // updates nothing. news_group is untouched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news set ");
            strSql.Append("[title]=@title,");
            strSql.Append("[titleImg]=@titleImg,");
            strSql.Append("[aUrl]=@aUrl,");
            strSql.Append("[content]=@content,");
            strSql.Append("[zpClassID]=@zpClassID,");
            strSql.Append("[pid]=@pid,");
            strSql.Append("[daimg]=@daimg,");
            strSql.Append("[source]=@source,");
            strSql.Append("[author]=@author, ");
            strSql.Append("[filespath]=@filespath,");
            strSql.Append("[caption]=@caption,");
            strSql.Append("[tvpath]=@tvpath,");
            strSql.Append("[inip]=@inip,");
            strSql.Append("[innamecode]=@innamecode,");
            strSql.Append("[EditId]=@EditId,");
            strSql.Append("[dtt]=@dtt");
            // newsid is the key and is never changed by this method; it must already hold the
            // target row's value.
            strSql.Append(" where [newsid]=@newsid");
            SqlParameter[] parameters = {
					new SqlParameter("@title", SqlDbType.NVarChar),
					new SqlParameter("@titleImg", SqlDbType.NVarChar),
					new SqlParameter("@aUrl", SqlDbType.NVarChar),
					new SqlParameter("@content", SqlDbType.NText),
					new SqlParameter("@zpClassID", SqlDbType.Int,4),
					new SqlParameter("@pid", SqlDbType.NVarChar),
					new SqlParameter("@daimg", SqlDbType.NVarChar),
					new SqlParameter("@source", SqlDbType.NVarChar),
					new SqlParameter("@author", SqlDbType.NVarChar),
					new SqlParameter("@filespath", SqlDbType.NVarChar),
					new SqlParameter("@caption", SqlDbType.NVarChar),
					new SqlParameter("@tvpath", SqlDbType.NVarChar),
					new SqlParameter("@inip", SqlDbType.NVarChar),
					new SqlParameter("@innamecode", SqlDbType.NVarChar),
					new SqlParameter("@EditId", SqlDbType.Int,4),
					new SqlParameter("@dtt", SqlDbType.DateTime),
					new SqlParameter("@newsid", SqlDbType.NVarChar)};
            parameters[0].Value = title;
            parameters[1].Value = titleImg;
            parameters[2].Value = aUrl;
            parameters[3].Value = content;
            parameters[4].Value = zpClassID;
            parameters[5].Value = pid;
            parameters[6].Value = daimg;
            parameters[7].Value = source;
            parameters[8].Value = author;
            parameters[9].Value = filespath;
            parameters[10].Value = caption;
            parameters[11].Value = tvpath;
            parameters[12].Value = inip;
            parameters[13].Value = innamecode;
            parameters[14].Value = EditId;
            parameters[15].Value = dtt;
            parameters[16].Value = newsid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新PID
        /// </summary>
        public void UpdatePID()
        {
            // Changes only pid for the given newsid, leaving the rest of the article as stored, so
            // only pid and newsid need to be set on the object.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE news SET ");
            strSql.Append("[pid]=@pid ");
            strSql.Append(" where newsid=@newsid");
            SqlParameter[] parameters ={
					new SqlParameter("@pid", SqlDbType.NVarChar),
					new SqlParameter("@newsid", SqlDbType.NVarChar)};
            parameters[0].Value = pid;
            parameters[1].Value = newsid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 增加一条数据(新闻分类)
        /// </summary>
        public void news_groupAdd()
        {
            // Inserts one placement linking newsid to a site and group. EntityId is absent from
            // the column list and this object's EntityId is not updated afterwards, so a later
            // news_groupUpdate or htmlpathUpdate on the same object needs the key read back first.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into news_group(");
            strSql.Append("[forclassid],[hits],[property],[forgroupid],[htmlpath],[roleID],[newsid],[gip],[gnamecode],[WebId],[gdate])");
            strSql.Append(" values (");
            strSql.Append("@forclassid,@hits,@property,@forgroupid,@htmlpath,@roleID,@newsid,@gip,@gnamecode,@WebId,@gdate)");
            SqlParameter[] parameters = {
					new SqlParameter("@forclassid", SqlDbType.Int,4),
					new SqlParameter("@hits", SqlDbType.Int,4),
					new SqlParameter("@property", SqlDbType.Int,4),
					new SqlParameter("@forgroupid", SqlDbType.Int,4),
					new SqlParameter("@htmlpath", SqlDbType.NVarChar),
					new SqlParameter("@roleID", SqlDbType.Int,4),
					new SqlParameter("@newsid", SqlDbType.NVarChar),
					new SqlParameter("@gip", SqlDbType.NVarChar),
					new SqlParameter("@gnamecode", SqlDbType.NVarChar),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@gdate", SqlDbType.DateTime)};
            parameters[0].Value = forclassid;
            parameters[1].Value = hits;
            parameters[2].Value = property;
            parameters[3].Value = forgroupid;
            parameters[4].Value = htmlpath;
            parameters[5].Value = roleID;
            parameters[6].Value = newsid;
            parameters[7].Value = gip;
            parameters[8].Value = gnamecode;
            parameters[9].Value = WebId;
            parameters[10].Value = gdate;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 更新一条数据(新闻分类)
        /// </summary>
        public void news_groupUpdate()
        {
            // Rewrites every placement column except newsid for the row chosen by EntityId, so a
            // placement cannot be moved to another article here. hits is written from the field as
            // well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_group set ");
            strSql.Append("[forclassid]=@forclassid,");
            strSql.Append("[property]=@property,");
            strSql.Append("[roleID]=@roleID,");
            strSql.Append("[gip]=@gip,");
            strSql.Append("[gnamecode]=@gnamecode,");
            strSql.Append("[htmlpath]=@htmlpath,");
            strSql.Append("[gdate]=@gdate,");
            strSql.Append("[hits]=@hits,");
            strSql.Append("[forgroupid]=@forgroupid,");
            strSql.Append("[WebId]=@WebId ");
            strSql.Append(" where [EntityId]=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@forclassid", SqlDbType.Int,4),
					new SqlParameter("@property", SqlDbType.Int,4),
					new SqlParameter("@roleID", SqlDbType.Int,4),
					new SqlParameter("@gip", SqlDbType.NVarChar),
					new SqlParameter("@gnamecode", SqlDbType.NVarChar),
					new SqlParameter("@htmlpath", SqlDbType.NVarChar),
					new SqlParameter("@gdate", SqlDbType.DateTime),
					new SqlParameter("@hits", SqlDbType.Int,4),
					new SqlParameter("@forgroupid", SqlDbType.Int,4),
					new SqlParameter("@WebId", SqlDbType.Int,4),
					new SqlParameter("@EntityId", SqlDbType.Int,4)};
            // The first ten values follow the SET order of the text; index 10 is EntityId, the
            // WHERE key.
            parameters[0].Value = forclassid;
            parameters[1].Value = property;
            parameters[2].Value = roleID;
            parameters[3].Value = gip;
            parameters[4].Value = gnamecode;
            parameters[5].Value = htmlpath;
            parameters[6].Value = gdate;
            parameters[7].Value = hits;
            parameters[8].Value = forgroupid;
            parameters[9].Value = WebId;
            parameters[10].Value = EntityId;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        public void Updatehits()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_group set ");
            strSql.Append("[hits]=[hits]+1 ");
            strSql.Append(" where [newsid]=@newsid and [forgroupid]=@forgroupid");
            SqlParameter[] parameters = {
					new SqlParameter("@newsid", SqlDbType.NVarChar),
					new SqlParameter("@forgroupid", SqlDbType.Int,4)	};
            parameters[0].Value = newsid;
            parameters[1].Value = DbHelper.ConnString.Instance.WebIdValue;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// Static form keyed by EntityId alone, needing no object. An EntityId with no row changes
        /// nothing.
        /// </summary>
        public static void Updatehits(int EntityId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_group set ");
            strSql.Append("[hits]=[hits]+1 ");
            strSql.Append(" where [EntityId]=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)	};
            parameters[0].Value = EntityId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// Changes only htmlpath on the placement chosen by EntityId; both fields must be set.
        /// </summary>
        public void htmlpathUpdate()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_group set ");
            strSql.Append("[htmlpath]=@htmlpath");
            strSql.Append(" where [EntityId]=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@htmlpath", SqlDbType.NVarChar),
					new SqlParameter("@EntityId", SqlDbType.Int,4)	};
            parameters[0].Value = htmlpath;
            parameters[1].Value = EntityId;

            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete()
        {

            // Removes the article row for newsid and nothing else; news_group rows that still name
            // it are left. news_groupDelete calls this only after finding no placement remains.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from news ");
            strSql.Append("where newsid=@newsid");
            SqlParameter[] parameters = {
					new SqlParameter("@newsid", SqlDbType.NVarChar)			};
            parameters[0].Value = newsid;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }
        }
        /// <summary>
        /// 删除一条数据(新闻分类)
        /// </summary>
        public static void news_groupDelete(int EntityId)
        {
            // NewsId is read before the placement is deleted, because after the delete that
            // EntityId no longer exists in news_group to lead back to the article. EntityId is an
            // int, so the concatenated text holds only digits.
            DataTable dt = DbHelperSQL.Query("select NewsId from View_News where EntityId=" + EntityId + "").Tables[0];
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from news_group ");
            strSql.Append(" where [EntityId]=@EntityId");
            SqlParameter[] parameters = {
					new SqlParameter("@EntityId", SqlDbType.Int,4)			};
            parameters[0].Value = EntityId;
            DbHelperSQL.ExecuteSql(strSql.ToString(), parameters);
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                DbHelperSQL.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewSqlBak, parameters);
            }

            // Deletes the article when its last placement is gone. Example: newsid "105" placed on
            // two sites; removing the first leaves a news_group row, so groupExists is true and
            // the article stays; removing the second leaves none, so Delete runs. The check reads
            // the default database only, while Delete writes to both. An EntityId absent from
            // View_News yields no row, so only the placement delete runs.
            if (dt.Rows.Count > 0 && !groupExists(dt.Rows[0]["NewsId"].ToString()))
            {
                SqlNews _news = new SqlNews();
                _news.newsid = dt.Rows[0]["NewsId"].ToString();
                _news.Delete();
            }
        }
        /// <summary>
        /// 得到新闻表最大的newsid
        /// </summary>
        public static int GetmainID()
        {
            // Returns the next numeric newsid: the largest stored value plus one, or 1 when the
            // default table is empty or its top value is null or blank.
            int maxID = 1;
            // newsid is text, so a plain descending sort would rank "99" above "100"; sorting by
            // length first puts the longest strings ahead, then compares strings of equal length.
            // For "9", "99" and "100" the top row is "100".
            DataTable dt = DbHelperSQL.Query("select top 1 newsid from news order by len(newsid) desc, newsid desc").Tables[0];
            DataTable dt2 = new DataTable();
            // With the backup enabled its largest newsid is read too, so numbers already used
            // there are not handed out again. dt2 starts as an empty table, so it is never null
            // below.
            if (DbHelper.ConnString.Instance.ExistsNewSqlBak)
            {
                dt2 = DbHelperSQL.Query("select top 1 newsid from news order by len(newsid) desc, newsid desc", DbHelper.ConnString.Instance.ConnStringNewSqlBak).Tables[0];
            }
            if (dt.Rows.Count > 0 && dt.Rows[0]["newsid"] != System.DBNull.Value && dt.Rows[0]["newsid"].ToString() != "")
            {
                if (DbHelper.ConnString.Instance.ExistsNewSqlBak && dt2.Rows.Count > 0 && dt2.Rows[0]["newsid"] != System.DBNull.Value && dt2.Rows[0]["newsid"].ToString() != "")
                {
                    // Takes the larger of the two. Primary "120" and backup "125" give maxID 125,
                    // returned as 126; int.Parse throws if the chosen value is not a plain
                    // integer.
                    if (int.Parse(dt.Rows[0]["newsid"].ToString()) >= int.Parse(dt2.Rows[0]["newsid"].ToString()))
                    {
                        maxID = int.Parse(dt.Rows[0]["newsid"].ToString());
                    }
                    else { maxID = int.Parse(dt2.Rows[0]["newsid"].ToString()); }
                }
                else
                {
                    maxID = int.Parse(dt.Rows[0]["newsid"].ToString());
                }
                maxID = maxID + 1;
            }
            return maxID;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // Lists the current site's rows that pass the roleid filter, newest placement first,
            // then newest article date. strWhere goes after " and roleid < 16 ", so it must
            // continue the WHERE clause, for example " and forclassid=3"; an empty string adds
            // nothing, while null throws NullReferenceException at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[forgroupid],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");//没有删除
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            // strTop passes through int.Parse, so "10" yields "select top 10 " and a non-numeric
            // value throws FormatException before any query. The rest matches GetList(strWhere).
            strSql.Append("select top " + int.Parse(strTop) + " ");
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[forgroupid],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");//没有删除
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// Returns every view column for one EntityId on the current site. Unlike the other show
        /// lists it applies no roleid filter and no ORDER BY, so the row comes back whatever its
        /// roleid; strWhere again continues the WHERE clause.
        /// </summary>
        public static DataSet GetshowList(string strWhere, int EntityId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where EntityId =" + EntityId + "");
            strSql.Append(" and WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表(showList)
        /// </summary>
        public static DataSet GetshowList(string strWhere)
        {
            // Same filters and order as GetList(strWhere), but selects every view column instead
            // of the fixed list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");//没有删除
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得前几行数据(showList)
        /// </summary>
        public static DataSet GetshowList(string strWhere, string strTop)
        {
            // Top-n form of GetshowList(strWhere); strTop is parsed as in GetList(strWhere,
            // strTop).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + int.Parse(strTop) + " ");
            strSql.Append(" *  FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");//没有删除
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得(编辑查询)数据列表
        /// </summary>
        public static DataSet GeteditList(string strWhere, string WebId, string strTop)
        {
            // Lists rows for the given site with no roleid filter, so rows the public lists hide
            // are included. WebId is parsed to an int, throwing on non-numeric input, and the
            // space appended after it keeps the number apart from strWhere.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + int.Parse(strTop) + " ");
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[forgroupid],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(int.Parse(WebId).ToString());
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得(编辑查询)数据列表(showList)
        /// </summary>
        public static DataSet GeteditshowList(string strWhere, string strTop)
        {
            // Covers every site. The condition newsid <> '' supplies a WHERE clause that strWhere
            // can extend with " and ...", and drops rows whose newsid is empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + int.Parse(strTop) + " ");
            strSql.Append(" * ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where newsid <>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得(编辑查询)数据列表(showList)
        /// </summary>
        public static DataSet GeteditshowList(string strWhere, string WebId, string strTop)
        {
            // Same as GeteditList, but returns every view column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + int.Parse(strTop) + " ");
            strSql.Append(" * ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(int.Parse(WebId).ToString());
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得(Hits查询)数据列表(showList)
        /// </summary>
        public static DataSet GetHitsList(string strWhere, string strTop)
        {
            // Ranks the current site's visible rows by hits, highest first; rows with equal hits
            // come back in no fixed order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + int.Parse(strTop) + " ");
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[forgroupid],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");//没有删除
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by hits desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据行数
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // Unlike the lists, adds no WHERE, site or roleid filter: an empty strWhere counts
            // every view_news row across all sites, and a filtered count needs strWhere to start
            // with " where".
            int RecordCount = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM view_news ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            RecordCount = DbHelperSQL.ExecuteCount(strSql.ToString());
            return RecordCount;
        }

        /// <summary>
        /// 获得(检测新闻是否不在分类中查询)数据列表
        /// </summary>
        public static DataSet GetnoclassnewList()
        {
            // Lists articles that have no placement in news_group, for example after Add without a
            // following news_groupAdd. It reads the news table directly, so no site filter
            // applies.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [newsid],[title],[dtt],[innamecode] ");
            strSql.Append(" FROM news ");
            strSql.Append(" where newsid not in(");
            strSql.Append("select distinct [newsid] from news_group");
            strSql.Append(")");
            strSql.Append(" order by dtt desc");
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到zpClass的分类ID
        /// </summary>
        public static DataSet GetAllclassforzpclass(string strWhere)
        {
            // Returns each distinct pair of forclassid and cname on the current site among rows
            // passing the roleid filter, with forclassid renamed classid. A forclassid that
            // appears with two cname values yields two rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT DISTINCT forclassid as classid, cname ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");//没有删除
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DbHelperSQL.Query(strSql.ToString());
        }
        /// <summary>
        /// 得到新闻的点击数
        /// </summary>
        public static string GetHits(string Newsid)
        {
            // Returns the hits of the first matching row as text, or "0" when no row matches or
            // hits is null or blank.
            string hits = "0";
            // newsid is placed inside a quoted literal with each single quote doubled, so "12'3"
            // becomes '12''3'; null is treated as an empty string. With no ORDER BY, a newsid
            // placed twice on the site returns the hits of whichever row comes first.
            DataTable dt = DbHelperSQL.Query("select top 1 hits from view_news" + " where newsid='" + (Newsid ?? "").Replace("'", "''") + "' and WebId=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "").Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["hits"] != System.DBNull.Value && dt.Rows[0]["hits"].ToString() != "")
            {
                hits = dt.Rows[0]["hits"].ToString();
            }
            return hits;
        }
        #endregion
    }
}
