/*
 * Maps one news item across two tables. The news table holds the article body and authoring
 * fields. Each news_group row attaches that item, by newsid, to a group, class and site, carries
 * its own hits, property, roleID and htmlpath, and is keyed by EntityId. Instance methods copy the
 * object's properties into positional OleDb parameters and run insert, update or delete statements
 * through DBAccess; whenever DbHelper.ConnString.Instance.ExistsNewAccessBak is set, each write is
 * repeated with the same SQL and parameters against ConnStringNewsAccessBak. Static methods run
 * existence checks, compute the next newsid across both stores, and build list, count and hit
 * queries over view_news from the configured WebIdValue plus caller-supplied where fragments.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;

namespace BriveNex
{
	/// <summary>
	/// OleDbNews:实体类
	/// </summary>
	public class OleDbNews
	{
        /// <summary>
        /// 无参数的构造函数
        /// </summary>
		public OleDbNews()
		{}

		#region Model
        /// <summary>
        /// Backing fields for the properties below. _hits, _property, _zpClassID, _EditId and
        /// _roleID start explicitly at 0, and the other ints also default to 0. Strings default to
        /// null and the DateTime fields to DateTime.MinValue. Those defaults are what the insert
        /// and update methods send for any property the caller never set.
        /// </summary>
        private int _EntityId;
        private int _forclassid;
        private string _title;
        private string _titleimg;
        private string _aurl;
        private string _content;
        private int _hits=0;
        private DateTime _dtt;
        private int _property=0;
        private int _forgroupid;
        private int _zpClassID=0;
        private string _source;
        private string _author;
        private int _EditId=0;
        private int _roleID=0;
        private string _filespath;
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
        private int _WebId;
        private string _pid;
        /// <summary>
        /// 
        /// </summary>
        public int EntityId
        {
            // EntityId identifies a single news_group row. news_groupUpdate and htmlpathUpdate use
            // it as their only key, and neither insert writes it, so it must come from an existing
            // row before those updates are called.
            set{ _EntityId=value;}
            get{return _EntityId;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string newsid
        {
            // newsid is the key of the news table and the link column in news_group. Add, Update,
            // UpdatePID and Delete match on it, and an item's news row and all of its news_group
            // rows carry the same value; GetmainID computes the next numeric one.
            set{ _newsid=value;}
            get{return _newsid;}
        }
        /// <summary>
        /// 
        /// </summary>
        public int forclassid
        {
            // Stored in news_group; GetAllclassforzpclass returns its distinct values renamed
            // classid, together with cname.
            set{ _forclassid=value;}
            get{return _forclassid;}
        }

        /// <summary>
        /// 
        /// </summary>
        public int WebId
        {
            // Written to news_group by news_groupAdd and news_groupUpdate. The list queries do not
            // read this property; they filter on DbHelper.ConnString.Instance.WebIdValue instead.
            set { _WebId = value; }
            get { return _WebId; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string title
        {
            set{ _title=value;}
            get{return _title;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string titleImg
        {
            set{ _titleimg=value;}
            get{return _titleimg;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string aUrl
        {
            set{ _aurl=value;}
            get{return _aurl;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string content
        {
            set{ _content=value;}
            get{return _content;}
        }
        /// <summary>
        /// 
        /// </summary>
        public int hits
        {
            // Starts at 0, so news_groupAdd inserts a zero count unless the caller sets it.
            // Updatehits increments the stored column inside SQL and never reads or changes this
            // field.
            set{ _hits=value;}
            get{return _hits;}
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime dtt
        {
            // Written to the news table by Add and Update. The list queries sort by gdate first
            // and use dtt only to order rows that share a gdate; GetnoclassnewList sorts by dtt
            // alone.
            set{ _dtt=value;}
            get{return _dtt;}
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime indate
        {
            set{ _indate=value;}
            get{return _indate;}
        }
        /// <summary>
        /// 
        /// </summary>
        public DateTime gdate
        {
            // Written to news_group, and the primary sort key of every list query, newest first.
            set{ _gdate=value;}
            get{return _gdate;}
        }
        /// <summary>
        /// 
        /// </summary>
        public int property
        {
            set{ _property=value;}
            get{return _property;}
        }
        /// <summary>
        /// 
        /// </summary>
        public int forgroupid
        {
            // Stored in news_group. groupExists and the edit lists filter on this column, and
            // GetHitsList, GetAllclassforzpclass, GetHits and the instance Updatehits compare it
            // with the configured WebIdValue.
            set{ _forgroupid=value;}
            get{return _forgroupid;}
        }
        /// <summary>
        /// 
        /// </summary>
        public int zpClassID
        {
            // Belongs to the news table, whereas forclassid belongs to news_group.
            set{ _zpClassID=value;}
            get{return _zpClassID;}
        }
        /// <summary>
        /// 
        /// </summary>
        public int EditId
        {
            set{ _EditId=value;}
            get{return _EditId;}
        }
        /// <summary>
        /// 
        /// </summary>
        public int roleID
        {
            // Stored in news_group. The public list queries keep only rows whose roleid is below
            // 16, while the edit lists apply no such limit.
            set{ _roleID=value;}
            get{return _roleID;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string source
        {
            set{ _source=value;}
            get{return _source;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string author
        {
            set{ _author=value;}
            get{return _author;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string filespath
        {
            set{ _filespath=value;}
            get{return _filespath;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string caption
        {
            set{ _caption=value;}
            get{return _caption;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string tvpath
        {
            set{ _tvpath=value;}
            get{return _tvpath;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string inip
        {
            // inip and innamecode are news columns written by Add and Update; gip and gnamecode go
            // to news_group through news_groupAdd and news_groupUpdate.
            set{ _inip=value;}
            get{return _inip;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string innamecode
        {
            set{ _innamecode=value;}
            get{return _innamecode;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string pid
        {
            // Belongs to news. UpdatePID rewrites only this column and leaves every other news
            // field as stored.
            set { _pid = value; }
            get { return _pid; }
        }
        /// <summary>
        /// 
        /// </summary>
        public string groupid
        {
            set{ _groupid=value;}
            get{return _groupid;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string gip
        {
            set{ _gip=value;}
            get{return _gip;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string gnamecode
        {
            set{ _gnamecode=value;}
            get{return _gnamecode;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string htmlpath
        {
            // Stored per news_group row, so each placement of an item has its own path.
            // htmlpathUpdate changes just this column, addressed by EntityId.
            set{ _htmlpath=value;}
            get{return _htmlpath;}
        }
        /// <summary>
        /// 
        /// </summary>
        public string daimg
        {
            set { _daimg = value; }
            get { return _daimg; }
        }
		#endregion Model

		#region  ExtensionMethod
        /// <summary>
        /// news是否存在该记录
        /// </summary>
        public static bool Exists(string newsid)
        {
            // Counts news rows with this newsid and hands the count query to DBAccess.Exists,
            // which produces the boolean. Because newsid is bound as a parameter, quotes inside it
            // need no escaping.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from news ");
            strSql.Append(" where newsid=@newsid");
            // OleDb text commands bind parameters by their position in the array, not by the
            // @name. Every array in this class must therefore list its parameters in the same
            // order the placeholders appear in its SQL.
            OleDbParameter[] parameters = {
					new OleDbParameter("@newsid", OleDbType.VarChar)};
            parameters[0].Value = newsid;

            return DBAccess.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// news是否存在该记录
        /// </summary>
        public static bool newExists(string where_value)
        {
            // where_value is appended directly after "from news " with no keyword of its own, so
            // the caller must supply the whole clause including where, e.g. " where title='x'".
            // Unlike Exists, nothing here is parameterised.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news ");
            strSql.Append(where_value);            

            return DBAccess.Exists(strSql.ToString());
        }

        /// <summary>
        /// View_News是否存在该记录
        /// </summary>
        public static bool ExistsViewNews(int entityId)
        {
            // Queries View_News by EntityId, the key that news_group rows carry, instead of either
            // base table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from View_News ");
            strSql.Append(" where EntityId=@EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = entityId;

            return DBAccess.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// news_group是否存在该记录
        /// </summary>
        public static bool groupExists(string newsid)
        {
            // True while at least one news_group row still links to the item. news_groupDelete
            // uses this to decide whether the news row has lost its last placement. Only the
            // primary store is queried.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from news_group ");
            strSql.Append(" where newsid=@newsid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@newsid", OleDbType.VarChar)};
            parameters[0].Value = newsid;

            return DBAccess.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// news_group是否存在该记录
        /// </summary>
        public static bool groupExists(string newsid, string forgroupid)
        {
            // forgroupid arrives as text and goes through int.Parse, so a null, non-numeric or
            // out-of-range value throws before any query runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news_group ");
            strSql.Append(" where newsid=@newsid and forgroupid=@forgroupid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@newsid", OleDbType.VarChar),
					new OleDbParameter("@forgroupid", OleDbType.Integer)};
            parameters[0].Value = newsid;
            parameters[1].Value = int.Parse(forgroupid);

            return DBAccess.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// news_group是否存在该记录
        /// </summary>
        public static bool groupExists(string newsid, int forgroupid, int WebId)
        {
            // The narrowest form of the check: newsid, forgroupid and WebId must all match, and
            // the three values are bound in the order their placeholders appear.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from news_group ");
            strSql.Append(" where newsid=@newsid and forgroupid=@forgroupid and WebId=@WebId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@newsid", OleDbType.VarChar),
					new OleDbParameter("@forgroupid", OleDbType.Integer),
                    new OleDbParameter("@WebId", OleDbType.Integer)};
            parameters[0].Value = newsid;
            parameters[1].Value = forgroupid;
            parameters[2].Value = WebId;

            return DBAccess.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// news中是否含有要找的文件名
        /// </summary>
        public static bool imgExists(string imgstr)
        {
            // Looks for the text as a substring of any of five columns, including the article
            // body. A file referenced only inside content therefore still counts as present.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from news ");
            strSql.Append(" where ([titleimg] like @titleimg ");
            strSql.Append(" or [daimg] like @daimg ");
            strSql.Append(" or [TVpath] like @TVpath ");
            strSql.Append(" or [filesPath] like @filesPath ");
            strSql.Append(" or [content] like @content) ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@titleimg", OleDbType.VarChar),
					new OleDbParameter("@daimg", OleDbType.VarChar),
					new OleDbParameter("@TVpath", OleDbType.VarChar),
					new OleDbParameter("@filesPath", OleDbType.VarChar),
					new OleDbParameter("@content", OleDbType.VarChar)};
            // Each pattern wraps the text in % wildcards. For example, imgstr "a.jpg" gives
            // "%a.jpg%", which matches "/up/a.jpg" as well as "ba.jpg". All five placeholders get
            // the same pattern because positional binding needs one value per placeholder.
            parameters[0].Value = "%"+imgstr+"%";
            parameters[1].Value = "%"+imgstr+"%";
            parameters[2].Value = "%"+imgstr+"%";
            parameters[3].Value = "%"+imgstr+"%";
            parameters[4].Value = "%"+imgstr+"%";

            return DBAccess.Exists(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add()
        {
            // Inserts only the news columns. hits, forclassid, roleID and the other placement
            // fields are written separately by news_groupAdd, and EntityId is not part of this
            // insert.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into news(");
            // The bracketed column list and the values list must stay in step: each column pairs
            // with the placeholder at the same position, and the parameter array follows that same
            // order.
            strSql.Append("[title],[titleImg],[aUrl],[content],[dtt],[zpClassID],[source],[author],[filespath],[pid],[caption],[tvpath],[daimg],[inip],[innamecode],[newsid],[EditId])");
            strSql.Append(" values (");
            strSql.Append("@title,@titleImg,@aUrl,@content,@dtt,@zpClassID,@source,@author,@filespath,@pid,@caption,@tvpath,@daimg,@inip,@innamecode,@newsid,@EditId)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@title", OleDbType.VarChar),
					new OleDbParameter("@titleImg", OleDbType.VarChar),
					new OleDbParameter("@aUrl", OleDbType.VarChar),
					new OleDbParameter("@content", OleDbType.VarChar),					
					new OleDbParameter("@dtt", OleDbType.Date),
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@source", OleDbType.VarChar),
					new OleDbParameter("@author", OleDbType.VarChar),
					new OleDbParameter("@filespath", OleDbType.VarChar),
					new OleDbParameter("@pid", OleDbType.VarChar),
					new OleDbParameter("@caption", OleDbType.VarChar),
					new OleDbParameter("@tvpath", OleDbType.VarChar),
					new OleDbParameter("@daimg", OleDbType.VarChar),
					new OleDbParameter("@inip", OleDbType.VarChar),
					new OleDbParameter("@innamecode", OleDbType.VarChar),					
					new OleDbParameter("@newsid", OleDbType.VarChar),
                    new OleDbParameter("@EditId", OleDbType.Integer)};
            // Values are assigned index by index to match the array above, so inserting a column
            // in the middle means renumbering every later index.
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
            parameters[15].Value = newsid;
            parameters[16].Value = EditId;
            
            // The primary store is written first; if that call throws, the backup statement below
            // is never reached.
            DBAccess.ExecuteSql(strSql.ToString(),parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                // The same SQL text and the same parameter array are reused for the backup
                // connection, so both stores receive identical values. Every later write method
                // follows this same pattern.
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Replaces every news column that Add inserts except newsid, which becomes the key.
            // All listed columns are overwritten, so the object should hold the complete current
            // item before this is called.
            StringBuilder strSql=new StringBuilder();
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
            strSql.Append("[dtt]=@dtt,");
            // The last assignment has no trailing comma; a new column needs a comma before it here
            // and its parameter placed at the matching index.
            strSql.Append("[EditId]=@EditId");
            strSql.Append(" where [newsid]=@newsid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@title", OleDbType.VarChar),
					new OleDbParameter("@titleImg", OleDbType.VarChar),
					new OleDbParameter("@aUrl", OleDbType.VarChar),
					new OleDbParameter("@content", OleDbType.VarChar),					
					new OleDbParameter("@zpClassID", OleDbType.Integer),
					new OleDbParameter("@pid", OleDbType.VarChar),
                    new OleDbParameter("@daimg", OleDbType.VarChar),
					new OleDbParameter("@source", OleDbType.VarChar),
					new OleDbParameter("@author", OleDbType.VarChar),
					new OleDbParameter("@filespath", OleDbType.VarChar),
					new OleDbParameter("@caption", OleDbType.VarChar),
					new OleDbParameter("@tvpath", OleDbType.VarChar),
					new OleDbParameter("@inip", OleDbType.VarChar),
					new OleDbParameter("@innamecode", OleDbType.VarChar),
					new OleDbParameter("@dtt", OleDbType.Date),
                    new OleDbParameter("@EditId", OleDbType.Integer),
                    new OleDbParameter("@newsid", OleDbType.VarChar)};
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
            parameters[14].Value = dtt;
            parameters[15].Value = EditId;
            // newsid comes last in the array because its placeholder is the last one in the
            // statement, after the set list.
            parameters[16].Value = newsid;
            DBAccess.ExecuteSql(strSql.ToString(),parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新产品编号
        /// </summary>
        public void UpdatePID()
        {
            // Needs newsid to identify the row and pid to hold the new value; every other property
            // is ignored.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE news SET ");
            strSql.Append("[pid]=@pid ");
            strSql.Append(" where newsid=@newsid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@pid", OleDbType.VarChar),
                    new OleDbParameter("@newsid", OleDbType.VarChar)};
            parameters[0].Value = pid;
            parameters[1].Value = newsid;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void news_groupAdd()
        {
            // Adds one news_group row linking newsid to a group, class and site. Nothing here
            // checks that the news row exists or that the same link is absent; groupExists is the
            // separate way to test that.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into news_group(");
            strSql.Append("[forclassid],[hits],[property],[forgroupid],[htmlpath],[roleID],[newsid],[gip],[gnamecode],[WebId],[gdate])");
            strSql.Append(" values (");
            strSql.Append("@forclassid,@hits,@property,@forgroupid,@htmlpath,@roleID,@newsid,@gip,@gnamecode,@WebId,@gdate)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@forclassid", OleDbType.Integer),
					new OleDbParameter("@hits", OleDbType.Integer),
					new OleDbParameter("@property", OleDbType.Integer),
					new OleDbParameter("@forgroupid", OleDbType.Integer),
					new OleDbParameter("@htmlpath", OleDbType.VarChar),
					new OleDbParameter("@roleID", OleDbType.Integer),
					new OleDbParameter("@newsid", OleDbType.VarChar),
					new OleDbParameter("@gip", OleDbType.VarChar),
					new OleDbParameter("@gnamecode", OleDbType.VarChar),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@gdate", OleDbType.Date)};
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
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void news_groupUpdate()
        {
            // Keyed by EntityId, so it can move a row to another forgroupid or WebId while newsid
            // stays unchanged. hits is written from this object too, which replaces the stored
            // count with the object's value.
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
            OleDbParameter[] parameters = {
					new OleDbParameter("@forclassid", OleDbType.Integer),
					new OleDbParameter("@property", OleDbType.Integer),
					new OleDbParameter("@roleID", OleDbType.Integer),
					new OleDbParameter("@gip", OleDbType.VarChar),
					new OleDbParameter("@gnamecode", OleDbType.VarChar),
					new OleDbParameter("@htmlpath", OleDbType.VarChar),
					new OleDbParameter("@gdate", OleDbType.Date),
                    new OleDbParameter("@hits", OleDbType.Integer),
					new OleDbParameter("@forgroupid", OleDbType.Integer),
                    new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@EntityId", OleDbType.Integer)};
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
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新点击率
        /// </summary>
        public void Updatehits()
        {
            // Adds one to the stored counter inside the SQL statement without loading it into the
            // object. The forgroupid condition takes DbHelper.ConnString.Instance.WebIdValue, so
            // this object's forgroupid and WebId properties are not read, and every news_group row
            // with this newsid and that forgroupid is incremented.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_group set ");
            strSql.Append("[hits]=[hits]+1 ");
            strSql.Append(" where [newsid]=@newsid and [forgroupid]=@forgroupid");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@newsid", OleDbType.VarChar),
                    new OleDbParameter("@forgroupid", OleDbType.Integer)};
            parameters[0].Value = newsid;
            parameters[1].Value = DbHelper.ConnString.Instance.WebIdValue;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新点击率
        /// </summary>
        public static void Updatehits(int EntityId)
        {
            // The same increment addressed by EntityId, for callers that hold only the news_group
            // key and no loaded object.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_group set ");
            strSql.Append("[hits]=[hits]+1 ");
            strSql.Append(" where [EntityId]=@EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = EntityId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }

        /// <summary>
        /// 更新htmlpath
        /// </summary>
        public void htmlpathUpdate()
        {
            // Sets only htmlpath on the row named by EntityId, so both properties must be set on
            // the object beforehand.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update news_group set ");
            strSql.Append("[htmlpath]=@htmlpath");
            strSql.Append(" where [EntityId]=@EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@htmlpath", OleDbType.VarChar),
                    new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = htmlpath;
            parameters[1].Value = EntityId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete()
        {
            
            // Removes only the news row; news_group rows with the same newsid stay in place.
            // news_groupDelete calls this once an item's last placement has been removed.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from news ");
            strSql.Append("where newsid=@newsid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@newsid", OleDbType.VarChar)};
            parameters[0].Value = newsid;
            DBAccess.ExecuteSql(strSql.ToString(),parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }
        }
        /// <summary>
        /// 删除news_group中一条数据
        /// </summary>
        public static void news_groupDelete(int EntityId)
        {
            //删除前,先查询出来
            DataTable oldDt = DBAccess.Query("select NewsId from View_News where EntityId=" + EntityId + "").Tables[0];
            
            // The NewsId had to be read before this point: once the news_group row is gone,
            // nothing here can map the EntityId back to its item.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from news_group ");
            strSql.Append(" where [EntityId]=@EntityId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@EntityId", OleDbType.Integer)};
            parameters[0].Value = EntityId;
            DBAccess.ExecuteSql(strSql.ToString(), parameters);

            //执行第二个数据
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                DBAccess.ExecuteSql(strSql.ToString(), DbHelper.ConnString.Instance.ConnStringNewsAccessBak, parameters);
            }

            //如果链接新闻组表的信息为空了
            if (oldDt.Rows.Count > 0 && !groupExists(oldDt.Rows[0]["NewsId"].ToString()))
            {
                // Reached only when the lookup found a row and groupExists reports no remaining
                // link on the primary store; Delete then removes the news row and mirrors that to
                // the backup. For example, an item placed in groups 3 and 5 keeps its news row
                // after the first placement is deleted and loses it after the second.
                OleDbNews sNews=new OleDbNews();
                sNews.newsid = oldDt.Rows[0]["NewsId"].ToString();
                sNews.Delete();
            }
        }

        /// <summary>
        /// 得到一个新的ID值 
        /// </summary>
        public static int GetmainID()
        {
            // Starts at 1 for an empty news table. When the primary table yields no usable newsid,
            // the backup result is ignored and 1 is returned even if the backup holds rows.
            int Next_Id = 1;
            // newsid is text, so ordering by length first and value second picks the numerically
            // largest plain digit string. Given "9" and "10", a text sort alone would put "9"
            // first, but here the longer "10" sorts first.
            DataTable dtmax = (DBAccess.Query("select top 1 newsid from news order by len(newsid) desc, newsid desc")).Tables[0];

            DataTable dtmax2 = new DataTable();            
            if (DbHelper.ConnString.Instance.ExistsNewAccessBak)
            {
                dtmax2 = (DBAccess.Query("select top 1 newsid from news order by len(newsid) desc, newsid desc", DbHelper.ConnString.Instance.ConnStringNewsAccessBak)).Tables[0];
            }           

            if ((dtmax.Rows.Count > 0) && (dtmax.Rows[0]["newsid"] != System.DBNull.Value) && (dtmax.Rows[0]["newsid"].ToString() != ""))
            {
                
                // When the backup also yields a value, the larger of the two parsed ids wins; for
                // example, primary 41 and backup 57 give 57. Both values pass through int.Parse,
                // so a stored newsid that is not an integer throws here.
                if (DbHelper.ConnString.Instance.ExistsNewAccessBak && (dtmax2.Rows.Count > 0) && (dtmax2.Rows[0]["newsid"] != System.DBNull.Value) && (dtmax2.Rows[0]["newsid"].ToString() != ""))
                {
                    Next_Id = (int.Parse(dtmax.Rows[0]["newsid"].ToString()) >= int.Parse(dtmax2.Rows[0]["newsid"].ToString())) ? int.Parse(dtmax.Rows[0]["newsid"].ToString()) : int.Parse(dtmax2.Rows[0]["newsid"].ToString());
                }
                else
                {
                    Next_Id = int.Parse(dtmax.Rows[0]["newsid"].ToString());
                }
                // The chosen maximum plus one, so 57 becomes 58, a number above the largest newsid
                // seen in either store.
                Next_Id = Next_Id + 1;
            }
            return Next_Id;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetshowList(string strWhere, int EntityId)
		{
			 // Returns at most one view_news row for this EntityId within the configured site.
			 // Both numbers in the statement come from ints, so only strWhere carries caller text.
			 StringBuilder strSql=new StringBuilder();
            strSql.Append("select top 1 * ");
            strSql.Append(" FROM view_news ");
			strSql.Append(" where EntityId =");
            strSql.Append(EntityId.ToString());
            strSql.Append(" and WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
			// strWhere is appended directly after the WebId number with no space between, so it
			// must start with a space and a connector, e.g. " and roleid < 16". Trim throws if
			// strWhere is null, as it does in every list method below.
			if(strWhere.Trim()!="")
			{
				strSql.Append(strWhere);
			}
			
            return DBAccess.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // Lists the configured site's rows with roleid below 16 in a fixed column set, newest
            // gdate first, with dtt breaking ties.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[WebId],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());           
            strSql.Append(" and roleid < 16 ");
            // strWhere follows a complete condition, so it must begin with a connector such as "
            // and ". It must not contain its own order by, because one is appended after it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetList(string strWhere, string strTop)
        {
            // The same list limited to strTop rows. ToIntText turns the count into an integer
            // literal, so "20" or " 20 " gives top 20, and anything non-numeric throws before the
            // query runs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(ToIntText(strTop));
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[WebId],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());          
            strSql.Append(" and roleid < 16 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetshowList(string strWhere)
        {
            // Like GetList, but returns every view_news column for callers that need fields
            // outside the fixed list.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GetshowList(string strWhere, string strTop)
        {
            // The every-column variant limited to strTop rows; the same rules for strWhere apply.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(ToIntText(strTop));
            strSql.Append(" *  FROM view_news ");
            strSql.Append(" where WebId =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public static DataSet GeteditList(string strWhere, string forgroupid, string strTop)
        {
            // Editing list filtered by the forgroupid argument rather than the configured site,
            // and without the roleid limit. Both numbers pass through ToIntText.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(ToIntText(strTop));
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[WebId],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where forgroupid =");
            strSql.Append(ToIntText(forgroupid));
            // This space separates the forgroupid literal from strWhere, so a fragment such as
            // "and title like '%x%'" needs no leading space of its own.
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得编辑的数据列表
        /// </summary>
        public static DataSet GeteditshowList(string strWhere, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(ToIntText(strTop));
            strSql.Append(" * ");
            strSql.Append(" FROM view_news ");
            // newsid <>'' acts as a base condition so that strWhere can always start with " and ".
            // Rows are not limited by site or roleid here.
            strSql.Append(" where newsid <>'' ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得编辑的数据列表
        /// </summary>
        public static DataSet GeteditshowList(string strWhere,string forgroupid, string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(ToIntText(strTop));
            strSql.Append(" * ");
            strSql.Append(" FROM view_news ");
            // Same as the two-argument form, but scoped to one forgroupid passed as text and
            // checked by ToIntText.
            strSql.Append(" where forgroupid =");
            strSql.Append(ToIntText(forgroupid));
            strSql.Append(" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by gdate desc,dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 点击排行 获得数据列表
        /// </summary>
        public static DataSet GetHitsList(string strWhere, string strTop)
        {
            // Ranks by hits alone, highest first. It compares forgroupid, not WebId, with the
            // configured WebIdValue and keeps only roleid below 16.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top ");
            strSql.Append(ToIntText(strTop));
            strSql.Append(" [newsid],[caption],[title],[zpclassid],[dtt],[daimg],[titleimg],[tvpath],[pid],[filespath],[aurl],[forclassid],[roleid],[hits],[property],[htmlpath],[cname],[newstwoname],[innamecode],[gnamecode],[gdate],[WebId],[EntityId] ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where forgroupid =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by hits desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得记录总条数
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // No where keyword is written here, so strWhere must carry it, e.g. " where
            // forgroupid=3"; an empty fragment counts the whole view. The number is returned by
            // DBAccess.ExecuteCount.
            int Count = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM view_news ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            Count = DBAccess.ExecuteCount(strSql.ToString());
            return Count;
        }
        /// <summary>
        /// 获得没栏目新闻列表
        /// </summary>
        public static DataSet GetnoclassnewList()
        {
            // Returns news rows whose newsid appears in no news_group row, that is, items with no
            // placement at all, newest dtt first. It reads only the primary store and takes no
            // filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" [newsid],[title],[dtt],[innamecode] ");
            strSql.Append(" FROM news ");
            strSql.Append(" where newsid not in(");
            strSql.Append("select distinct [newsid] from news_group");
            strSql.Append(")");
            strSql.Append(" order by dtt desc");
            return DBAccess.Query(strSql.ToString());
        }
        /// <summary>
        /// 返回所有栏目
        /// </summary>
        public static DataSet GetAllclassforzpclass(string strWhere)
        {
            // Distinct forclassid and cname pairs, with forclassid renamed classid, where
            // forgroupid equals the configured WebIdValue and roleid is below 16. No ordering is
            // applied, and strWhere follows the same connector rule as the lists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT DISTINCT forclassid as classid, cname ");
            strSql.Append(" FROM view_news ");
            strSql.Append(" where forgroupid =");
            strSql.Append(DbHelper.ConnString.Instance.WebIdValue.ToString());
            strSql.Append(" and roleid < 16 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            return DBAccess.Query(strSql.ToString());
        }
		#endregion  ExtensionMethod
        #region  自定义方法
        /// <summary>
        /// 获取当前文件被点击次数
        /// </summary>
        public static string GetHits(string Newsid)
        {
            // Returns the count as text and falls back to "0" when no row matches or when hits is
            // null or empty.
            string HitsNumber = "0";
            // Newsid is embedded as a literal, so a null becomes an empty string and each single
            // quote is doubled, e.g. a'b becomes a''b, which keeps the literal closed. The
            // forgroupid condition uses the configured WebIdValue.
            DataTable dt = DBAccess.Query("select top 1 hits from view_news where newsid='" + (Newsid ?? "").Replace("'", "''") + "' and forgroupid=" + DbHelper.ConnString.Instance.WebIdValue.ToString() + "").Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["hits"] != System.DBNull.Value && dt.Rows[0]["hits"].ToString() != "")
            {
                HitsNumber = dt.Rows[0]["hits"].ToString();
            }
            return HitsNumber;
        }

        /// <summary>
        /// 将数字文本转换为整数文本
        /// </summary>
        private static string ToIntText(string value)
        {
            // Round-trips through int.Parse so that only a canonical integer reaches the SQL text:
            // " 007 " becomes "7" and "-3" stays "-3". Null throws ArgumentNullException,
            // non-digits throw FormatException, and values beyond Int32 throw OverflowException.
            return int.Parse(value).ToString();
        }
        #endregion
    }
}
