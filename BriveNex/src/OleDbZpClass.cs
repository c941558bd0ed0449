/*
 * Reads and writes category rows in an Access database through OLE DB, using one object both as a
 * row holder and as its data-access class. Instance methods such as Add, Update and
 * UpdateClassLink send the current property values as positional parameters. They write the
 * primary connection first and then repeat the same statement on the backup connection when
 * ConnString.Instance.ExistsZpAccessBak is set. Static methods query the primary connection and
 * build id lists, name paths and ancestor ids by following cParentID links and cOrder levels. The
 * zp_classlink rows hold, for each class, the ancestor found at each of five levels, and are
 * filled by walking those parent links.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using DbHelper;
using System.Collections;
using System.Collections.Generic;

namespace BriveNex
{
	/// <summary>
	/// 数据访问类:zp_class
	/// </summary>
	public class OleDbZpClass
	{
        #region 模型
        private int _EntityId;
        private int _classid;
        private string _cname;
        private string _clogo;
        private int _cparentid;
        private string _cotherurl;
        private int _corder;
        private int _cshows;
        private int _WebId;
        /// <summary>
        /// The five link ids, _xsID through _abcID, are never read from or written to zp_class
        /// here; within this class only UpdateClassLink stores them, into zp_classlink.
        /// </summary>
        private int _xsID;
        private int _genealID;
        private int _branchID;
        private int _cliqueID;
        private int _abcID;
        /// <summary>
        /// _gDate starts as DateTime.MinValue, and that is the value Add, Update and UpdateCname
        /// store if the caller never sets gDate.
        /// </summary>
        private DateTime _gDate;

		/// <summary>
		/// 
		/// </summary>
        public DateTime gDate
        {
            set { _gDate = value; }
            get { return _gDate; }
        }

        /// <summary>
        /// 数字地区仕学派别拳种分类ID
        /// </summary>
        public int abcID
        {
            set { _abcID = value; }
            get { return _abcID; }
        }
        /// <summary>
        /// 仕学派别拳种分类ID
        /// </summary>
        public int xsID
        {
            set { _xsID = value; }
            get { return _xsID; }
        }
        /// <summary>
        /// 学派别拳种分类ID
        /// </summary>
        public int genealID
        {
            set { _genealID = value; }
            get { return _genealID; }
        }
        /// <summary>
        /// 派别拳种分类ID
        /// </summary>
        public int branchID
        {
            set { _branchID = value; }
            get { return _branchID; }
        }
        /// <summary>
        /// 拳种分类ID
        /// </summary>
        public int cliqueID
        {
            set { _cliqueID = value; }
            get { return _cliqueID; }
        }
        /// <summary>
		/// 
		/// </summary>
		public int EntityId
		{
			set{ _EntityId=value;}
			get{return _EntityId;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int WebId
		{
			set{ _WebId=value;}
			get{return _WebId;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int classid
		{
			set{ _classid=value;}
			get{return _classid;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string cName
		{
			set{ _cname=value;}
			get{return _cname;}
		}
		/// <summary>
		/// 
		/// </summary>
		public string cLogo
		{
			set{ _clogo=value;}
			get{return _clogo;}
		}
		/// <summary>
		/// 
		/// </summary>
		public int cParentID
		{
			// cParentID holds the parent's classid; the tree walks in this class follow it upward
			// (getParentID, getAllclassname) or downward (getAllclassid).
			set{ _cparentid=value;}
			get{return _cparentid;}
		}
		/// <summary>
		/// 连接URL
		/// </summary>
		public string cOtherUrl
		{
			set{ _cotherurl=value;}
			get{return _cotherurl;}
		}
		/// <summary>
		/// 级别下拉1~5 0回收站
		/// </summary>
		public int cOrder
		{
			// The ancestor walks stop only on a row whose cOrder equals the requested level
			// exactly, so a parent chain that skips a level gives an empty result for that level;
			// many queries also drop rows with cOrder 0 or below.
			set{ _corder=value;}
			get{return _corder;}
		}
		/// <summary>
		/// 是否显示
		/// </summary>
		public int cshows
		{
			// Most listing queries keep only rows with cshows>0; the edit listings and
			// GetDistinctList (cshows>=0) let other values through.
			set{ _cshows=value;}
			get{return _cshows;}
		}
		#endregion Model

        #region  BasicMethod

        /// <summary>
        /// 根据classid判断是否已经存在该记录
        /// </summary>
        /// <param name="classid">classid</param>
        /// <returns></returns>
        public static bool Exists(int classid)
        {
            // Counts matching rows on the primary connection only; the backup is never consulted,
            // so a row held only in the backup reports false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from zp_class ");
            strSql.Append(" where classid=@classid");
            OleDbParameter[] parameters = {
                new OleDbParameter("@classid",OleDbType.Integer)
			};
            parameters[0].Value = classid;
            // DBAccess.Exists turns the count into the bool; the single parameter is bound by
            // position, so its name is only a label.
            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }
        /// <summary>
        /// 根据classid判断是否已经存在该记录
        /// </summary>
        /// <param name="classid">classid</param>
        /// <param name="strTable">strTable</param>
        /// <returns></returns>
        public static bool Exists(int classid,string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // strTable goes straight into the SQL text, so it has to name a table with a classid
            // column; only the id is parameterized.
            strSql.Append("select count(1) from "+strTable);
            strSql.Append(" where classid=@classid");
            OleDbParameter[] parameters = {
                new OleDbParameter("@classid",OleDbType.Integer)
			};
            parameters[0].Value = classid;
            return DBAccess.Exists(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// 1.是否存在备份源 DbHelper.ConnString.Instance.ExistsZpAccessBak
        /// </summary>
        public void Add()
        {
            // classid is supplied by the caller rather than generated here; GetmainID computes the
            // next value across both databases, and a duplicate key is left to the database to
            // reject.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into zp_class (");
            strSql.Append("[cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[classid],[gDate],[WebId])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@classid,@gDate,@WebId)");
            // The OLE DB provider binds parameters by position, not by name, so this array must
            // keep the same order as the placeholders in the VALUES list; reordering one without
            // the other stores values in the wrong columns without any error.
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@classid", OleDbType.Integer),
                    new OleDbParameter("@gDate", OleDbType.Date),
                    new OleDbParameter("@WebId", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = classid;
            parameters[7].Value = gDate;
            parameters[8].Value = WebId;
            // Primary first, then backup, with the same SQL and parameter objects. If the primary
            // write throws, the backup write is never attempted. A backup failure after a primary
            // success leaves the two databases out of step.
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }
        /// <summary>
        /// 增加一条不带classid数据
        /// 1.是否存在备份源 DbHelper.ConnString.Instance.ExistsZpAccessBak
        /// </summary>
        public void AddnoClassid(string strTable)
        {
            // classid, gDate and WebId are left out, so those columns take whatever the table
            // itself supplies for omitted columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into "+strTable);
            strSql.Append(" ([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }

        /// <summary>
        /// 增加一条数据带数据表名称
        /// </summary>
        public void Add(string strTable)
        {
            // Same column list and positional order as Add(), aimed at any table with the zp_class
            // column layout.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into " + strTable);
            strSql.Append(" ([cName],[cLogo],[cParentID],[cOtherUrl],[cOrder],[cshows],[classid],[gDate],[WebId])");
            strSql.Append(" values (");
            strSql.Append("@cName,@cLogo,@cParentID,@cOtherUrl,@cOrder,@cshows,@classid,@gDate,@WebId)");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@classid", OleDbType.Integer),
                    new OleDbParameter("@gDate", OleDbType.Date),
                    new OleDbParameter("@WebId", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = classid;
            parameters[7].Value = gDate;
            parameters[8].Value = WebId;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }

        #region 增加zp_classlink
        /// <summary>
        /// 增加zp_classlink
        /// </summary>
        public void Addzpclasslink(int classid)
        {
            // Chooses UPDATE or INSERT by checking the primary zp_classlink for the id. The backup
            // receives the same statement, so if the backup lacks the row, an UPDATE there changes
            // nothing.
            StringBuilder strSql = new StringBuilder();

            if (Exists(classid, "zp_classlink"))
            {
                
                strSql.Append("update zp_classlink set ");
                strSql.Append("[xsID]=@xsID,");
                strSql.Append("[genealID]=@genealID,");
                strSql.Append("[branchID]=@branchID,");
                strSql.Append("[cliqueID]=@cliqueID,");
                strSql.Append("[abcID]=@abcID");
                strSql.Append(" where classid=@classid");
            }
            else 
            {
                strSql.Append("insert into zp_classlink(");
                strSql.Append("[xsID],[genealID],[branchID],[cliqueID],[abcID],[classid])");
                strSql.Append(" values (");
                strSql.Append("@xsID,@genealID,@branchID,@cliqueID,@abcID,@classid)");
            }
            // Both SQL shapes put the five level ids first and classid last, which lets one
            // positional parameter array serve either branch.
            OleDbParameter[] parameters = {
					new OleDbParameter("@xsID", OleDbType.Integer),
					new OleDbParameter("@genealID", OleDbType.Integer),
					new OleDbParameter("@branchID", OleDbType.Integer),
					new OleDbParameter("@cliqueID", OleDbType.Integer),
					new OleDbParameter("@abcID", OleDbType.Integer),
                    new OleDbParameter("@classid", OleDbType.Integer)};
            // Each slot asks getParentID for the ancestor at one cOrder level: 2 fills xsID, 3
            // genealID, 4 branchID, 5 cliqueID and 1 abcID. A blank or non-numeric answer, meaning
            // no ancestor at that level, becomes 0. Example: class 40 at level 4, under 30 at
            // level 3, under 20 at level 2, gives xsID 20, genealID 30, branchID 40 and cliqueID
            // 0, because level 5 lies below it.
            parameters[0].Value = getParentID(classid.ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "2")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "2")) : 0;
            // The same lookup runs up to three times per slot: once for the null test, once for
            // IsNumber and once for int.Parse. Each call repeats the whole upward walk with its
            // own queries.
            parameters[1].Value = getParentID(classid.ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "3")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "3")) : 0;
            parameters[2].Value = getParentID(classid.ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "4")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "4")) : 0;
            parameters[3].Value = getParentID(classid.ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "5")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "5")) : 0;
            parameters[4].Value = getParentID(classid.ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(classid.ToString(), "zp_class", "1")) ? int.Parse(getParentID(classid.ToString(), "zp_class", "1")) : 0;
            parameters[5].Value = classid;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }
        /// <summary>
        /// 更新zp_classlink
        /// </summary>
        public void Updatezpclasslink()
        {

            //修复
            string strSql = "select distinct classid FROM zp_class where  corder >0 ";
            // Rebuilds the link row for every class with cOrder>0. This read passes no connection
            // string, so it uses whichever database that DBAccess.Query overload uses, while the
            // writes below name the primary and backup explicitly.
            DataSet ds = DBAccess.Query(strSql);

            if (ds.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A new builder for each row, because each class may need UPDATE or INSERT
                    // regardless of what the previous class needed.
                    StringBuilder strSqlclass = new StringBuilder();

                    // The id comes back as an object; it is turned into text and parsed, so the
                    // Exists check, the level lookups and the classid parameter all see the same
                    // integer.
                    if (Exists(int.Parse(ds.Tables[0].Rows[i]["classid"].ToString()), "zp_classlink"))
                    {

                        strSqlclass.Append("update zp_classlink set ");
                        strSqlclass.Append("[xsID]=@xsID,");
                        strSqlclass.Append("[genealID]=@genealID,");
                        strSqlclass.Append("[branchID]=@branchID,");
                        strSqlclass.Append("[cliqueID]=@cliqueID,");
                        strSqlclass.Append("[abcID]=@abcID");
                        strSqlclass.Append(" where classid=@classid");
                    }
                    else
                    {
                        strSqlclass.Append("insert into zp_classlink(");
                        strSqlclass.Append("[xsID],[genealID],[branchID],[cliqueID],[abcID],[classid])");
                        strSqlclass.Append(" values (");
                        strSqlclass.Append("@xsID,@genealID,@branchID,@cliqueID,@abcID,@classid)");
                    }
                    OleDbParameter[] parameters = {
					new OleDbParameter("@xsID", OleDbType.Integer),
					new OleDbParameter("@genealID", OleDbType.Integer),
					new OleDbParameter("@branchID", OleDbType.Integer),
					new OleDbParameter("@cliqueID", OleDbType.Integer),
					new OleDbParameter("@abcID", OleDbType.Integer),
                    new OleDbParameter("@classid", OleDbType.Integer)};
                    // Same level-to-column mapping as Addzpclasslink: 2 xsID, 3 genealID, 4
                    // branchID, 5 cliqueID, 1 abcID, and 0 when there is no ancestor at that
                    // level.
                    parameters[0].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "2")) : 0;
                    parameters[1].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "3")) : 0;
                    parameters[2].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "4")) : 0;
                    parameters[3].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "5")) : 0;
                    parameters[4].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "zp_class", "1")) : 0;
                    parameters[5].Value = int.Parse(ds.Tables[0].Rows[i]["classid"].ToString());
                    // Each class is written to the primary and then the backup before the loop
                    // moves on. An exception part way through leaves earlier classes updated and
                    // later ones untouched.
                    DBAccess.ExecuteSql(strSqlclass.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
                    if (ConnString.Instance.ExistsZpAccessBak)
                    {
                       DBAccess.ExecuteSql(strSqlclass.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
                    }
                  
                }
            }



        }
        /// <summary>
        /// 更新zpclasslink
        /// </summary>
        public void UpdateClassLink()
        {
            // Unlike Addzpclasslink, this stores the five link ids already held on the object
            // instead of deriving them from the parent chain. The caller must set classid and all
            // five ids first; any left unset are stored as 0.
            StringBuilder strSql = new StringBuilder();

            if (Exists(classid, "zp_classlink"))
            {

                strSql.Append("update zp_classlink set ");
                strSql.Append("[xsID]=@xsID,");
                strSql.Append("[genealID]=@genealID,");
                strSql.Append("[branchID]=@branchID,");
                strSql.Append("[cliqueID]=@cliqueID,");
                strSql.Append("[abcID]=@abcID");
                strSql.Append(" where classid=@classid");
            }
            else
            {
                strSql.Append("insert into zp_classlink(");
                strSql.Append("[xsID],[genealID],[branchID],[cliqueID],[abcID],[classid])");
                strSql.Append(" values (");
                strSql.Append("@xsID,@genealID,@branchID,@cliqueID,@abcID,@classid)");
            }
            OleDbParameter[] parameters = {
					new OleDbParameter("@xsID", OleDbType.Integer),
					new OleDbParameter("@genealID", OleDbType.Integer),
					new OleDbParameter("@branchID", OleDbType.Integer),
					new OleDbParameter("@cliqueID", OleDbType.Integer),
					new OleDbParameter("@abcID", OleDbType.Integer),
                    new OleDbParameter("@classid", OleDbType.Integer)};
            // This order matches the placeholders of both the UPDATE and the INSERT text: the five
            // level ids, then classid last for the WHERE or VALUES slot.
            parameters[0].Value = xsID;
            parameters[1].Value = genealID;
            parameters[2].Value =branchID;
            parameters[3].Value = cliqueID;
            parameters[4].Value = abcID;
            parameters[5].Value = classid;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }
        #endregion

        #region 增加zp_countylink
        /// <summary>
        /// 更新countylink
        /// </summary>
        public void Addcountylink()
        {

            //修复
            string strSql = "select distinct classid FROM countyclass where  corder >0 and classid not in (select classid from zp_countylink)";
            // Picks only countyclass ids with cOrder>0 that have no zp_countylink row yet. Running
            // this again therefore adds nothing for classes already linked and never refreshes
            // existing rows. Like Updatezpclasslink, it passes no connection string to the read.
            DataSet ds = DBAccess.Query(strSql);

            if (ds.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    StringBuilder strSqlclass = new StringBuilder();

                // Always an INSERT; the NOT IN filter in the query above is what keeps a second
                // row per id out.
                strSqlclass.Append("insert into zp_countylink(");
                strSqlclass.Append("[classid],[stateID],[cityID],[counID])");
                strSqlclass.Append(" values (");
                strSqlclass.Append("@classid,@stateID,@cityID,@counID)");
               
                    OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer),
					new OleDbParameter("@stateID", OleDbType.Integer),
					new OleDbParameter("@cityID", OleDbType.Integer),
                    new OleDbParameter("@counID", OleDbType.Integer)};
                    // classid comes first here, unlike the zp_classlink statements, and the array
                    // follows the same order as this VALUES list.
                    parameters[0].Value = int.Parse(ds.Tables[0].Rows[i]["classid"].ToString());
                    // Levels 1, 2 and 3 of countyclass fill stateID, cityID and counID, and a
                    // missing ancestor is stored as 0. Example: a class at level 2 gets its
                    // level-1 parent as stateID, itself as cityID and 0 as counID.
                    parameters[1].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "1")) : 0;
                    parameters[2].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "2")) : 0;
                    parameters[3].Value = getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3") != null && PageValidate.IsNumber(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3")) ? int.Parse(getParentID(ds.Tables[0].Rows[i]["classid"].ToString(), "countyclass", "3")) : 0;
                    DBAccess.ExecuteSql(strSqlclass.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
                    if (ConnString.Instance.ExistsZpAccessBak)
                    {
                       DBAccess.ExecuteSql(strSqlclass.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
                    }
                  
                }
            }



        }
        #endregion

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update()
        {
            // Updates every listed column except classid, which only selects the row; if no row
            // has that id, the statement matches nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update zp_class set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[cLogo]=@cLogo,");
            strSql.Append("[cParentID]=@cParentID,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[cOrder]=@cOrder,");
            strSql.Append("[cshows]=@cshows,");
            strSql.Append("[WebId]=@WebId,");
            strSql.Append("[gDate]=@gDate");
            strSql.Append(" where classid=@classid");
            // Parameter order follows the SET list and then the WHERE clause (WebId before gDate,
            // classid last), which differs from Add. Because the provider binds by position, the
            // two arrays are not interchangeable.
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@classid", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = gDate;
            parameters[8].Value = classid;
            // The backup is also matched by classid, so it changes only if the backup already
            // holds that row.
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }
        /// <summary>
        /// 更新一条数据带数据表名称
        /// </summary>
        public void Update(string strTable)
        {
            // Same SET list and positional order as Update(), against any table with this layout;
            // strTable goes into the text unquoted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update "+strTable);
            strSql.Append(" set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[cLogo]=@cLogo,");
            strSql.Append("[cParentID]=@cParentID,");
            strSql.Append("[cOtherUrl]=@cOtherUrl,");
            strSql.Append("[cOrder]=@cOrder,");
            strSql.Append("[cshows]=@cshows,");
            strSql.Append("[WebId]=@WebId,");
            strSql.Append("[gDate]=@gDate");
            strSql.Append(" where [classid]=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@cLogo", OleDbType.VarChar),
					new OleDbParameter("@cParentID", OleDbType.Integer),
					new OleDbParameter("@cOtherUrl", OleDbType.VarChar),
					new OleDbParameter("@cOrder", OleDbType.Integer),
					new OleDbParameter("@cshows", OleDbType.Integer),
					new OleDbParameter("@WebId", OleDbType.Integer),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@classid", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = cLogo;
            parameters[2].Value = cParentID;
            parameters[3].Value = cOtherUrl;
            parameters[4].Value = cOrder;
            parameters[5].Value = cshows;
            parameters[6].Value = WebId;
            parameters[7].Value = gDate;
            parameters[8].Value = classid;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }
        /// <summary>
        /// 更新一条数据只有分类名称
        /// </summary>
        public void UpdateCname(string strTable)
        {
            // Touches only cName and gDate and leaves parent, level, visibility and the other
            // columns as stored. The caller must set classid, cName and gDate, since an unset
            // gDate writes DateTime.MinValue.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update " + strTable);
            strSql.Append(" set ");
            strSql.Append("[cName]=@cName,");
            strSql.Append("[gDate]=@gDate");
            strSql.Append(" where [classid]=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@cName", OleDbType.VarChar),
					new OleDbParameter("@gDate", OleDbType.Date),
					new OleDbParameter("@classid", OleDbType.Integer)};
            parameters[0].Value = cName;
            parameters[1].Value = gDate;
            parameters[2].Value = classid;
            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
          
        }

        /// <summary>
        /// 删除一条数据zp_class
        /// 1.是否存在备份源 DbHelper.ConnString.Instance.ExistsZpAccessBak
        /// </summary>
        public void Delete(int classid)
        {
            // Removes only the row with this exact id; child rows that point to it through
            // cParentID stay in place.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from zp_class ");
            strSql.Append(" where classid=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer)			};
            parameters[0].Value = classid;


            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
            // The link row is removed after both zp_class deletes, through the two-argument
            // overload, which again writes primary then backup.
            Delete(classid,"zp_classlink");
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(int classid,string strTable)
        {
            // General delete by classid on any table with that column; it removes nothing besides
            // rows of strTable.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from " + strTable);
            strSql.Append(" where [classid]=@classid");
            OleDbParameter[] parameters = {
					new OleDbParameter("@classid", OleDbType.Integer)			};
            parameters[0].Value = classid;


            DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccess, parameters);
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               DBAccess.ExecuteSql(strSql.ToString(), ConnString.Instance.ConnStringZpAccessBak, parameters);
            }
        }

        /// <summary>
        /// 得到最大id
        /// </summary>
        public static int GetmainID()
        {
            // Starts at 1, which is the result for an empty primary table or a top value that is
            // null or not numeric. In those cases the backup value is ignored even if the backup
            // holds rows.
            int new_newsid = 1;
            // Descending order with TOP 1 yields the largest classid on each connection.
            DataTable olddt = DBAccess.Query("select top 1 classid from zp_class order by classid desc", ConnString.Instance.ConnStringZpAccess).Tables[0];
            DataTable bakdt = new DataTable();
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               bakdt = DBAccess.Query("select top 1 classid from zp_class order by classid desc", ConnString.Instance.ConnStringZpAccessBak).Tables[0];
            }
            if (olddt.Rows.Count > 0 && olddt.Rows[0]["classid"] != DBNull.Value && PageValidate.IsNumber(olddt.Rows[0]["classid"].ToString()))
            {
                // With backup rows present, the larger of the two tops wins. Example: primary top
                // 57 and backup top 60 give 60, and then 61 after the increment below. With no
                // backup rows, or with the backup off, only the primary value counts.
                if (ConnString.Instance.ExistsZpAccessBak && bakdt.Rows.Count > 0)
                    new_newsid = int.Parse(olddt.Rows[0]["classid"].ToString()) >= int.Parse(bakdt.Rows[0]["classid"].ToString()) ? int.Parse(olddt.Rows[0]["classid"].ToString()) : int.Parse(bakdt.Rows[0]["classid"].ToString());
                else
                    new_newsid = int.Parse(olddt.Rows[0]["classid"].ToString());
                // The result is one past the largest id seen, and nothing reserves it: two callers
                // that both read before either inserts get the same number.
                new_newsid = new_newsid + 1;
            }
            return new_newsid;
        }

        /// <summary>
        /// 得到最大id
        /// </summary>
        public static int GetmainID(string strTable)
        {
            // Same max-plus-one rule as GetmainID(), on any table with a classid column.
            int new_newsid = 1;
            DataTable olddt = DBAccess.Query("select top 1 classid from " + strTable + " order by classid desc", ConnString.Instance.ConnStringZpAccess).Tables[0];
            DataTable bakdt = new DataTable();
            if (ConnString.Instance.ExistsZpAccessBak)
            {
               bakdt = DBAccess.Query("select top 1 classid from " + strTable + " order by classid desc", ConnString.Instance.ConnStringZpAccessBak).Tables[0];
            }
            if (olddt.Rows.Count > 0 && olddt.Rows[0]["classid"] != DBNull.Value && PageValidate.IsNumber(olddt.Rows[0]["classid"].ToString()))
            {
                if (ConnString.Instance.ExistsZpAccessBak && bakdt.Rows.Count > 0)
                    new_newsid = int.Parse(olddt.Rows[0]["classid"].ToString()) >= int.Parse(bakdt.Rows[0]["classid"].ToString()) ? int.Parse(olddt.Rows[0]["classid"].ToString()) : int.Parse(bakdt.Rows[0]["classid"].ToString());
                else
                    new_newsid = int.Parse(olddt.Rows[0]["classid"].ToString());
                new_newsid = new_newsid + 1;
            }
            return new_newsid;
        }
        


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet GetList(string strWhere)
        {
            // pcname is a correlated subquery for the parent's name; for a row whose cParentID
            // matches no classid, it comes back null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM zp_class as a  where   a.classid= zp_class.cParentID) as pcname ");
            strSql.Append(" FROM zp_class ");
            // strWhere is pasted right after this condition and before ' and cOrder>0 ', so it
            // must begin with its own connector, such as ' and ...', and be valid SQL text. A
            // blank strWhere adds nothing, and a null one throws on Trim.
            strSql.Append(" where cshows>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" and cOrder>0 ");
            // Rows are ordered by level first and then by cshows, so within one level the cshows
            // value sets the display order.
            strSql.Append(" order by  cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 得到一个对象实体(带表名称)
        /// </summary>
        public static DataSet GetList(string strWhere, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Both branches emit the same query shape, with strTable substituted for the table and
            // for the subquery's correlation; filters and ordering match the one-argument GetList.
            if (strTable == "zp_class")
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid=" + strTable + ".cParentID) as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            else
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" and cOrder>0 ");
            strSql.Append(" order by  cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public static DataSet editGetList(string strWhere)
        {
            // The edit listing drops the cshows>0 filter, so hidden rows appear as long as
            // cOrder>0; strWhere follows that condition directly and needs its own leading
            // connector.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM zp_class as a  where   a.classid= zp_class.cParentID) as pcname ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where cOrder>0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by  cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 得到一个对象实体(带表名称)
        /// </summary>
        public static DataSet editGetList(string strWhere, string strTable)
        {
            StringBuilder strSql = new StringBuilder();
            // Same shape for any table; only the table name changes between the branches.
            if (strTable == "zp_class")
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid=" + strTable + ".cParentID) as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cOrder>0 ");
            }
            else
            {
                strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where a.classid=" + strTable + ".cParentID) as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cOrder>0 ");
            }
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by  cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 得到一个对象实体(带表名称)
        /// </summary>
        public static DataSet GetDistinctList(string strWhere, string strTable)
        {
            // Returns only id and name, distinct, with cshows>=0 so rows with cshows 0 are
            // included, and ordered by classid rather than by level.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DISTINCT [classid],[cName] ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where cshows>=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by classid ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }


        /// <summary>
        /// 得到一个对象实体(带表名称)
        /// </summary>
        public static DataSet GetList(string strWhere, string strTable,string strTop)
        {
            StringBuilder strSql = new StringBuilder();
            // strTop is placed right after 'select top', so it must be a positive whole number as
            // text. Unlike the two-argument GetList, no cOrder>0 condition is added here.
            strSql.Append("select top "+strTop);
            if (strTable == "zp_class")
            {
                strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where   a.classid=" + strTable + ".cParentID ) as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            else
            {
                strSql.Append(" [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM " + strTable + " as a  where classid=" + strTable + ".cParentID ) as pcname ");
                strSql.Append(" FROM " + strTable);
                strSql.Append(" where cshows>0 ");
            }
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by  cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }

        /// <summary>
        /// 得到一个编辑对象实体(带表名称)
        /// </summary>
        public static DataSet GeteditList(string strWhere, string forgroupid)
        {
            // forgroupid is looked up as a name in zp_class, and that id plus every descendant id
            // becomes the IN list. When the name matches nothing, getclassidforwebname returns an
            // empty string, getAllclassid turns it into '0', and the query becomes classid in(0).
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId],(SELECT [cName] FROM zp_class as a  where  a.classid= zp_class.cParentID) as pcname ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where classid in(");
            strSql.Append(getAllclassid(getclassidforwebname(forgroupid, "zp_class")));
            strSql.Append(") ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }
        /// <summary>
        /// 得到树目录列表
        /// </summary>
        public static DataSet GetTreeList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Needs an EditId column on zp_class, which is filtered below but not selected.
            strSql.Append("select [classid],[cName],[cParentID],[cLogo],[cOtherUrl],[cOrder],[cshows],[WebId] ");
            strSql.Append(" FROM zp_class ");
            // cOrder > 1 leaves out rows at level 1 and below, along with anything with cshows of
            // 0 or less.
            strSql.Append(" where cshows > 0 And EditId < 32 and cOrder > 1 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(" order by cOrder,cshows ASC");
            return DBAccess.Query(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
        }


        /// <summary>
        /// 得到一个对象总数
        /// </summary>
        public static int GetCount(string strWhere)
        {
            // 'classid >0' gives strWhere a clause to follow, so strWhere must start with ' and
            // ...'; DBAccess.ExecuteCount returns the count.
            int count = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM zp_class ");
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            count = DBAccess.ExecuteCount(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
            return count;
        }
        /// <summary>
        /// 得到一个对象总数(带表名称)
        /// </summary>
        public static int GetCount(string strWhere, string strTable)
        {
            // Same counting rule, on any table with a classid column.
            int count = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append(" FROM " + strTable);
            strSql.Append(" where classid >0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            count = DBAccess.ExecuteCount(strSql.ToString(), ConnString.Instance.ConnStringZpAccess);
            return count;
        }


        #region 得到包含系列目录
        /// <summary>
        /// 得到树形目录
        /// </summary>
        public static string getAllclassid(string cids)
        {
            // The input goes through NewsCode.getReplaceStr before the empty and '0' checks, and
            // the built list goes through it again before it is returned.
            cids = NewsCode.getReplaceStr(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                // The whole id/parent table is read once, and the tree is then walked in memory
                // with DataTable.Select, so descending further costs no more database queries.
                string strSql = "select distinct classid,cParentid from zp_class";
                DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (olddt.Rows.Count > 0)
                {
                    // cids may hold several ids, since it is dropped into an IN list. The direct
                    // children of all of them are visited in ascending classid order, and each
                    // child's subtree is appended right after it.
                    DataRow[] Rows = olddt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < Rows.Length; i++)
                    {

                        // Output is depth-first. For input '5' with children 7 and 9, and 12 under
                        // 7, the list grows to '5,7', then '5,7,12', then '5,7,12,9'; the starting
                        // ids stay at the front.
                        cids = cids + "," + Rows[i]["classid"].ToString();
                        cids = cids + bindDropChildItem(olddt, Rows[i]["classid"].ToString());
                    }
                }
            }
            else
            {
                // Null, empty or '0' input yields '0', so an IN(...) built from the result still
                // has one value in it.
                cids = "0";
            }

            cids = NewsCode.getReplaceStr(cids);
            return cids;

        }
        /// <summary>
        /// 得到树形目录
        /// </summary>
        public static string getAllclassid(string cids,int corder)
        {
            cids = NewsCode.getReplaceStr(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                // Only rows with cOrder <= corder are loaded, so the walk cannot descend past that
                // level; corder is an int and enters the text as a number.
                string strSql = "select distinct classid,cParentid from zp_class where corder <="+corder+"";
                DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (olddt.Rows.Count > 0)
                {
                    DataRow[] Rows = olddt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < Rows.Length; i++)
                    {

                        cids = cids + "," + Rows[i]["classid"].ToString();
                        cids = cids + bindDropChildItem(olddt, Rows[i]["classid"].ToString());
                    }
                }
            }
            else
            {
                cids = "0";
            }

            cids = NewsCode.getReplaceStr(cids);
            return cids;

        }

        /// <summary>
        /// (带表名称和级别)
        /// </summary>
        public static string getAllclassid(string cids, string strTable, int corder)
        {
            cids = NewsCode.getReplaceStr(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                // Combines the table choice and the level cap of the overloads above; strTable
                // must have classid, cParentid and corder columns.
                string strSql = "select distinct classid,cParentid from " + strTable + " where corder <=" + corder + "";

                DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (olddt.Rows.Count > 0)
                {
                    DataRow[] Rows = olddt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < Rows.Length; i++)
                    {

                        cids = cids + "," + Rows[i]["classid"].ToString();
                        cids = cids + bindDropChildItem(olddt, Rows[i]["classid"].ToString());
                    }
                }
            }
            else
            {
                cids = "0";
            }

            cids = NewsCode.getReplaceStr(cids);
            return cids;

        }


        /// <summary>
        /// (带表名称和级别)
        /// </summary>
        public static string getAllclassid(string cids, string strTable)
        {
            cids = NewsCode.getReplaceStr(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                // No level cap: every row of strTable takes part in the walk.
                string strSql = "select distinct classid,cParentid from " + strTable;
                DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (olddt.Rows.Count > 0)
                {
                    DataRow[] Rows = olddt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < Rows.Length; i++)
                    {

                        cids = cids + "," + Rows[i]["classid"].ToString();
                        cids = cids + bindDropChildItem(olddt, Rows[i]["classid"].ToString());
                    }
                }
            }
            else
            {
                cids = "0";
            }
            cids = NewsCode.getReplaceStr(cids);
            return cids;

        }
          /// <summary>
        /// 编辑,包含隐藏的分类
        /// </summary>
        public static string editgetAllclassid( string cids)
        {
            cids = NewsCode.getReplaceStr(cids);
            if (cids != null && cids != "" && cids != "0")
            {
                // Reads the same unfiltered rows as getAllclassid(string), so hidden rows and
                // their subtrees are part of the result.
                string strSql = "select distinct classid,cParentid from zp_class ";
                DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (olddt.Rows.Count > 0)
                {
                    DataRow[] Rows = olddt.Select("cParentID in (" + cids + ")", "classid aSC");
                    for (int i = 0; i < Rows.Length; i++)
                    {

                        cids = cids + "," + Rows[i]["classid"].ToString();
                        cids = cids + bindDropChildItem(olddt, Rows[i]["classid"].ToString());
                    }
                }
            }
            else
            {
                cids = "0";
            }

            cids = NewsCode.getReplaceStr(cids);
            return cids;

        }

        /// <summary>
        /// 把子分类统计到父分类
        /// </summary>
        private static string bindDropChildItem(DataTable dt, string classid)
        {
            // Returns the subtree below classid as ',child,grandchild,...', each id with a leading
            // comma so the caller can append it directly; a leaf returns an empty string.
            string cids = "";
            // The recursion assumes the parent links form a tree; each level of depth adds one
            // nested call.
            DataRow[] Rows = dt.Select("cParentID='" + classid + "'", "classid aSC");
            for (int i = 0; i < Rows.Length; i++)
            {
                cids = cids + "," + Rows[i]["classid"].ToString();
                cids = cids + bindDropChildItem(dt, Rows[i]["classid"].ToString());
            }
            return cids;
        }
        #endregion
        #region 得到一级分类名和二级分类名
        /// <summary>
        /// 得到分类名称路径,///22,综合门类,1,国家队,0
        /// </summary>
        public static string getAllclassname(string classid)
        {
            string str = "";
            // Only the first id of a comma list is used, and a non-numeric one becomes '0';
            // classid must not be null, since it is split before the null test.
            classid = classid.Split(',')[0];
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";
            // 'corder >0' keeps out rows at level 0 or below, so such a class yields an empty
            // string.
            string strSql = "select top 1 classid,cname,cParentid,corder from zp_class where corder >0 and classid=" + classid + "";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {

                str = olddt.Rows[0]["classid"].ToString();
                str = str + "," + olddt.Rows[0]["cname"].ToString();
                // The (int) cast unboxes, so corder must be stored as a 32-bit integer column.
                // Only rows above level 1 continue to their parent, which makes level 1 the end of
                // the name path.
                if ((int)olddt.Rows[0]["corder"] > 1)
                {
                    // Trace: class 40 named C at level 3, whose parent 30 named B is at level 2,
                    // whose parent 20 named A is at level 1, gives '40,C' here plus ',30,B,20,A'
                    // from the walk, so the result is '40,C,30,B,20,A', child first.
                    str = str + namebindDropChildItem(olddt.Rows[0]["cParentid"].ToString(), "zp_class");
                }
            }

            str = NewsCode.getReplaceStr(str);
            return str;

        }

        /// <summary>
        /// 得到分类名称路径,///22,综合门类,1,国家队,0(带表名称)
        /// </summary>
        public static string getAllclassname(string classid, string strTable)
        {
            // Same path building as the one-argument version, with the table passed down to every
            // recursive lookup.
            string str = "";
            classid = classid.Split(',')[0];
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";
            string strSql = "select top 1 classid,cname,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {

                str = olddt.Rows[0]["classid"].ToString();
                str = str + "," + olddt.Rows[0]["cname"].ToString();
                if ((int)olddt.Rows[0]["corder"] > 1)
                {
                    str = str + namebindDropChildItem(olddt.Rows[0]["cParentid"].ToString(), strTable);
                }
            }

            str = NewsCode.getReplaceStr(str);
            return str;

        }


        /// <summary>
        /// newsid判断得到分类名称路径,///22,综合门类,1,国家队,0
        /// </summary>
        public static string newsidgetAllclassname(string classid)
        {
            string str = "";
            string strtwo;
            DataTable dttwo;
            // The parameter is a news id, not a class id. It is quoted with single quotes doubled
            // and matched in view_news together with the configured WebIdValue, and that row's
            // forclassid starts the path.
            strtwo = "select top 1 forclassid from view_news where newsid='" + (classid ?? "").Replace("'", "''") + "' and forgroupid = " + ConnString.Instance.WebIdValue.ToString() + "";
            dttwo = DBAccess.Query(strtwo, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (dttwo.Rows.Count > 0)
            {
                // forclassid is inserted into this query as it stands; if no news row matched, the
                // result stays empty.
                string strSql = "select top 1 classid,cname,cParentid,corder from zp_class where corder >0 and classid=" + dttwo.Rows[0]["forclassid"].ToString() + "";
                DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (olddt.Rows.Count > 0)
                {

                    str = olddt.Rows[0]["classid"].ToString();
                    str = str + "," + olddt.Rows[0]["cname"].ToString();
                    if ((int)olddt.Rows[0]["corder"] > 1)
                    {
                        str = str + namebindDropChildItem(olddt.Rows[0]["cParentid"].ToString(), "zp_class");
                    }
                }


            }
            str = NewsCode.getReplaceStr(str);
            return str;

        }

        /// <summary>
        /// 把子分类统计到父分类
        /// </summary>
        private static string namebindDropChildItem(string classid, string strTable)
        {
            // Walks upward, not downward. Each call adds ',id,name' for one ancestor and recurses
            // to that ancestor's parent while its cOrder is above 1. A missing parent, or one at
            // level 0 or below, ends the chain.
            string cids = "";
            string strSql = string.Empty;

            strSql = "select top 1 classid,cname,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {
                cids = "," + olddt.Rows[0]["classid"].ToString();
                cids = cids + "," + olddt.Rows[0]["cname"].ToString();
                if ((int)olddt.Rows[0]["corder"] > 1)
                {
                    cids = cids + namebindDropChildItem(olddt.Rows[0]["cParentid"].ToString(), strTable);
                }
            }
            return cids;
        }

        #endregion


        #region 得到类名
        /// <summary>
        /// 得到类名Abc
        /// </summary>
        public static string getAbcName(string classid)
        {
            string sname = "";
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";
            // Two steps in one query: the inner select takes abcID from this class's zp_classlink
            // row, and the outer one returns that id's name. No link row, no class with that
            // abcID, or an empty name all give an empty string.
            string strSql = "select top 1 cName from zp_class where classid in( select top 1 abcID from zp_classlink where classid=" + classid + ")";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {
                if (!String.IsNullOrEmpty(olddt.Rows[0]["cName"].ToString()))
                {
                    sname = olddt.Rows[0]["cName"].ToString();
                }
            }

            return sname;

        }
        /// <summary>
        /// 得到类名Xs
        /// </summary>
        public static string getXsName(string classid)
        {
            string sname = "";
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";
            // Same two-step lookup as getAbcName, through the xsID column.
            string strSql = "select top 1 cName from zp_class where classid in( select top 1 xsID from zp_classlink where classid=" + classid + ")";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {
                if (!String.IsNullOrEmpty(olddt.Rows[0]["cName"].ToString()))
                {
                    sname = olddt.Rows[0]["cName"].ToString();
                }
            }

            return sname;

        }
        #endregion

        #region ParentID
        /// <summary>
        /// 得到classid
        /// </summary>
        public static string getParentID(string classid)
        {
            string sClassId = "";
            // Null or non-numeric input becomes '0'. The result is the stored cParentid as text,
            // or an empty string when the row is missing or the value is null.
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";
            string strSql = "select top 1 cParentid from zp_class where classid=" + classid + "";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {
                if (!String.IsNullOrEmpty(olddt.Rows[0]["cParentid"].ToString()))
                {
                    sClassId = olddt.Rows[0]["cParentid"].ToString();
                }
            }

            return sClassId;

        }


        /// <summary>
        /// 取ParentID
        /// </summary>
        public static string getParentID(string classid, string corder)
        {
            string str = "";
            // As in getAllclassname, only the first id of a comma list is used; classid must not
            // be null, since it is split before the null test, and corder must parse as an int.
            classid = classid.Split(',')[0];
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";
            string strSql = "select top 1 classid,cParentid,corder from zp_class where corder >0 and classid=" + classid + "";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {
                // Compares the requested level with this row's level. A smaller number means the
                // target is an ancestor, so the walk moves to the parent; equal means this row is
                // the answer; a larger number means the target would lie below, and the result
                // stays empty.
                if (int.Parse(corder) < int.Parse(olddt.Rows[0]["corder"].ToString()))
                {
                    str = ParentIDChildItem(olddt.Rows[0]["cParentid"].ToString(), "zp_class", corder);
                }
                else if (int.Parse(corder) == int.Parse(olddt.Rows[0]["corder"].ToString()))
                {
                    str = olddt.Rows[0]["classid"].ToString();
                }
            }

            str = NewsCode.getReplaceStr(str);
            return str;

        }


        /// <summary>
        /// 取ParentID(带表名称)
        /// </summary>
        public static string getParentID(string classid, string strTable, string corder)
        {
            // Table-parameterized form of the ancestor lookup; Addzpclasslink and Addcountylink
            // call it for every level column.
            string str = "";
            classid = classid.Split(',')[0];
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";
            string strSql = "select top 1 classid,cParentid,corder from " + strTable + " where corder >0 and classid=" + classid + "";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {
                // Example: class 40 at level 4 asked for level 2 steps to 30 at level 3, then to
                // 20 at level 2, and returns '20'. Asked for level 5, it returns an empty string.
                if (int.Parse(corder) < int.Parse(olddt.Rows[0]["corder"].ToString()))
                {
                    str = ParentIDChildItem(olddt.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(olddt.Rows[0]["corder"].ToString()))
                {
                    str = olddt.Rows[0]["classid"].ToString();
                }
            }

            str = NewsCode.getReplaceStr(str);
            return str;

        }

        /// <summary>
        /// 取corder选定值返回
        /// </summary>
        private static string ParentIDChildItem(string classid, string strTable, string corder)
        {
            // One step of the upward walk, and each step is its own query, so going from a class
            // at level n up to level 1 costs n queries. A missing parent row, or one with cOrder 0
            // or below, ends the walk with an empty string.
            string cids = "";
            string strSql = string.Empty;

            strSql = "select top 1 classid,cParentid,corder from " + strTable + " where  corder >0 and classid=" + classid + "";
            DataTable olddt = DBAccess.Query(strSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (olddt.Rows.Count > 0)
            {
                if (int.Parse(corder) < int.Parse(olddt.Rows[0]["corder"].ToString()))
                {
                    cids = ParentIDChildItem(olddt.Rows[0]["cParentid"].ToString(), strTable, corder);
                }
                else if (int.Parse(corder) == int.Parse(olddt.Rows[0]["corder"].ToString()))
                {
                    cids = olddt.Rows[0]["classid"].ToString();
                }
            }
            return cids;
        }
        #endregion

        #region 得到分类名称
        /// <summary>
        /// 得到分类名称
        /// </summary>
        public static string getcnameforclassid(int classid)
        {
            string str = string.Empty;

            // classid is an int, so it enters the SQL text as a number; a missing row and a null
            // cname both give an empty string.
            string strSqlcron = "select cname FROM zp_class where classid =" + classid + "";

            DataTable dt = DBAccess.Query(strSqlcron, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (dt.Rows.Count > 0)
            {
                str = dt.Rows[0]["cname"].ToString();
            }
            return str;

        }
        /// <summary>
        /// 得到分类名称
        /// </summary>
        public static string getcnameforclassid(int classid, string strTable)
        {
            string str = string.Empty;

            // Same lookup against any table with classid and cname columns.
            string strSqlcron = "select cname FROM " + strTable + " where classid =" + classid + "";

            DataTable dt = DBAccess.Query(strSqlcron, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (dt.Rows.Count > 0)
            {
                str = dt.Rows[0]["cname"].ToString();
            }
            return str;

        }
        /// <summary>
        /// 得到分类名称
        /// </summary>
        public static string getcnameforclassid(string classid)
        {
            string str = string.Empty;
            // Accepts a comma-separated list; if the value is empty after NewsCode.getReplaceStr,
            // the query is skipped and an empty string is returned.
            classid = NewsCode.getReplaceStr(classid);
            if (classid != "")
            {
                // The list goes straight into the IN clause, so it must be numbers separated by
                // commas.
                string strSqlcron = "select cname FROM zp_class where classid in(" + classid + ")";


                DataTable dt = DBAccess.Query(strSqlcron, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A comma follows each name, and the joined text passes through
                        // getReplaceStr. Names come in whatever order the query returns, which
                        // need not match the order of the ids given.
                        str += dt.Rows[i]["cname"].ToString();
                        str += ",";
                    }
                }
                str = NewsCode.getReplaceStr(str);
            }

            return str;

        }

        /// <summary>
        /// 得到分类名称(带表名称)
        /// </summary>
        public static string getcnameforclassid(string classid, string strTable)
        {
            string str = string.Empty;
            classid = NewsCode.getReplaceStr(classid);
            if (classid != "")
            {
                // Same list lookup on any table with classid and cname columns.
                string strSqlcron = "select cname FROM " + strTable + " where classid in(" + classid + ")";


                DataTable dt = DBAccess.Query(strSqlcron, ConnString.Instance.ConnStringZpAccess).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        str += dt.Rows[i]["cname"].ToString();
                        str += ",";
                    }
                }

                str = NewsCode.getReplaceStr(str);
            }

            return str;

        }
        #endregion
        #region 得到分类图标
        /// <summary>
        /// 得到分类图标(带表名称)
        /// </summary>
        public static string getclogoforclassid(string classid, string strTable)
        {
            string str = string.Empty;
            // An empty classid becomes 0. Any other text goes through int.Parse, so a null or
            // non-numeric value throws here instead of falling back.
            int int_classid = classid != string.Empty ? int.Parse(classid) : 0;

            string strSqlcron = "select top 1 clogo FROM " + strTable + " where classid=" + int_classid + "";


            DataTable dt = DBAccess.Query(strSqlcron, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (dt.Rows.Count > 0)
            {
                str = dt.Rows[0]["clogo"].ToString();
            }
            return str;
         

        }


        #endregion
        #region 得到发布用的classname

        /// <summary>
        /// 得到发布用的classname
        /// </summary>
        public static string getAllzpclassnameforzpclassid(string zpClassID, string number)
        {
            string str = string.Empty;
            if (zpClassID != "")
            {
                 // An empty zpClassID returns an empty string without a query, while a null or
                 // non-numeric one becomes '0'.
                 string linkClassId = (zpClassID != null && PageValidate.IsNumber(zpClassID)) ? zpClassID : "0";
                 DataTable dt = new DataTable(); ;
                 // Reads one zp_classlink row, with four correlated subqueries turning xsid,
                 // genealid, branchid and cliqueid into names. A level id with no matching class
                 // gives a null, which ToString turns into an empty string.
                 dt = DBAccess.Query("select top 1 (select top 1 [cName] from zp_class where [classid]=xsid) as xsname,(select top 1 [cName] from zp_class where [classid]=genealid) as genealname,(select top 1 [cName] from zp_class where [classid]=branchid) as branchname,(select top 1 [cName] from zp_class where [classid]=cliqueid) as cliquename from zp_classlink  where [classid]=" + linkClassId + "", ConnString.Instance.ConnStringZpAccess).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        string xsname = dt.Rows[0]["xsname"].ToString();
                        // A name of two or more characters gets 氏 appended unless it already ends
                        // with it; a one-character or empty name is left as it is.
                        if (xsname.Length > 1)
                        {
                            xsname = xsname.Substring(xsname.Length - 1, 1) != "氏" ? xsname + "氏" : xsname;
                        }
                        // number picks which names appear and how they are joined. '12' runs the
                        // first two together with no space, while '234', '23' and '34' join theirs
                        // with single spaces. Any other value, including null, joins all four with
                        // spaces. abcID never takes part in this text.
                        switch (number)
                        {
                            case "1":
                                str = xsname;
                                break;
                            case "2":
                                str = dt.Rows[0]["genealname"].ToString();
                                break;
                            case "3":
                                str = dt.Rows[0]["branchname"].ToString();
                                break;
                            case "4":
                                str = dt.Rows[0]["cliquename"].ToString();
                                break;
                            case "12":
                                str = xsname + dt.Rows[0]["genealname"].ToString();
                                break;
                            case "234":
                                str = dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString() + " " + dt.Rows[0]["cliquename"].ToString();
                                break;
                            case "23":
                                str = dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString();
                                break;
                            case "34":
                                str = dt.Rows[0]["branchname"].ToString() + " " + dt.Rows[0]["cliquename"].ToString();
                                break;
                            default:
                                str = xsname + " " + dt.Rows[0]["genealname"].ToString() + " " + dt.Rows[0]["branchname"].ToString() + " " + dt.Rows[0]["cliquename"].ToString();
                                break;
                        }
                    }
            }
            return str;

        }

        #endregion

        #region 得到发布用的classname的classid
        /// <summary>
        /// 得到发布用的classname的classid
        /// </summary>
        public static string getAllzpclassIDforzpclassid(string zpClassID, string number)
        {
            string str = string.Empty;
            if (zpClassID != "")
            {
                string linkClassId = (zpClassID != null && PageValidate.IsNumber(zpClassID)) ? zpClassID : "0";
                // Reads every column of the link row and then returns one id from it as text.
                string strSql = "select top 1 * from zp_classlink  where [classid]=" + linkClassId + "";
                OleDbDataReader dr = DBAccess.ExecuteReader(strSql, ConnString.Instance.ConnStringZpAccess);
                while (dr.Read())
                {
                    // '0' to '4' map to abcID, xsID, genealID, branchID and cliqueID. Any other
                    // number returns zpClassID itself, but only when a link row exists, because
                    // the switch runs inside the read loop; with no row the result is empty.
                    switch (number)
                    {
                        case "0":
                            str = dr["abcID"].ToString();
                            break;
                        case "1":
                            str = dr["xsID"].ToString();
                            break;
                        case "2":
                            str = dr["genealID"].ToString();
                            break;
                        case "3":
                            str = dr["branchID"].ToString();
                            break;
                        case "4":
                            str = dr["cliqueID"].ToString();
                            break;
                        default:
                            str = zpClassID;
                            break;

                    }
                }
                // The reader is closed after the loop; with TOP 1, the loop body runs at most
                // once.
                dr.Close();
            }
            return str;

        }
        #endregion


        /// <summary>
        /// 得到分类classlink名称
        /// </summary>
        public static string[] getclasslinkID(string zpClassID)
        {
            // Five slots in the order abcID, xsID, genealID, branchID, cliqueID, which differs
            // from the column order in the INSERT statements above. With an empty id or no link
            // row, every slot stays null.
            string[] linkID = new string[5];
            if (zpClassID != "")
            {
                string linkClassId = (zpClassID != null && PageValidate.IsNumber(zpClassID)) ? zpClassID : "0";
                string strSql = "select top 1 * from zp_classlink  where classid=" + linkClassId + "";
                OleDbDataReader dr = DBAccess.ExecuteReader(strSql, ConnString.Instance.ConnStringZpAccess);
                while (dr.Read())
                {
                    linkID[0] = dr["abcID"].ToString();
                    linkID[1] =  dr["xsID"].ToString();
                    linkID[2] = dr["genealID"].ToString();
                    linkID[3] = dr["branchID"].ToString();
                    linkID[4] = dr["cliqueID"].ToString();
                    
                }
                dr.Close();
            }
            return linkID;

        }


        #region 得到corder
        /// <summary>
        /// 得到corder
        /// </summary>
        public static string getcorderforclassid(string classid, string strTable)
        {
            // Defaults to '0', which is also returned for a missing row or a null or empty corder,
            // so callers can parse the result as an int without checking it first.
            string str = "0";
            string strSqlcron = string.Empty;
            classid = (classid != null && PageValidate.IsNumber(classid)) ? classid : "0";


            strSqlcron = "select top 1 corder FROM " + strTable + " where classid=" + classid + "";
            DataTable dt = DBAccess.Query(strSqlcron, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["corder"] != DBNull.Value && dt.Rows[0]["corder"].ToString() != "")
                {
                    str = dt.Rows[0]["corder"].ToString();
                }
            }
            return str;

        }


        #endregion
        #region 得到ParentID

        /// <summary>
        /// 得到ParentID(带表名称)
        /// </summary>
        public static string getParentIDforclassid(string classid, string strTable)
        {
            string str = string.Empty;
            string strSqlcron = string.Empty;

            // Empty input becomes 0; other text is parsed with int.Parse and throws if it is null
            // or not numeric.
            int int_classid = classid != string.Empty ? int.Parse(classid) : 0;

            strSqlcron = "select top 1 cParentID FROM " + strTable + " where classid=" + int_classid + "";


            DataTable dt = DBAccess.Query(strSqlcron, ConnString.Instance.ConnStringZpAccess).Tables[0];
            // A parent of 0 counts as no parent and gives an empty string, as does a missing row
            // or a null value.
            if (dt.Rows.Count > 0 && dt.Rows[0]["cParentID"] != DBNull.Value && dt.Rows[0]["cParentID"].ToString() != "" && dt.Rows[0]["cParentID"].ToString() != "0")
            {
                str = dt.Rows[0]["cParentID"].ToString();
            }
            return str;

        }


        #endregion

        /// <summary>
        /// 模板通行证
        /// </summary>
        /// <returns></returns>
        public static bool getZpedit(string zpClass, string province)
        {

            // Gathers province and all its descendants in zp_class, then tests zpClass against
            // that list.
            string tid = getAllclassid(province, "zp_class");
            // Wrapping both sides in commas makes the test match whole ids. With tid '5,7,12' and
            // zpClass '12', ',12,' is found in ',5,7,12,'; zpClass '2' gives ',2,', which is not
            // found, although '2' occurs inside '12'. A multi-id zpClass matches only as a
            // contiguous run in the same order.
            tid = "," + tid + ",";
            zpClass = "," + zpClass + ",";
            if (tid.IndexOf(zpClass) != -1)
            {
                return true;
            }

            return false;
        }


        #region 得到头衔id
        /// <summary>
        /// 得到头衔id
        /// </summary>
        public static string getclassidforwebname(string cname, string strTable)
        {
            string classid = "";
            // Exact name match with single quotes doubled; for duplicate names TOP 1 returns one
            // of them, and no match returns an empty string.
            string strsql = "select top 1 classid FROM " + strTable + " where cname='" + (cname ?? "").Replace("'", "''") + "'";
            DataTable dt = DBAccess.Query(strsql, ConnString.Instance.ConnStringZpAccess).Tables[0];
            if (dt.Rows.Count > 0 && dt.Rows[0]["classid"] != DBNull.Value)
            {
                classid = dt.Rows[0]["classid"].ToString();
            }
            return classid;

        }
        #endregion

        #region 得到采集列表
        /// <summary>
        /// 得到采集列表
        /// </summary>
        public static IList<OleDbZpClass> GetAllSysFuns()
        {

            // Every row of zp_class, mapped by GetSysFunsBySql into objects that carry only five
            // fields.
            string strSql = "SELECT * FROM zp_class";
            return GetSysFunsBySql(strSql);
        }
        #endregion


        #region 根据classid得到采集列表
        /// <summary>
        /// 根据classid得到采集列表
        /// </summary>
        public static OleDbZpClass GetSysFunByNodeId(int classid)
        {
            // classid is an int, so only a number enters the text.
            string strSql = "SELECT * FROM zp_class WHERE classid = " + classid;
            try
            {
                OleDbDataReader linqentity = DBAccess.ExecuteReader(strSql, ConnString.Instance.ConnStringZpAccess);
                // Only classid, cName, cOtherUrl, cshows and cParentID are copied, and the other
                // properties keep their defaults. The casts unbox directly, so a null in any of
                // these columns, or a different stored type, throws InvalidCastException.
                if (linqentity.Read())
                {
                    OleDbZpClass pro = new OleDbZpClass();
                    pro.classid = (int)linqentity["classid"];
                    pro.cName = (string)linqentity["cname"];
                    pro.cOtherUrl = (string)linqentity["cOtherUrl"];
                    pro.cshows = (int)linqentity["cshows"];
                    pro.cParentID = (int)linqentity["cParentID"];
                    linqentity.Close();
                    return pro;
                }
                // No matching row returns null after the reader is closed.
                linqentity.Close();
                return null;
            }
            catch (Exception ex)
            {
                // The error message is written to the console and the exception is rethrown, so
                // callers still see the failure.
                Console.WriteLine(ex.Message);
                throw ex;
            }
        }
        #endregion


        #region List<OleDbZpClass> GetSysFunsBySql(string strSql)
        /// <summary>
        /// List<OleDbZpClass> GetSysFunsBySql(string strSql)
        /// </summary>
        /// <param name="safeSql"></param>
        /// <returns></returns>
        private static IList<OleDbZpClass> GetSysFunsBySql(string safeSql)
        {

            // Loads the whole result into memory and maps each row with the same five casts as
            // GetSysFunByNodeId; an empty result gives an empty list, never null.
            List<OleDbZpClass> sysfuns = new List<OleDbZpClass>();
            try
            {
                DataTable dt = DBAccess.Query(safeSql, ConnString.Instance.ConnStringZpAccess).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    OleDbZpClass pro = new OleDbZpClass();
                    pro.classid = (int)dr["classid"];
                    pro.cName = (string)dr["cname"];
                    pro.cOtherUrl = (string)dr["cOtherUrl"];
                    pro.cshows = (int)dr["cshows"];
                    pro.cParentID = (int)dr["cParentID"];
                    sysfuns.Add(pro);
                }
                return sysfuns;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw ex;
            }
        }


        #endregion
       

        #region 根据cParentID得到采集列表

        /// <summary>
        /// 根据codeID得到采集列表
        /// </summary>
        public static IList<OleDbZpClass> GetSysFunBycParentIDAndUserId(int cParentID,  string classid)
        {

            string strSql = "select * from zp_class where 1=1 ";
            // A non-empty classid that is not numeric is replaced by '0', so it can enter the SQL
            // text as a number.
            if (classid != null && !classid.Equals("") && !PageValidate.IsNumber(classid))
            {
                classid = "0";
            }
            // cParentID is an int, so comparing it with an empty string is always false and both
            // tests on it always pass; which query runs depends only on classid.
            if (!cParentID.Equals("") && classid != null && !classid.Equals(""))
            {
                // With a classid, a row must match both the parent and the id, and results are
                // ordered by cshows.
                strSql = strSql + " and cParentID=" + cParentID+
               " and classid=" + classid + " order by cshows";
            }
            if (!cParentID.Equals(""))
            {
                if (classid == null || classid.Equals(""))
                {
                    // With a null or empty classid, the query is replaced by one returning all
                    // children of cParentID, with no ordering.
                    strSql = "select * from zp_class where  cParentID=" + cParentID + "";
                }
            }

            return GetSysFunsBySql(strSql);

        }

        #endregion

        #endregion  BasicMethod

	}
}
